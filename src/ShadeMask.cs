/*
 * Fades a mesh material's _AlphaFactor each frame. PlayForward drives it from 1 down to 0 and
 * PlayReverse from 0 up to 1. When the end is reached, the object deactivates itself and runs the
 * stored callback. Starting either play resets the value, direction and callback, replacing any
 * fade in progress.
 */
using UnityEngine;

public class ShadeMask : MonoBehaviour {

    public float factorChangeRate;
    private float factor;
    private bool isForward;
    private bool isFinish;
    Material mat;
    System.Action FinishDel;

    void Awake()
    {
        mat = gameObject.GetComponent<MeshRenderer>().material;
    }

    private Material Mat
    {
        get
        {
            // Covers calls that arrive before Awake has cached the material.
            if (mat == null)
            {
                mat = gameObject.GetComponent<MeshRenderer>().material;
            }
            return mat;
        }
    }


    public void PlayForward(float duration , System.Action del = null)
    {
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        // The argument is applied as change per second, so a value of 2 finishes in about half a
        // second.
        factorChangeRate = duration;
        isFinish = false;
        factor = 1;
        Mat.SetFloat("_AlphaFactor" , factor);
        isForward = true;
        FinishDel = del;
    }

    public void PlayReverse(float duration, System.Action del = null)
    {
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }
        factorChangeRate = duration;
        isFinish = false;
        factor = 0;
        Mat.SetFloat("_AlphaFactor", factor);
        isForward = false;
        FinishDel = del;
    }

    void Update()
    {
        UpdateMask();
    }

    private void UpdateMask()
    {
        if (isFinish)
        {
            return;
        }
        // The sign is set from the direction every frame: negative when forward, positive when
        // reverse.
        factorChangeRate = isForward ? -Mathf.Abs(factorChangeRate) : Mathf.Abs(factorChangeRate);
       // Unscaled time keeps the fade moving while Time.timeScale is 0.
       factor +=  factorChangeRate * Time.unscaledDeltaTime;

        Mat.SetFloat("_AlphaFactor", factor);

        isFinish = isForward ? factor <= 0 : factor >= 1;

        if (isFinish)
        {
            // The object is deactivated before the callback, which also stops Update; it is hidden
            // after a reverse fade too.
            gameObject.SetActive(false);
            if (FinishDel != null)
                FinishDel();
        }
    }
}
