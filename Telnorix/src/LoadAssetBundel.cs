/*
 * Loads a prefab by name from an asset bundle under the app's packed Android folder and returns
 * the bundle's main asset. When asked to, it caches that asset by full URL so that later calls
 * skip the load. The WWW object from the most recent uncached load stays in a field for Unload.
 */
using Assets.Script.Common;
using System.Collections.Generic;
using UnityEngine;


public class LoadAssetBundel : Singleton<LoadAssetBundel>
{
    WWW www;

    /// <summary>
    /// Cache keyed by the full bundle URL, not by the bare prefab name.
    /// </summary>
    Dictionary<string, UnityEngine.Object> _resourceList = new Dictionary<string, UnityEngine.Object>();

    //返回预制体的路径
    public static readonly string PathURL = "jar:file://" + Application.dataPath + "!/assets/assetbundle/Android/PackedFiles/";


    public UnityEngine.Object load(string prefabname, bool vIsCache = true)
    {
        // For example, the name "Hero" becomes PathURL + "Hero_1.0.unity3d".
        string tempurl = (LoadAssetBundel.PathURL + prefabname + "_1.0.unity3d");

        UnityEngine.Object result = null;

        if (!tempurl.StartsWith("jar:") && !System.IO.File.Exists(tempurl))
        {
            return result;
        }

        //已经加载过一次
        if (_resourceList.ContainsKey(tempurl))
        {
            _resourceList.TryGetValue(tempurl, out result);
        }
        else //新加载
        {
            //实例化一个www的类，把上面的路径传进去，让它创建上面路径的东西
            www = new WWW(tempurl);

            // A null bundle is logged and nothing is returned.
            if (www.assetBundle == null)
            {
                CommonFunction.DebugLog("www.assetBundle ==null", UnityEngine.LogType.Log);
                return result;
            }

            AssetBundle srcAsset = www.assetBundle;
            //得到包中的主资源，因为我们只在上面存储了游戏对象
            result = srcAsset.mainAsset;

            CommonFunction.DebugLog("result", UnityEngine.LogType.Log);

            // Unload(false) releases the bundle's data but keeps objects already loaded from it,
            // so result stays usable and can be cached.
            srcAsset.Unload(false);

            // When vIsCache is false the asset is not stored, so the next call for the same name
            // loads the bundle again.
            if ((vIsCache) && (!_resourceList.ContainsKey(tempurl)))
            {
                _resourceList.Add(tempurl, result);
            }
        }
        //返回结果
        return result;
    }

    /// <summary>
    /// www holds only the most recent uncached load. Calling this before any load does nothing.
    /// </summary>
    public void Unload()
    {
        if (www != null && www.assetBundle != null)
        {
            www.assetBundle.Unload(false);
        }
    }
}
