using UnityEngine;

/// <summary>
/// One line of the match history list; its label shows the step in NGUI colour markup.
/// </summary>
public class GameRecordComponent : MonoBehaviour
{
    public void UpdateGameRoecord(string record)
    {
        GetComponent<UILabel>().text = record;
    }
}
