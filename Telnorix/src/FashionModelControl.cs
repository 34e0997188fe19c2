using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Films a character model for a UI picture: each model camera, named by its caller, holds the
/// model under its ModelGameObject and draws into ModelUI's render texture.
/// </summary>
public class FashionModelControl
{
    public FashionModelUIControl ModelUI;

    /// <summary>
    /// The model the last LoadCamera made.
    /// </summary>
    public GameObject Character;

    /// <summary>
    /// The model cameras by name.
    /// </summary>
    public Dictionary<string, GameObject> CameraprefabDic = new Dictionary<string, GameObject>();

    public void Initialize()
    {
        ModelUI = new FashionModelUIControl();
        ModelUI.Initialize();
    }

    /// <summary>
    /// Puts a camera named cameraName at pos with a model of the gender (1 boy, 0 girl), and shows
    /// what it films in showTexture. A camera of the same name is replaced.
    /// </summary>
    public void LoadCamera(Vector3 pos, UITexture showTexture, string cameraName, int gender)
    {
        GameObject old;
        if (CameraprefabDic.TryGetValue(cameraName, out old))
        {
            Object.Destroy(old);
        }
        GameObject cameraObj = Object.Instantiate(ResourceLoadManager.Instance.LoadPrefab(GlobalConst.DIR_UI_CAMERAOBJ)) as GameObject;
        cameraObj.name = cameraName;
        cameraObj.transform.position = pos;
        CameraprefabDic[cameraName] = cameraObj;

        Camera camera = cameraObj.GetComponent<Camera>();
        camera.targetTexture = ModelUI.CharacterTexture;
        showTexture.mainTexture = ModelUI.CharacterTexture;

        Transform modelRoot = cameraObj.transform.FindChild(GlobalConst.DIR_UI_MODELGAMEOBJ);
        string model = gender == GlobalConst.GENDER_MALE ? GlobalConst.DIR_UI_MALE_MODEL : GlobalConst.DIR_UI_FEMALE_MODEL;
        Character = CommonFunction.InstantiateObject(ResourceLoadManager.Instance.LoadPrefab(model), modelRoot);

        ModelUI.CameraName = cameraName;
        ModelUI.Camera = camera;
        ModelUI.UiTexture = showTexture;
        ModelUI.ModelGameObject = modelRoot.gameObject;
    }

    public RenderTexture GetCharacterTexture()
    {
        return ModelUI.CharacterTexture;
    }
}
