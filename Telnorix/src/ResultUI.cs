/*
 * Finds the ResultUIScene object on Initialize and shows or hides it; SetVisible needs Initialize
 * first.
 */
using UnityEngine;

public class ResultUI
{
    private GameObject _uiRoot;
    private UIButton _btnEnter;

    public void Initialize()
    {
        _uiRoot = GameObject.Find("ResultUIScene");
    }

    public void Uninitialize()
    {
    }

    public void SetVisible(bool isVisible)
    {
        _uiRoot.SetActive(isVisible);
    }

}
