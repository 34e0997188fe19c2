/*
 * Controls the personal info panel, where the player edits a name and picks a status text from six
 * option labels. Initialize builds the view, fills it from MainPlayer through SetInfo, and wires
 * the click handlers. The option and sprite lists are filled in matching order, so the label at
 * index i pairs with the highlight sprite at index i. On submit, a name that is too long is
 * reported and stops the submit. A non-empty name opens a message box. With no name, the status is
 * either accepted as unchanged or sent to the server.
 */
using UnityEngine;
using System.Collections.Generic;

public class PersonalInfoSettingUIControl : UIBase
{

    public PersonalInfoSettingUI _ui;
    /// <summary>
    /// These fields hold the values read on submit, and each Initialize resets them to null.
    /// </summary>
    private string name = null;
    private string statetext = null;

    List<GameObject> option = new List<GameObject>();
    List<GameObject> sprite = new List<GameObject>();

    /// <summary>
    /// When this flag is true, closing or submitting first turns the Boot heartbeat back on and
    /// then clears the flag.
    /// </summary>
    private bool isOpenPhoto = false;

    /// <summary>
    /// This is the inclusive limit in characters: with 5, a 5-character name passes and a
    /// 6-character name is rejected.
    /// </summary>
    public int NameMaxLength = 5;

    override public void Initialize()
    {
        if (_ui == null)
            _ui = new PersonalInfoSettingUI();

        _ui.Initialize();

        SetInfo();

        // The six option labels share one handler, which reads the text of the label that was
        // clicked.
        UIEventListener.Get(_ui.statelabelUI.gameObject).onClick = OnClickChangeStage;
        UIEventListener.Get(_ui.EnterBtnUIButton.gameObject).onClick = OnClickEnter;
        UIEventListener.Get(_ui.StateOptionsBGBoxUISprite.gameObject).onClick = OnCloseStateOptions;
        UIEventListener.Get(_ui.CloseBtnUIButton.gameObject).onClick = OnCloseInfoUI;
        UIEventListener.Get(_ui.Option2UILabel.gameObject).onClick = OnClickOption;
        UIEventListener.Get(_ui.Option3UILabel.gameObject).onClick = OnClickOption;
        UIEventListener.Get(_ui.Option4UILabel.gameObject).onClick = OnClickOption;
        UIEventListener.Get(_ui.Option5UILabel.gameObject).onClick = OnClickOption;
        UIEventListener.Get(_ui.Option6UILabel.gameObject).onClick = OnClickOption;
        UIEventListener.Get(_ui.Option7UILabel.gameObject).onClick = OnClickOption;

        // Clearing before refilling keeps repeated Initialize calls from growing the lists; the
        // order here must match the sprite list below.
        option.Clear();
        option.Add(_ui.Option2UILabel);
        option.Add(_ui.Option3UILabel);
        option.Add(_ui.Option4UILabel);
        option.Add(_ui.Option5UILabel);
        option.Add(_ui.Option6UILabel);
        option.Add(_ui.Option7UILabel);

        sprite.Clear();
        sprite.Add(_ui.Item2UISprite);
        sprite.Add(_ui.Item3UISprite);
        sprite.Add(_ui.Item4UISprite);
        sprite.Add(_ui.Item5UISprite);
        sprite.Add(_ui.Item6UISprite);
        sprite.Add(_ui.Item7UISprite);

        name = null;
        statetext = null;
    }

    public void OnCloseInfoUI(GameObject go)
    {
        if (isOpenPhoto)
        {
            MonoSingleton<Boot>.Instance.OpenOrCloseHeartbeat(true);
            isOpenPhoto = false;
        }
        Singleton<UISystem>.Instance.CloseGameUI("PersonalInfoSettingUI");
    }


    void OnClickEnter(GameObject go)
    {
        if (isOpenPhoto)
        {
            MonoSingleton<Boot>.Instance.OpenOrCloseHeartbeat(true);
            isOpenPhoto = false;
        }

        name = _ui.InputUIInput.value;
        statetext = _ui.statelabelUILabel.text;

        // The length is checked first, so a name that is too long also blocks any status change.
        if (name.Length > NameMaxLength)
        {
            MonoSingleton<HintManager>.Instance.AddHintStr("Nama terlalu panjang, silahkan kembali mengedit");
            return ;
        }

        // A non-empty name only opens the message box here; this branch sends no request.
        if (name != string.Empty)
        {
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
        }
        else
        {
            if (name == string.Empty)
            {
                // With no new name and an unchanged status, the method reports success and closes
                // the panel without any network call.
                if (statetext == Singleton<MainPlayer>.Instance.MySelfInfo.signature)
                {
                    MonoSingleton<HintManager>.Instance.AddHintStr("modifikasi sukses");
                    Singleton<UISystem>.Instance.CloseGameUI("PersonalInfoSettingUI");
                }
                else
                {
                    // At this point name is the empty string, so only the changed status is meant
                    // to go out.
                    Singleton<SettingMoudle>.Instance.Settingnetwork.SendInfoDataReq(name, statetext); 
                }
            }
        }

    }

    public void SendMsgToSever(GameObject go)
    {
        name = _ui.InputUIInput.value;
        statetext = _ui.statelabelUILabel.text;

        // A status equal to the current signature is sent as null, so the request carries only the
        // name.
        if (statetext == Singleton<MainPlayer>.Instance.MySelfInfo.signature)
        {
            statetext = null;
        }
        Singleton<SettingMoudle>.Instance.Settingnetwork.SendInfoDataReq(name, statetext); 
    }

    // click change personal state.
    void OnClickChangeStage(GameObject go)
    {
        _ui.StateOptionsGO.SetActive(true);

        // Shows the sprite at the same index as the option whose text matches the current status
        // and hides all the others.
        for (int i = 0; i < option.Count; ++i)
        {
            if (option[i].GetComponent<UILabel>().text == _ui.statelabelUILabel.text)
            {
                sprite[i].SetActive(true);
            }
            else
            {
                sprite[i].SetActive(false);
            }
        }
        

    }
    // close state options page , when click it's background.
    void OnCloseStateOptions(GameObject go)
    {
        _ui.StateOptionsGO.SetActive(false);
    }

    // click to change personal state.
    void OnClickOption(GameObject go)
    {
        // Only the displayed status changes here; nothing is sent until Enter is pressed.
        _ui.statelabelUILabel.text = go.GetComponent<UILabel>().text;
        _ui.StateOptionsGO.SetActive(false);
    }

    // set infomation.
    public void SetInfo()
    {
        _ui.InputUIInput.value =string.Empty;
        _ui.InputLabelUILabel.text = Singleton<MainPlayer>.Instance.CharName;
        _ui.InputUIInput.defaultText = Singleton<MainPlayer>.Instance.CharName;
        // A gender value other than 1 or 0 leaves the label's previous text in place.
        if (Singleton<MainPlayer>.Instance.Gender == 1)
        {
            _ui.genderUILabel.text = "Pria";
        }
        else if (Singleton<MainPlayer>.Instance.Gender == 0)
        {
            _ui.genderUILabel.text = "wanita";
        }
        _ui.statelabelUILabel.text = Singleton<MainPlayer>.Instance.MySelfInfo.signature;
    }

    override public void Uninitialize()
    {
    }
}
