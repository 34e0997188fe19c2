/*
 * LevelUpUI binds the LevelUpUI node's widgets: seven attribute labels, an award icon and count,
 * energy and level labels, a background collider and a card effect sprite. LevelUpUIControl makes
 * a click on that collider close the page through UISystem. Callers then fill the page with the
 * other methods. SetInfos replays the card tweens and raises the panel depth. SetAttribute shows
 * each current final stat beside its gain between two level rows. SetAwardMsg chooses a diamond or
 * gold icon. SetEnergyAndLV prints the energy bonus and the level change. These methods write
 * separate widgets, so after Initialize they can be called in any order.
 */
using UnityEngine;

public class LevelUpUI
{
    public GameObject _uiRoot;

    public UIPanel LevelUpUIUIPanel;
    public UILabel EscapeProbUILabel;
    public UILabel DiscountSpecialFeeUILabel;
    public UILabel GoodcardsProbUILabel;
    public UILabel BuildDiscountUILabel;
    public UILabel RollPrecisionUILabel;
    public UILabel BuyDiscountUILabel;
    public UILabel IncreaseHonorUILabel;
    public UISprite AwardIconUISprite;
    public UILabel AwardNumUILabel;
    public UILabel EnergyLabelUILabel;
    public UILabel LevelUpUILabel;
    public GameObject ColliderBox;
    public GameObject Cardspecially;
    public UISprite CardspeciallySprite;
    public static string UIName = "LevelUpUI";

    public void Initialize()
    {
        _uiRoot = GameObject.Find("UIsystem/Camera/Anchor/Panel/LevelUpUI");
        LevelUpUIUIPanel = _uiRoot.GetComponent<UIPanel>();
        // The digit prefixes are part of the child names and must match the scene hierarchy
        // exactly.
        EscapeProbUILabel = _uiRoot.transform.FindChild("AttributeLabels/1EscapeProb").gameObject.GetComponent<UILabel>();
        DiscountSpecialFeeUILabel = _uiRoot.transform.FindChild("AttributeLabels/2DiscountSpecialFee").gameObject.GetComponent<UILabel>();
        GoodcardsProbUILabel = _uiRoot.transform.FindChild("AttributeLabels/3GoodcardsProb").gameObject.GetComponent<UILabel>();
        BuildDiscountUILabel = _uiRoot.transform.FindChild("AttributeLabels/4BuildDiscount").gameObject.GetComponent<UILabel>();
        RollPrecisionUILabel = _uiRoot.transform.FindChild("AttributeLabels/5RollPrecision").gameObject.GetComponent<UILabel>();
        BuyDiscountUILabel = _uiRoot.transform.FindChild("AttributeLabels/6BuyDiscount").gameObject.GetComponent<UILabel>();
        IncreaseHonorUILabel = _uiRoot.transform.FindChild("AttributeLabels/7IncreaseHonor").gameObject.GetComponent<UILabel>();
        AwardIconUISprite = _uiRoot.transform.FindChild("Award/AwardIcon").gameObject.GetComponent<UISprite>();
        AwardNumUILabel = _uiRoot.transform.FindChild("Award/AwardNum").gameObject.GetComponent<UILabel>();
        EnergyLabelUILabel = _uiRoot.transform.FindChild("EnergyLabel").gameObject.GetComponent<UILabel>();
        LevelUpUILabel = _uiRoot.transform.FindChild("LevelUp").gameObject.GetComponent<UILabel>();
        ColliderBox = _uiRoot.transform.FindChild("Background/ColliderBox").gameObject;
        Cardspecially = _uiRoot.transform.FindChild("Cardspecially").gameObject;
        CardspeciallySprite = Cardspecially.transform.FindChild("Sprite").GetComponent<UISprite>();
    }
}
public class LevelUpUIControl : UIBase
{
    public LevelUpUI _ui;

