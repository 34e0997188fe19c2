/*
 * A remove button on one buy-list row: the row object's name gives its number, and a click deletes
 * that entry with its part from FashionModule and destroys the row.
 */
using UnityEngine;

public class CheckBuyAvatarNo : MonoBehaviour
{  
    public int Num;

    private string path1;

    public string grilpath;

     public int Avatarpart;
	// Use this for initialization
	void Start ()
     {
        // The parent's name must be a plain integer, because int.Parse throws on anything else,
        // such as "3a".
        Num = int.Parse(this.transform.parent.gameObject.name);

	   Singleton<UISystem>.Instance.FashionUI._ui.BuyListGrid.repositionNow = true;
	}

    void OnClick()
    {
        Singleton<FashionModule>.Instance.DeleItems(Num,Avatarpart);
        Destroy(this.transform.parent.gameObject);
    }
}
