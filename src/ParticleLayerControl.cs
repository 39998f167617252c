/*
 * Keeps a particle or effect renderer drawn just above an NGUI widget. Each frame, Update compares
 * the widget's draw-call render queue with the last one applied. On a change, SetRenderQueue
 * writes widget queue plus renderQueue, and the draw call's sorting order, into these renderers.
 */
using UnityEngine;

public class ParticleLayerControl : MonoBehaviour {

    public UIWidget dependRenderObj;

    /// <summary>
    /// Offset added to the widget's queue: a draw call at 3000 with offset 1 gives 3001.
    /// </summary>
    public int renderQueue = 1;

    public bool runOnlyOnce = false;

    public bool isSupportChild = true;

    [Tooltip("慎点，会依次递增")]
    public bool stepUp = false;

    /// <summary>
    /// Holds the last queue applied, for inspection.
    /// </summary>
    public int onlyShowQueue = 0;

    private int defaultQueue=3000;

    private int mRenderQueue = 0;

    /// <summary>
    /// Stays -1 until the first apply; a match skips the work.
    /// </summary>
    private int dependRenderQueue = -1;

    private void SetRenderQueue()
    {
        int dependQueue = defaultQueue;
      
        if ( null != dependRenderObj)
        {
            if (null == dependRenderObj.drawCall)
                return;
            dependQueue = dependRenderObj.drawCall.renderQueue;
        }
        else
            return;
        if (dependRenderQueue == dependQueue)
            return;
        dependRenderQueue = dependQueue;

        int targetQueue = dependQueue + renderQueue;
        onlyShowQueue = targetQueue;
        // Renderer.material yields a per-renderer instance, so queue changes do not touch the
        // shared material.
        if (GetComponent<Renderer>() != null && GetComponent<Renderer>().material != null)
        {
            GetComponent<Renderer>().material.renderQueue = targetQueue;
            GetComponent<Renderer>().sortingOrder = dependRenderObj.drawCall.sortingOrder;
        }

        if (isSupportChild)
        {
            Renderer[] tempRendererList = GetComponentsInChildren<Renderer>();
            foreach (Renderer r in tempRendererList)
            {
                if (r != null && r.material != null)
                {
                    r.material.renderQueue = targetQueue;
                    r.sortingOrder = dependRenderObj.drawCall.sortingOrder;
                }
            }
            // Step mode runs after the flat pass and overrides it for descendants.
            if (stepUp && transform.childCount > 0)
            {
                SetChildQueue(transform, targetQueue);
            }
        }
        
        // 粒子、特效不需要每帧检查renderQueue，layer是一定不会变的
        
        if (runOnlyOnce && Application.isPlaying)
        {
            // Disabling stops Update, so later widget queue changes are not followed.
            enabled = false;
        }
    }


    /// <summary>
    /// Each child with a renderer gets its parent's value plus one, and siblings share a value.
    /// From 3001, a child gets 3002 and its child 3003, while a child without a renderer passes
    /// 3001 on.
    /// </summary>
    private void SetChildQueue(Transform parent, int queue)
    {
        for (int i = 0; i < parent.childCount; i++)
        {
            int tempQueue = queue;
            var trans = parent.GetChild(i);
            if (trans.GetComponent<Renderer>() != null && trans.GetComponent<Renderer>().material != null)
            {
                tempQueue = tempQueue + 1;
                var r = trans.GetComponent<Renderer>();
                r.material.renderQueue = tempQueue;
                r.sortingOrder = dependRenderObj.drawCall.sortingOrder;
            }
            if (trans.childCount > 0)
            {
                SetChildQueue(trans, tempQueue);
            }
        }

    }

    void Update()
    {
        if ( dependRenderObj != null && null != dependRenderObj.drawCall && dependRenderObj.drawCall.renderQueue != dependRenderQueue)
        {
            SetRenderQueue();
        }
    }

}
