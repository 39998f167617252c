/*
 * Holds the background and foreground cameras and roots of the scene layout, found by path in
 * Awake, and fits the background camera to the screen aspect. AdapteBg computes a camera distance
 * that FarAwaySceneCamera later tweens to. NearBy switches between a fixed close position and that
 * distance. The class also swaps the background texture through ResourceManager and drives the
 * ShadeMask fade.
 */
using UnityEngine;

public class SceneRoot : MonoBehaviour {


    public static SceneRoot Instance;
    [HeaderAttribute("Back Groud")]
    public Transform modelRoot;

    public Camera sceneCamera;

    public MeshRenderer bg;
    [HideInInspector]
    public string curBg;

    private bool nearBy = true;
    private float nearDistance = 7.5f;
    private float distance;
    private float height = 10;
    private float weight = 20;

    [HeaderAttribute("Fore Groud")]
    public Transform foreRoot;

    public Camera foreCamera;

    public ShadeMask shadeMask;

    public bool NearBy
    {
        set {
            // Setting the value re-runs the camera fit at once.
            nearBy = value;
            AdapteBg();
        }
    }

    void Awake()
    {
        Instance = this;
        sceneCamera = ClientTools.GetChildComponent<Camera>(gameObject, "BackGroud/MainCamera");
        modelRoot = transform.Find("BackGroud/ModelRoot");
        bg = transform.Find("BackGroud/bg").GetComponent<MeshRenderer>();

        foreCamera = ClientTools.GetChildComponent<Camera>(gameObject, "ForeGroud/ForeCamera");
        foreRoot = transform.Find("ForeGroud/ModelRoot");
        shadeMask = transform.Find("ForeGroud/Shade").GetComponent<ShadeMask>();

    }

    void Start()
    {
        AdapteBg();
        // Records the starting texture name so ShowBg can skip a repeat or unload by that name.
        curBg = bg.material.mainTexture.name;
    }

    private void AdapteBg()
    {
        float adapteHeight = height / 2;
        float fov = sceneCamera.fieldOfView / 2;

        float ratio = (Screen.width * 1.0f) / Screen.height;
        // Past a 2:1 aspect the height follows the screen width instead. At 2.5, adapteHeight =
        // (20 / 2.5) / 2 = 4 rather than 5.
        if(ratio > 2)
        {
            adapteHeight = (weight / ratio) / 2;
        }

        if (sceneCamera.orthographic)
        {
            sceneCamera.orthographicSize = adapteHeight;
        }
        else
        {
            // This is the distance at which adapteHeight fills half the field of view. With a 60
            // degree field of view and height 5, distance = 5 / tan 30 ≈ 8.66.
            distance = adapteHeight / Mathf.Tan(fov * Mathf.Deg2Rad);
            // When near and the fitted distance exceeds 7.5, the camera sits at the fixed z of
            // -6.61. The computed distance is still kept for FarAwaySceneCamera.
            if (nearBy && nearDistance < distance) {
                sceneCamera.transform.localPosition = new Vector3(0, 0, -6.61f);
            } else {
                sceneCamera.transform.localPosition = new Vector3(0, 0, -distance);
            }
        }
    }

    public void FarAwaySceneCamera()
    {
        TweenPosition pos = sceneCamera.GetComponent<TweenPosition>();
        pos.from = pos.transform.localPosition;
        pos.to = new Vector3(0, 0, -distance);
        pos.PlayForward();
    }

    public void ShowBg(string bgTex)
    {
        // An empty name always loads; a non-empty name equal to the current one is skipped.
        if(!string.IsNullOrEmpty(bgTex) && bgTex == curBg)
        {
            return;
        }
        SingletonMono<ResourceManager>.Instance.LoadAsset<Texture>(bgTex, bgTex, delegate(UnityEngine.Object o)
        {
            // The previous bundle is unloaded only after the new texture arrives, by the name it
            // was loaded under.
            if(!string.IsNullOrEmpty(curBg))
                SingletonMono<ResourceManager>.Instance.UnloadAssetBundle(curBg);
            bg.material.mainTexture = o as Texture;
            curBg = bgTex;
        });
    }

    public void SetBGGray(float range)
    {
        // Clamped to the 0 to 1 range before it goes to the _GrayRange shader value.
        if (range < 0) range = 0;
        if (range > 1) range = 1;

        bg.material.SetFloat("_GrayRange", range);

    }

    /// <summary>
    /// 播放黑场转入
    /// </summary>
    /// <param name="duration"></param>
    /// <param name="pingPong"></param>
    public void PlayShadeForward(float duration , bool pingPong)
    {
        shadeMask.PlayForward(duration, delegate() {
            // With pingPong the fade reverses once it finishes, using the same duration.
            if (pingPong)
            {
                PlayShadeReverse(duration);
            }
        });
    }

    public void PlayShadeForward(float duration , System.Action del = null)
    {
        shadeMask.PlayForward(duration, del);
    }

    public void PlayShadeReverse(float duration, System.Action del = null) 
    {
        shadeMask.PlayReverse(duration,del);
    }
}
