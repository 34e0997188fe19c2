using UnityEngine;

/// <summary>
/// A table of one column: its children are stacked downwards, each row as high as rowHeight,
/// all at x = 0.
/// </summary>
public class UITableOnlyY : UITable
{
    public override void Reposition()
    {
        int y = 0;
        foreach (Transform t in children)
        {
            t.localPosition = new Vector3(0f, -y * (rowHeight + padding.y), t.localPosition.z);
            y++;
        }
    }
}
