/*
 * Shows a click effect wherever a left-button release hits a collider on the "FORE" layer, and
 * plays configurable effects on UI objects. MouseClickEffect creates itself on first Instance
 * access, loads one effect prefab in Awake, and moves and restarts that single instance on each
 * hit. UIEffectCtrl loads its effect on the first Play and reuses it afterwards. Play records a
 * start time, so loading time counts toward any delay configured on the effect, and Invoke
 * schedules the delayed activation by method name.
 */
using UnityEngine;
using System;
using FengBao_StaticData ;

public class MouseClickEffect : MonoBehaviour
{
    private GameObject clickEffect;
    #region Singleton
    protected static MouseClickEffect _Instance;

    public static MouseClickEffect Instance
    {
        get
        {
            if (null == _Instance)
            {
                // For a new, active GameObject, AddComponent runs Awake before it returns, so the
                // prefab load starts before ResetTransform is applied with foreRoot.
                GameObject obj = new GameObject(typeof(MouseClickEffect).ToString());
                _Instance = obj.AddComponent<MouseClickEffect>();
                ClientTools.ResetTransform(obj.transform, SceneRoot.Instance.foreRoot);
                return _Instance;
            }
            else
            {
                return _Instance;
            }
        }
    }

    public static MouseClickEffect GetInstance()
    {
        return Instance;
    }
    #endregion

    
    void Awake()
    {
        VOUIEffect vo = VOUIEffectDataCenter.GetTemplateVO(1, true);

        SingletonMono<ResourceManager>.Instance.LoadPrefab(vo.AssetName, vo.Name, delegate (UnityEngine.Object go)
        {
            // Until this callback delivers a GameObject, clickEffect stays null and Update ignores
            // clicks.
            clickEffect = go as GameObject;
            if (clickEffect == null)
            {
                return;
            }
            ClientTools.ResetTransform(clickEffect.transform, this.transform);
            ClientTools.SetLayer(clickEffect.transform, "FORE");

            clickEffect.SetActive(false);
        });
    }

    void Update()
    {
        if (Input.GetMouseButtonUp(0))
        {
            if (clickEffect == null)
            {
                return;
            }
            Ray ray = SceneRoot.Instance.foreCamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            // The mask 1 << layer index limits the ray to colliders on "FORE", and 100 is the
            // maximum ray length in world units.
            if (Physics.Raycast(ray, out hit, 100, 1 << LayerMask.NameToLayer("FORE")))
            {
                Vector3 pos = hit.point;
                // Turning the object off and then on restarts the effect even when the previous
                // click's effect is still visible.
                clickEffect.SetActive(false);
                clickEffect.transform.position = pos;
                clickEffect.SetActive(true);
            }
        }
    }
}

public class UIEffectCtrl : MonoBehaviour
{
    [Tooltip("特效ID")]
    public int effectId;
    [Tooltip("激活时播放")]
    public bool playOnEnable;
    [Tooltip("显示在该对象之上")]
    public UIWidget dependce;
    [Tooltip("层级会往上叠")]
    public bool stepUp;
    /// <summary>
    /// Becomes true only after a successful load. While it is false, Play goes through Init instead
    /// of showing the effect.
    /// </summary>
    private bool inited;
    /// <summary>
    /// Stays true from the start of a load until its callback, so Play calls made during loading
    /// are dropped.
    /// </summary>
    private bool loading;
    private VOUIEffect voData;
    private GameObject effectObj;
    /// <summary>
    /// Holds the Time.time of the latest Play. The load callback uses it to subtract loading time
    /// from the configured delay.
    /// </summary>
    private float startTime;

    private void OnEnable()
    {
        if (playOnEnable)
        {
            Play();
        }
    }

    private void OnDisable()
    {
        CancelInvoke();
    }

    private void OnDestroy()
    {
        CancelInvoke();
    }

