/// <summary>
/// Keeps the render textures of the character models for the scene they are drawn in; leaving a
/// match lets them go.
/// </summary>
public class RenderTextureManager : MonoSingleton<RenderTextureManager>
{
    public void Initialize()
    {
    }

    public void Uninitialize()
    {
        UnityEngine.Resources.UnloadUnusedAssets();
    }
}
