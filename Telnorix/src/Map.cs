/*
 * Holds the board's cells, and the scene objects around them, for one match. Initialize must run
 * first. It hides the four player cards, starts MapControl's click handling and indexes every Ceil
 * under the Ceils object by CeilId. It then gives each cell its LandDate for the current map,
 * initializes it, and caches the scene and card transforms. Uninitialize stops MapControl and
 * clears the index. The other methods use that index in three ways: direct lookup, loops over ids
 * 1 to 32 that switch off cell effects and tips, and id wrapping around the board to show which
 * cells a move can reach and how many steps lie between two cells.
 */
using telnorix.proto.config;
using UnityEngine;
using System;
using System.Collections.Generic;
using Assets.Script.Common;

public class Map
{
    public MapControl mapControl;
    /// <summary>
    /// Cells keyed by CeilId and filled in Initialize; the ids are expected to run from 1 up to the
    /// cell count.
    /// </summary>
    private Dictionary<int, Ceil> _ceilDictionary = new Dictionary<int, Ceil>();

    /// <summary>
    /// Cell that the current action is on; GameAction and OlympicAction set it in Trigger.
    /// </summary>
    public Ceil ActiveCeil;
    public Ceil PrisonCeil;
    public Ceil OlympicCeil;
    public Ceil AirportCeil;
    public Ceil StartCeil;
    public Ceil GameCeil;
    public Ceil RevenueCeil;
    public Ceil ChanceCeil;
    //特殊格子地址
    public CeilAction OlympicCity;
    public CeilAction FreeTollCity;
    public CeilAction HalfTollCity;
    public CeilAction ThirtyPercentOffTollCity;

    //GameScene
    public GameObject GameScene;

    /// <summary>
    /// 人物所有消息
    /// </summary>
    public Transform Card1Transform;
    public Transform Card2Transform;
    public Transform Card3Transform;
    public Transform Card4Transform;
    private GameObject _ceils;

    public GameObject MapPlane;

    public GameObject Player1Card;
    public GameObject Player2Card;
    public GameObject Player3Card;
    public GameObject Player4Card;

    public void Initialize()
    {

        // GameObject.Find only returns active objects, so the cards are looked up before they are
        // deactivated.
        Player1Card = GameObject.Find("Cards/Card1");
        Player2Card = GameObject.Find("Cards/Card2");
        Player3Card = GameObject.Find("Cards/Card3");
        Player4Card = GameObject.Find("Cards/Card4");
        Player1Card.SetActive(false);
        Player2Card.SetActive(false);
        Player3Card.SetActive(false);
        Player4Card.SetActive(false);

        mapControl = new MapControl();
        mapControl.Initialize();

        MapPlane = GameObject.Find("Map");
        ActiveCeil = null;


        _ceils = GameObject.Find("Ceils");

        Ceil[] ceils = _ceils.GetComponentsInChildren<Ceil>();
        for (int i = 0; i < ceils.Length; i++)
        {
            // When CeilIds are duplicated, the first cell found keeps the key and later ones are
            // skipped.
            if (!_ceilDictionary.ContainsKey(ceils[i].CeilId))
            {
                _ceilDictionary.Add(ceils[i].CeilId, ceils[i]);
            }
        }

        Dictionary<int, LandDate> _Landdata = MonoSingleton<Boot>.Instance.EnterGameConfigData.GetCurrentLand(GameModule.Instance.CurrentMapName);


        // Without land data the method stops here, so the cells stay uninitialized and GameScene
        // and the card transforms stay unset.
        if (_Landdata == null)
        {
            CommonFunction.DebugLog("Map Info is null = " + GameModule.Instance.CurrentMapName, LogType.Log);
            return;
        }

        // Walks ids 1 to Count, so both the cell index and the land data must hold every id in
        // that range; a gap throws KeyNotFoundException.
        for (int i = 1; i < _ceilDictionary.Count + 1; i++)
        {
            _ceilDictionary[i].LData = _Landdata[i];
            _ceilDictionary[i].Initialize();
        }


        OlympicCity = null;
        FreeTollCity = null;

        GameScene = GameObject.Find("GameScene").gameObject;
        // Transform.FindChild also finds inactive children, so these lookups work even though the
        // cards were deactivated above.
        Card1Transform = GameScene.transform.FindChild("Cards/Card1").transform;
        Card2Transform = GameScene.transform.FindChild("Cards/Card2").transform;
        Card3Transform = GameScene.transform.FindChild("Cards/Card3").transform;
        Card4Transform = GameScene.transform.FindChild("Cards/Card4").transform;
    }

