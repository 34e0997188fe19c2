/*
 * Listens for left clicks while registered with the Scheduler between Initialize and Uninitialize,
 * and shows the introduction for the clicked cell. A click counts only when three things hold: the
 * scene ray hits layer mask 2048 within 100 units, no UI collider on layer 8 is under the pointer,
 * and no city is being chosen.
 */
using UnityEngine;
using Assets.Script.Common;


/// <summary>
/// 主地图交互逻辑
/// 1.点击屏幕投射射线，给予Ceil显示AT
/// 2.定时检测
/// </summary>
public class MapControl
{
    public MapControl()
    {

    }

    public void Initialize()
    {
        Assets.Script.Common.Scheduler.Instance.AddUpdator(Update);
    }

    public void Uninitialize()
    {
        Assets.Script.Common.Scheduler.Instance.RemoveUpdator(Update);
        CommonFunction.DebugLog("Remove..................", LogType.Log);
    }
    public void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            if (GameModule.Instance.GameSceneCamera == null)
            {
                return;
            }
            Ray ray = GameModule.Instance.GameSceneCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            if (Physics.Raycast(ray, out hit, 100, 2048) && (!IsHitUI() && !GameModule.Instance.IsChooseingCity))
            {
                // Assumes that every collider on that mask carries a Ceil.
                UISystem.Instance.GameUI.ShowCommonIntroduce(hit.collider.gameObject.GetComponent<Ceil>().CeilId);
            }
        }
    }

    public bool IsHitUI()
    {
        Ray ray = UICamera.currentCamera.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;

        if (Physics.Raycast(ray, out hit, 100, 1 << 8))
        {
            return true;
        }
        return false;
    }
}
