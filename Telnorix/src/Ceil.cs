using UnityEngine;
using telnorix.proto.config;

/// <summary>
/// One square of the board in the game scene, under "Ceils". Map.Initialize hands it its land
/// data; Initialize then makes the action of its kind and records the special squares on the map.
/// </summary>
public class Ceil : MonoBehaviour
{
    /// <summary>
    /// The square's id, 1..32 around the board, set on the scene object.
    /// </summary>
    public int CeilId;

    public LandDate LData;

    public CeilStyle Style;

    public CeilAction Action;

    /// <summary>
    /// The square's name from its land data, as the match history shows it.
    /// </summary>
    public string Name;

    /// <summary>
    /// The point the arrows and tips over the square follow: the "CeilCenter" child, else the
    /// square itself.
    /// </summary>
    public Transform CeilCenter;

    /// <summary>
    /// The number of steps shown over the square while a roll is aimed.
    /// </summary>
    public int StepTip;

    public void Initialize()
    {
        Style = (CeilStyle)LData.LandType;
        Name = LData.LandName;
        CeilCenter = transform.FindChild("CeilCenter");
        if (CeilCenter == null)
        {
            CeilCenter = transform;
        }

        Map map = GameModule.Instance.GMap;
        switch (Style)
        {
            case CeilStyle.Start:
                Action = new StartAction();
                map.StartCeil = this;
                break;
            case CeilStyle.City:
                Action = new CityAction();
                break;
            case CeilStyle.Park:
                Action = new ParkAction();
                break;
            case CeilStyle.Chance:
                Action = new ChanceAction();
                map.ChanceCeil = this;
                break;
            case CeilStyle.Prison:
                Action = new PrisonAction();
                map.PrisonCeil = this;
                break;
            case CeilStyle.Airport:
                Action = new AirportAction();
                map.AirportCeil = this;
                break;
            case CeilStyle.Game:
                Action = new GameAction();
                map.GameCeil = this;
                break;
            case CeilStyle.Olympic:
                Action = new OlympicAction();
                map.OlympicCeil = this;
                break;
            case CeilStyle.Revenue:
                Action = new RevenueAction();
                map.RevenueCeil = this;
                break;
            default:
                CommonFunction.DebugLog("Unknown land type " + LData.LandType + " on ceil " + CeilId, LogType.Error);
                return;
        }
        Action.CeilTransform = transform;
        Action.CeilID = CeilId;
        Action.Initialize(LData);
    }

    /// <summary>
    /// Shows how many steps away this square is; the "StepTip" child's label carries the number.
    /// </summary>
    public void ShowStepTip(int step)
    {
        StepTip = step;
        Transform tip = transform.FindChild("StepTip");
        if (tip != null)
        {
            tip.gameObject.SetActive(true);
            UILabel label = tip.GetComponent<UILabel>();
            if (label != null)
            {
                label.text = step.ToString();
            }
        }
    }

    public void HideStepTip()
    {
        StepTip = 0;
        Transform tip = transform.FindChild("StepTip");
        if (tip != null)
        {
            tip.gameObject.SetActive(false);
        }
    }
}
