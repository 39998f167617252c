/*
 * Static UI helpers. They open or close named panels through UIManager, pass text tips to
 * UITemplate and attach a ParticleLayerControl. They also show or hide a transform by shifting it
 * sideways instead of deactivating it. A transform counts as shown while its local x stays above
 * the baseline.
 */
using UnityEngine;

public class UITools
{
    #region UI不销毁跳转新方法

    private const float ACTIVE_BASELINE = 5000f;
    private const float ACTIVE_DISTANCE = 10000f;

    public static Transform UIRootTrans
    {
        get
        {
            // Uses the first registered UIRoot, so at least one must exist.
            return UIRoot.list[0].transform;
        }
    }

    public static void ShowNotice(string tipKey, System.Action sure, string titleKey = "UILabel40", string sureKey = null, System.Action cancel = null, string cancelKey = null)
    {
        // The callbacks go into static fields on UINotice before the panel opens, so a second
        // notice before the first is answered replaces them.
        UINotice.sureFunc = sure;
        UINotice.cancelFunc = cancel;
        SingletonMono<UIManager>.Instance.ShowPanel("UINotice", new object[] { tipKey, titleKey, sureKey, cancelKey });
    }

    public static void ShowWait(string key = null, float delay = 0.5f)
    {
        SingletonMono<UIManager>.Instance.ShowPanel("UIWait", new object[] { key, delay });
    }

    public static void UnShowWait()
    {
        SingletonMono<UIManager>.Instance.ClosePanel("UIWait", true);
    }

    public static void ShowTextTip(string tipKey)
    {
        UITemplate.ShowTips(tipKey);
    }

    /// <summary>
    /// 对挂有特效的物体上添加 ParticleLayerControl 组件，ParticleLayerControl可以依附于Widget组件类型物体之上
    /// 当dependWidget的 depth 发生变化的时候，provideRenderQueue便会进行相关的调整，保证粒子永远处于此dependWidget之上的显示层级 
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="dependWidget"></param>
    /// <param name="dependQueue"></param>
    public static void SetParticleLayer(Transform trans, UIWidget dependWidget, int dependQueue)
    {
        if (trans == null)
        {
            return;
        }
        if (dependWidget == null)
        {
            return;
        }
        ParticleLayerControl plc = ClientTools.GetComponent<ParticleLayerControl>(trans.gameObject);
        plc.dependRenderObj = dependWidget;
        plc.isSupportChild = true;
    }

    public static void SetActive(Transform trans, bool state)
    {
        if (state)
        {
            if (!trans.gameObject.activeSelf)
            {
                trans.gameObject.SetActive(true);
            }
            // Example: a panel hidden from x = 0 sits at -10000, below the -5000 baseline; showing
            // moves it back to 0, and the IsActive guards stop repeated calls from shifting twice.
            if (IsActive(trans))
            {
                return;
            }
            Vector3 oldPos = trans.localPosition;
            oldPos.x += ACTIVE_DISTANCE;
            trans.localPosition = oldPos;
        }
        else
        {
            if (!IsActive(trans))
            {
                return;
            }
            Vector3 oldPos = trans.localPosition;
            oldPos.x -= ACTIVE_DISTANCE;
            trans.localPosition = oldPos;
        }
    }

    public static bool IsActive(Transform trans)
    {
        return (trans.localPosition.x > -ACTIVE_BASELINE);
    }

    #endregion

}
