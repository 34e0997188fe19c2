/*
 * Rotates three MoveItem cards between the left, centre and right slots. Moves come from
 * horizontal swipes over this object or the three items, and from card clicks and arrow buttons.
 * Each move gives the card heading to the centre the high depth, starts all three tweens, and
 * blocks further moves until a cooldown ends.
 */
using System.Collections;
using UnityEngine;


public class MoveItemControl : MonoBehaviour
{

    public MoveItem ItemL;
    public MoveItem ItemR;
    public MoveItem ItemC;

    private Vector3 TouchStart;
    private Vector3 TouchEnd;

    public GameObject Item1;
    public GameObject Item2;
    public GameObject Item3;

    public float DragLength = 20;
    private bool CanMove = true;
    public float DurationTime = 0.2f;

    public int depthHigh = 10;
    public int depthLow = 9;

    void Start()
    {       
        // Depths follow the game-type screen's panel: with panel depth d, the side cards get d and
        // the centre gets d+1. A result of 0 keeps the defaults of 9 and 10.
        if (Singleton<UISystem>.Instance.ChooseGameTypeUI.GetUIPanelDepth() != 0)
        {
            depthLow = Singleton<UISystem>.Instance.ChooseGameTypeUI.GetUIPanelDepth() ;
            depthHigh = Singleton<UISystem>.Instance.ChooseGameTypeUI.GetUIPanelDepth() + 1;
        }

        if (ItemC == null)
        {
            return;
        }
        ItemL.mPanel.depth = depthLow;
        ItemC.mPanel.depth = depthHigh;
        ItemR.mPanel.depth = depthLow;
    }

    void Update()
    {
        if (UICamera.lastHit.collider == null)
        {
            return;
        }
        if (UICamera.lastHit.collider.gameObject == this.gameObject || UICamera.lastHit.collider.gameObject == Item1 || UICamera.lastHit.collider.gameObject == Item2 || UICamera.lastHit.collider.gameObject == Item3)
        {
            if (Input.GetMouseButtonDown(0))
            {
                TouchStart = Input.mousePosition;
            }
            if (Input.GetMouseButtonUp(0))
            {
                TouchEnd = Input.mousePosition;
                // A release more than DragLength pixels (20 by default) right of the press moves
                // right, and more than 20 left moves left. Smaller drags do nothing.
                if (TouchEnd.x - TouchStart.x > DragLength)
                {
                    MoveRight();
                }
                if (TouchEnd.x - TouchStart.x < -DragLength)
                {
                    MoveLeft();
                }
            }
        }
        else
        {
            // Releasing over anything else clears the recorded press.
            if (Input.GetMouseButtonUp(0))
            {
                TouchStart = Vector3.zero;
                TouchEnd = Vector3.zero;
            }
        }
    }

    public void MoveLeft()
    {
        if (CanMove == false)
        {
            return;
        }

        CanMove = false;
        ItemL.mPanel.depth = depthLow;
        ItemR.mPanel.depth = depthHigh;
        ItemC.mPanel.depth = depthLow;
        // The slot fields are not swapped here. Each card's coroutine reassigns ItemL, ItemC or
        // ItemR when its tween is nearly over.
        ItemL.MoveToDestPosition(ItemPosition.Right);
        ItemR.MoveToDestPosition(ItemPosition.Center);
        ItemC.MoveToDestPosition(ItemPosition.Left);
        StartCoroutine(MoveCoolDown());
    }

    public void MoveRight()
    {
        if (CanMove == false)
        {
            return;
        }

        CanMove = false;
        ItemL.mPanel.depth = depthHigh;
        ItemR.mPanel.depth = depthLow;
        ItemC.mPanel.depth = depthLow;
        ItemL.MoveToDestPosition(ItemPosition.Center);
        ItemR.MoveToDestPosition(ItemPosition.Left);
        ItemC.MoveToDestPosition(ItemPosition.Right);
        StartCoroutine(MoveCoolDown());
    }

    IEnumerator MoveCoolDown()
    {
        // The cooldown lasts DurationTime plus 0.1 s (0.3 s by default), which is longer than the
        // slot reassignment at DurationTime minus 0.1 s, so the next move sees the updated slots.
        yield return new WaitForSeconds(DurationTime + 0.1f);
        CanMove = true;
    }
}
