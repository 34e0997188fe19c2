/*
 * Acts as one of three map cards in a carousel owned by the parent MoveItemControl. Awake
 * registers the card in the controller's left, centre or right slot according to its starting
 * MyPosition, and sets its panel depth. MoveToDestPosition tweens the card's position and scale to
 * the target slot, and a coroutine registers the card in that slot shortly before the tween ends.
 * Clicking a side card rotates the carousel toward it.
 */
using UnityEngine;
using System.Collections;

public class MoveItem : MonoBehaviour
{
    public int MapID;

    private Vector3 LeftPosition;
    private Vector3 RightPosition;
    private Vector3 CenterPosition;
    private Vector3 BackScale;
    private Vector3 FrontScale;

    public ItemPosition MyPosition;
    public UIPanel mPanel;

    private MoveItemControl moveControl;

    public int mode = 0;

    public string MapName;

    // Use this for initialization
    void Awake()
    {
        // The parent must carry a MoveItemControl. Awake runs before the controller's Start, which
        // may then overwrite these depths with values based on the screen's panel.
        moveControl = this.transform.parent.GetComponent<MoveItemControl>();
        mPanel = this.GetComponent<UIPanel>();

        if (MyPosition == ItemPosition.Center)
        {
            moveControl.ItemC = this;
            mPanel.depth = moveControl.depthHigh;
        }
        else if (MyPosition == ItemPosition.Left)
        {
            moveControl.ItemL = this;
            mPanel.depth = moveControl.depthLow;
        }
        else if (MyPosition == ItemPosition.Right)
        {
            moveControl.ItemR = this;
            mPanel.depth = moveControl.depthLow;
        }

        // The slots sit 250 units left and right of the centre, and side cards shrink to 70% in x
        // and y.
        LeftPosition = new Vector3(-250, 0, 0);
        RightPosition = new Vector3(250, 0, 0);
        CenterPosition = new Vector3(0, 0, 0);
        BackScale = new Vector3(0.7f, 0.7f, 1f);
        FrontScale = Vector3.one;

    }

    void OnClick()
    {
        if (MyPosition == ItemPosition.Right)
        {
            // Clicking the right card calls MoveLeft, which brings the right card to the centre.
            moveControl.MoveLeft();
        }
        else if (MyPosition == ItemPosition.Left)
        {
            moveControl.MoveRight();
        }
    }

    public void MoveToDestPosition(ItemPosition ps)
    {
        switch (ps)
        {
            case ItemPosition.Left:
                TweenPosition.Begin(this.gameObject, moveControl.DurationTime, LeftPosition);
                TweenScale.Begin(this.gameObject, moveControl.DurationTime, BackScale);
                StartCoroutine(SetItemPosition(ItemPosition.Left));
                break;
            case ItemPosition.Right:
                TweenPosition.Begin(this.gameObject, moveControl.DurationTime, RightPosition);
                TweenScale.Begin(this.gameObject, moveControl.DurationTime, BackScale);
                StartCoroutine(SetItemPosition(ItemPosition.Right));
                break;
            case ItemPosition.Center:
                TweenPosition.Begin(this.gameObject, moveControl.DurationTime, CenterPosition);
                TweenScale.Begin(this.gameObject, moveControl.DurationTime, FrontScale);
                StartCoroutine(SetItemPosition(ItemPosition.Center));
                break;
        }
    }

    IEnumerator SetItemPosition(ItemPosition ps)
    {
        // Waits 0.1 s less than the tween, for example 0.1 s for the default 0.2 s duration, so
        // the slot assignment updates just before the motion finishes.
        yield return new WaitForSeconds(moveControl.DurationTime - 0.1f);
        switch (ps)
        {
            case ItemPosition.Left:
                MyPosition = ItemPosition.Left;
                moveControl.ItemL = this;
                break;
            case ItemPosition.Right:
                MyPosition = ItemPosition.Right;
                moveControl.ItemR = this;
                break;
            case ItemPosition.Center:
                MyPosition = ItemPosition.Center;
                moveControl.ItemC = this;
                break;
        }
    }
}
