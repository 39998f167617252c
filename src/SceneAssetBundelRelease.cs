/*
 * ResourceManager.LoadLevel adds this to a new object after a scene loads and sets abName.
 * Destroying that object makes one UnloadAssetBundle call for that name.
 */
using UnityEngine;

/// <summary>
/// 场景watcher
/// 销毁时卸载对应场景的AssetBundle
/// </summary>
public class SceneAssetBundelRelease : MonoBehaviour
{
    public string abName;

    void OnDestroy()
    {
        if (string.IsNullOrEmpty(abName))
        {
            return;
        }

        SingletonMono<ResourceManager>.Instance.UnloadAssetBundle(abName, 1);
    }
}