    public void Uninitialize()
    {
        mapControl.Uninitialize();
        ActiveCeil = null;
        OlympicCity = null;
        FreeTollCity = null;
        _ceilDictionary.Clear();
        GameScene = null;
    }

    /// <summary>
    /// 关闭所有ceil的发光
    /// </summary>
    public void CloseAllActiveEffect()
    {
        // Does nothing unless a game is running. Cells 1 to 32 must all exist, because GetCeil
        // returns null for a missing id.
        if (!GameModule.Instance.isInGame)
            return;
        for (int i = 1; i <= 32; i++)
        {
            GameModule.Instance.GMap.GetCeil(i).Action.CloseActiveEffect();
        }
    }


    public void CloseAllSelectEffect()
    {
        // Only City and Park cells have a selected effect to close here; all other styles are
        // skipped.
        for (int i = 1; i <= 32; i++)
        {
            if (GameModule.Instance.GMap.GetCeil(i).Style == CeilStyle.City)
            {
                (GameModule.Instance.GMap.GetCeil(i).Action as CityAction).CloseSelectedEffect();
            }

            if (GameModule.Instance.GMap.GetCeil(i).Style == CeilStyle.Park)
            {
                (GameModule.Instance.GMap.GetCeil(i).Action as ParkAction).CloseSelectedEffect();
            }
        }
    }

    public void CloseAllSellLandTips()
    {
        for (int i = 1; i <= 32; i++)
        {
            if (GameModule.Instance.GMap.GetCeil(i).Style == CeilStyle.City)
            {
                (GameModule.Instance.GMap.GetCeil(i).Action as CityAction).CloseSellLandTips();
            }

            if (GameModule.Instance.GMap.GetCeil(i).Style == CeilStyle.Park)
            {
                (GameModule.Instance.GMap.GetCeil(i).Action as ParkAction).CloseSellLandTips();
            }
        }
    }

    /// <summary>
    /// 返回ceil
    /// </summary>
    /// <param name="i"></param>
    /// <returns></returns>
    public Ceil GetCeil(int i)
    {
        // An unknown id gives null instead of throwing.
        if (!_ceilDictionary.ContainsKey(i))
        {
            return null;
        }

        return _ceilDictionary[i];
    }

    /// <summary>
    /// 返回ceil地图类型
    /// </summary>
    /// <param name="i"></param>
    /// <returns></returns>
    public CeilStyle GetCeilStyle(int i)
    {
        if (!_ceilDictionary.ContainsKey(i))
        {
            // An unknown id maps to CeilStyle.Null.
            return CeilStyle.Null;
        }

        return _ceilDictionary[i].Style;
    }
    public void ShowCityChain(int color)
    {
        // Plays the chain sound, then looks up the effect anchor for colors 1 to 8; any other
        // color leaves the anchor null.
        PlaySoundManager.PlaySoundOneShot("sys_doubleareaeff");
        Transform effPosTransform = null;
        if (color == 1)
            effPosTransform = GameObject.Find("GameScene/ChainEffPos/1").transform;
        else if (color == 2)
            effPosTransform = GameObject.Find("GameScene/ChainEffPos/2").transform;
        else if (color == 3)
            effPosTransform = GameObject.Find("GameScene/ChainEffPos/3").transform;
        else if (color == 4)
            effPosTransform = GameObject.Find("GameScene/ChainEffPos/4").transform;
        else if (color == 5)
            effPosTransform = GameObject.Find("GameScene/ChainEffPos/5").transform;
        else if (color == 6)
            effPosTransform = GameObject.Find("GameScene/ChainEffPos/6").transform;
        else if (color == 7)
            effPosTransform = GameObject.Find("GameScene/ChainEffPos/7").transform;
        else if (color == 8)
            effPosTransform = GameObject.Find("GameScene/ChainEffPos/8").transform;
    }