    private void Init()
    {
        voData = VOUIEffectDataCenter.GetTemplateVO(effectId, true);
        // With no template, both loading and inited stay false, so every later Play retries the
        // lookup.
        if (voData == null) return;
        loading = true;

        SingletonMono<ResourceManager>.Instance.LoadPrefab(voData.AssetName, voData.Name, PlayEffect);
    }

    public void Release()
    {
        if (effectObj != null)
        {
            Destroy(effectObj);
        }
        Destroy(this);
    }

    public static UIEffectCtrl PlayEffect(GameObject parent, int effectId, UIWidget dependce = null, bool stepUp = false)
    {
        // An existing component with the same id is replayed and returned as is. The dependce and
        // stepUp arguments are not applied to it.
        foreach (UIEffectCtrl c in parent.GetComponents<UIEffectCtrl>())
        {
            if (c.effectId == effectId)
            {
                c.Play();
                return c;
            }
        }
        UIEffectCtrl ctrl = parent.AddComponent<UIEffectCtrl>();
        ctrl.effectId = effectId;
        ctrl.dependce = dependce;
        ctrl.stepUp = stepUp;
        ctrl.Play();
        return ctrl;
    }
    public void Play()
    {
        if (effectId <= 0)
        {
            return;
        }
        if (loading)
        {
            return;
        }
        // Drops any delayed activation from an earlier Play, so only the latest call schedules
        // one.
        CancelInvoke();
        startTime = Time.time;
        if (!inited)
        {
            Init();
            return;
        }
        if (voData.Delay > 0f)
        {
            // Invoke finds the method by its string name, so renaming ActiveEffect would silently
            // stop delayed playback.
            Invoke("ActiveEffect", voData.Delay);
        }
        else
        {
            ActiveEffect();
        }
    }

    private void PlayEffect(UnityEngine.Object obj)
    {
        // A failed load clears loading but leaves inited false, so the next Play starts a new
        // load.
        if (obj == null)
        {
            loading = false;
            return;
        }
        // Unity's overloaded equality makes this true once the component or its object was
        // destroyed during the load.
        if (this == null || gameObject == null)
        {
            return;
        }
        inited = true;
        loading = false;
        effectObj = obj as GameObject;
        ClientTools.ResetTransform(effectObj.transform, this.transform);
        // Scene 1 selects the "FORE" layer, 2 selects "SCENE", and any other value selects "UI".
        if (voData.Scene == 1)
        {
            ClientTools.SetLayer(effectObj.transform, "FORE");
        }
        else if (voData.Scene == 2)
        {
            ClientTools.SetLayer(effectObj.transform, "SCENE");
        }
        else
        {
            ClientTools.SetLayer(effectObj.transform, "UI");
        }
        if (dependce != null)
        {
            // The layer control may sit on a child. If none exists, one is added to the effect's
            // root.
            ParticleLayerControl layerCtrl = effectObj.GetComponentInChildren<ParticleLayerControl>();
            if (layerCtrl == null)
            {
                layerCtrl = effectObj.AddComponent<ParticleLayerControl>();
            }
            layerCtrl.dependRenderObj = dependce;
            layerCtrl.isSupportChild = true;
            layerCtrl.runOnlyOnce = false;
            layerCtrl.stepUp = stepUp;
        }
        effectObj.transform.localPosition = new Vector3(voData.x, voData.y, voData.z);
        if (voData.Delay > 0f)
        {
            // Computes the delay left after loading. With Delay 2 and a 0.5 s load, the effect
            // activates 1.5 s later; a 3 s load gives -1, so it activates at once.
            float tmp = voData.Delay - (Time.time - startTime);
            if (tmp > 0)
            {
                effectObj.SetActive(false);
                Invoke("ActiveEffect", tmp);
                return;
            }
        }
        ActiveEffect();
    }

    private void ActiveEffect()
    {
        effectObj.SetActive(false);
        effectObj.SetActive(true);
    }

    public void UnShow()
    {
        // Also cancels a pending delayed activation, so a hidden effect does not reappear.
        CancelInvoke();
        if (effectObj != null)
        {
            this.effectObj.SetActive(false);
        }
    }
}
