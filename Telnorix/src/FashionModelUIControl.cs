/*
 * Sets up the character preview for the fashion screens. Initialize finds the
 * FashionModelUIControl scene object and allocates a render texture. Uninitialize destroys that
 * texture. SetCameraName finds the model object under a named child of that scene object, and
 * GetHallUITexture returns the hall's showcase texture widget.
 */
using UnityEngine;

public class FashionModelUIControl
{
    public GameObject UiRoot;
    public Camera        Camera;
    public UITexture     UiTexture;
    public GameObject    ModelGameObject;

    /// <summary>
    /// 模型渲染纹理
    /// </summary>
    public RenderTexture CharacterTexture;

    /// <summary>
    /// 主界面名字
    /// </summary>
    public static string UIName
    {
        get { return typeof(FashionModelUIControl).Name; }
    }

    public string CameraName;

    public void Initialize()
    {
        UiRoot = GameObject.Find("FashionModelUIControl");

        // Allocates a 512 by 512 render target with a 16-bit depth buffer, no anisotropic
        // filtering and 2x antialiasing.
        CharacterTexture = new RenderTexture(512,512,16);
        CharacterTexture.anisoLevel = 0;
        CharacterTexture.antiAliasing = 2;
        CharacterTexture.isPowerOfTwo = true;
    }

    public UITexture GetHallUITexture()
    {
        // The hall UI must already be initialized, or _ui or its root is null and this lookup
        // throws.
        UiTexture = Singleton<UISystem>.Instance.HallUI._ui._uiRoot.transform.FindChild("Showcase/BackGround/Texture").GetComponent<UITexture>();

        return UiTexture;
    }

    public void SetCameraName(string camera)
    {
        // ModelGameObject is null if no active object sits at that path. CameraName is not set
        // here.
        ModelGameObject = GameObject.Find("FashionModelUIControl/" + camera + "/ModelGameObject");
    }
    public void Uninitialize()
    {
        // Destroy is needed to free the render texture's GPU memory, which garbage collection
        // alone does not reclaim.
        if (CharacterTexture != null)
        {
            Object.Destroy(CharacterTexture);
        }
    }

}