    /// <summary>
    /// 根据当前位置ID获得可移动的格子字典
    /// </summary>
    /// <param name="currentID"></param>
    /// <returns></returns>
    public Dictionary<int, Ceil> GetAttainableCeils(int currentID)
    {
        Dictionary<int, Ceil> tempDictionary = new Dictionary<int, Ceil>();

        if (_ceilDictionary == null)
        {
            return null;
        }

        int count = _ceilDictionary.Count;
        // Reachable cells are 2 to 12 steps ahead, eleven in all.
        int maxAttainableStep = 11;

        for (int i = 0; i < maxAttainableStep; i++)
        {
            // Ids wrap past the last cell. With 32 cells and currentID 30, i = 0 gives 32, and i =
            // 1 gives 33, which wraps to 1.
            int _i = NormalLizeID(currentID + 2 + i, count);
            Ceil ceil = _ceilDictionary[_i];
            // Skips ids already added; this happens when the board has fewer cells than the eleven
            // steps, e.g. 5 cells from id 1 reach 3, 4, 5, 1, 2 and then 3 again.
            if (tempDictionary.ContainsKey(_i))
            {
                continue;
            }
            tempDictionary.Add(_i, ceil);
        }

        return tempDictionary;
    }

    /// <summary>
    /// 根据ID展示可移动位置步数
    /// </summary>
    /// <param name="currentID"></param>
    public void ShowStepTips(int currentID)
    {
        Dictionary<int, Ceil> tempDictionary = GetAttainableCeils(currentID);

        foreach (KeyValuePair<int, Ceil> item in tempDictionary)
        {
            // Turns the id difference back into a forward step count. For example, currentID 30
            // and key 1 on 32 cells give -29 + 32 = 3.
            int step = item.Key - currentID;
            if (step < 0)
            {
                step += _ceilDictionary.Count;
            }

            item.Value.ShowStepTip(step);
        }
    }

    /// <summary>
    /// 隐藏步数提示
    /// </summary>
    public void HideStepTips()
    {
        if (_ceilDictionary == null)
        {
            return;
        }

        foreach (KeyValuePair<int, Ceil> item in _ceilDictionary)
        {
            item.Value.HideStepTip();
        }
    }

    /// <summary>
    /// 根据角色当前位置 及角色的下一位置 算出移动步数
    /// </summary>
    /// <param name="playrCurrentID"></param>
    /// <param name="targetID"></param>
    /// <returns></returns>
    public int GetTargetStep(int playrCurrentID, int targetID)
    {
        // Forward distance around the board. From 30 to 3 on 32 cells it is 32 - 30 + 3 = 5, and
        // equal ids give a full lap of Count steps.
        int step = 0;
        if (playrCurrentID < targetID)
        {
            step = targetID - playrCurrentID;
        }
        else
        {
            step = _ceilDictionary.Count - playrCurrentID + targetID;
        }

        return step;
    }

    /// <summary>
    /// Wraps an id into range, and invalid input returns 0. An index equal to count stays as count;
    /// only an index above count is reduced by modulo, e.g. 33 with count 32 becomes 1.
    /// </summary>
    public int NormalLizeID(int index, int count)
    {
        if (count < 1 || index < 0)
        {
            CommonFunction.DebugLog("Wrong Parameters ID = " + index + "count = " + count, LogType.Log);
            return 0;
        }

        if (index > count)
        {
            index %= count;
        }

        return index;
    }
}