    public override void Initialize()
    {
        if (_ui == null)
        {
            _ui = new LevelUpUI();
        }
        _ui.Initialize();
        // Assigning onClick replaces any earlier handler, so calling Initialize again does not
        // stack close callbacks.
        UIEventListener.Get(_ui.ColliderBox).onClick = CloseLevelUpPage;
    }
    public void SetInfos(int currentLV)
    {
        // The card is reset to full scale and opaque white before the tweens start, so each call
        // replays the effect from the same state. Each tween uses the from and to values already
        // set on that tweener.
        _ui.Cardspecially.transform.localScale = Vector3.one;
        _ui.CardspeciallySprite.color = Color.white;
        UITweener.Begin<TweenScale>(_ui.Cardspecially.gameObject, 0.4f);
        UITweener.Begin<TweenColor>(_ui.CardspeciallySprite.gameObject, 1f);
        // A fixed depth of 10 draws this panel above panels with lower depth.
        _ui.LevelUpUIUIPanel.depth = 10;
    }

    public void SetAttribute(RoleLevelData currentLV,RoleLevelData preLV)
    {
        // Each row pads the player's current final value to four characters, left-aligned, then
        // adds the color-marked gain between the two level rows. Example: final 12, current row 5
        // and previous row 3 give "12   + [4ae983]2[-]". The first number comes from MainPlayer,
        // not from either level row.
        _ui.EscapeProbUILabel.text = string.Format("{0,-4}{1}", Singleton<MainPlayer>.Instance.MainPlayerfinalProperties.escape_prob
            , " + [4ae983]" + (currentLV.escape_prob - preLV.escape_prob) + "[-]");
        _ui.DiscountSpecialFeeUILabel.text = string.Format("{0,-4}{1}", Singleton<MainPlayer>.Instance.MainPlayerfinalProperties.discount_special_fee
            , " + [4ae983]" + (currentLV.discount_special_fee - preLV.discount_special_fee) + "[-]");
        _ui.GoodcardsProbUILabel.text = string.Format("{0,-4}{1}", Singleton<MainPlayer>.Instance.MainPlayerfinalProperties.goodcards_prob
            , " + [4ae983]" + (currentLV.goodcards_prob - preLV.goodcards_prob) + "[-]");
        _ui.BuildDiscountUILabel.text = string.Format("{0,-4}{1}", Singleton<MainPlayer>.Instance.MainPlayerfinalProperties.build_discount
            , " + [4ae983]" + (currentLV.build_discount - preLV.build_discount) + "[-]");
        _ui.RollPrecisionUILabel.text = string.Format("{0,-4}{1}", Singleton<MainPlayer>.Instance.MainPlayerfinalProperties.roll_precision
            , " + [4ae983]" + (currentLV.roll_precision - preLV.roll_precision) + "[-]");
        _ui.BuyDiscountUILabel.text = string.Format("{0,-4}{1}", Singleton<MainPlayer>.Instance.MainPlayerfinalProperties.buy_discount
            , " + [4ae983]" + (currentLV.buy_discount - preLV.buy_discount) + "[-]");
        _ui.IncreaseHonorUILabel.text = string.Format("{0,-4}{1}", Singleton<MainPlayer>.Instance.MainPlayerfinalProperties.increase_honor
            , " + [4ae983]" + (currentLV.increase_honor - preLV.increase_honor) + "[-]");
    }

    public void SetAwardMsg(RoleLevelData currentLV)
    {
        // Type 3 shows the diamond icon and type 2 the gold icon. Any other type changes neither
        // the icon nor the count, so they keep whatever was set before.
        if (currentLV.AwardType == 3)
        {
            _ui.AwardIconUISprite.spriteName = "signdiamond";
            _ui.AwardNumUILabel.text = "x" + currentLV.AwardNum;
        }
        else if (currentLV.AwardType == 2)
        {
            _ui.AwardIconUISprite.spriteName = "signgold";
            _ui.AwardNumUILabel.text = "x" + currentLV.AwardNum;
        }
    }

    public void SetEnergyAndLV(RoleLevelData currentLV)
    {
        _ui.EnergyLabelUILabel.text = "体力：[4ae983]+" + currentLV.Hp + "[-]";
        // The previous level is taken as one below the current one. For example, Rolelevel 6 gives
        // "LV5 →[dcd83a] LV6[-]", with the new level colored by NGUI markup.
        _ui.LevelUpUILabel.text = "LV" + (currentLV.Rolelevel - 1) + " →[dcd83a] LV" + currentLV.Rolelevel + "[-]";
    }

    public void CloseLevelUpPage(GameObject go)
    {
        // The UI is closed by the literal name, which must match LevelUpUI.UIName.
        Singleton<UISystem>.Instance.CloseGameUI("LevelUpUI");
    }
    public override void Uninitialize()
    {
    }
}
