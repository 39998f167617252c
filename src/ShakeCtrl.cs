/*
 * Drives positional shakes loaded from VOShake templates. ShakeCtrl keeps one ShakeItem per root
 * Transform, and its LateUpdate advances each item, restoring and removing those that report the
 * end. A ShakeItem offsets its root by a sine wave per axis along direction, scaled by range,
 * after an initial delay and for duration seconds.
 */
using System.Collections.Generic;
using UnityEngine;

//震动控制
public class ShakeCtrl : SingletonMono<ShakeCtrl>
{
    List<ShakeItem> shakeList = new List<ShakeItem>();

    public void ShakeItem(Transform root, int shakeId)
    {
        ShakeItem item = null;
        foreach (var t in shakeList)
        {
            if (t.shakeRoot == root)
            {
                item = t;
                break;
            }
        }

        if (item != null)
        {
            // Restoring first means Shake captures the rest position, not a mid-shake offset.
            item.Reset();
            item.Shake(root, shakeId);
        }
        else
        {
            // If the root is null or the template is missing, the item keeps a null root and is
            // dropped on the next LateUpdate.
            ShakeItem newT = new ShakeItem();
            newT.Shake(root, shakeId);
            shakeList.Add(newT);
        }
    }

    void LateUpdate()
    {
        if (shakeList == null || shakeList.Count == 0)
        {
            return;
        }
        // Iterating backwards lets RemoveAt run without skipping the next item.
        for (int i = shakeList.Count - 1; i >= 0; i--)
        {
            bool isEnd=shakeList[i].UpdateShake();
            if (isEnd)
            {
                shakeList[i].Reset();
                shakeList.RemoveAt(i);
            }
        }
    }
}

public class ShakeItem
{
    public Transform shakeRoot;

    [Header("震动时长参数")]
    public float delay;
    public float duration;

    [Header("震动位移参数")]
    public float range;
    public float frequencyX;
    public float frequencyY;
    public float frequencyZ;
    public float damp;
    public Vector3 direction;

    float shakeTimer = 0f;
    float XShakeTime = 0;
    float YShakeTime = 0;
    float ZShakeTime = 0;

    float amplitude;
    Vector3 originPos;


    //震动
    public void Shake(Transform root, int shakeId)
    {
        if (root == null)
        {
            return;
        }

        VOShake voShake = VOShakeDataCenter.GetTemplateVO(shakeId, true);
        if (voShake == null)
        {
            return;
        }

        shakeRoot = root;
        this.delay = voShake.delayTime;
        this.duration = voShake.Duration;
        this.range = voShake.Range;
        this.frequencyX = voShake.FrequencyX;
        this.frequencyY = voShake.FrequencyY;
        this.frequencyZ = voShake.FrequencyZ;
        this.damp = voShake.Damp;
        this.direction = new Vector3(voShake.direcX, voShake.direcY, voShake.direcZ);
        // Each value is half a period: sin(t / (1/f) * PI) completes a cycle every 2/f seconds, so
        // frequency 10 peaks at t = 0.05.
        XShakeTime = 1 / frequencyX;
        YShakeTime = 1 / frequencyY;
        ZShakeTime = 1 / frequencyZ;
        amplitude = range;
        originPos = root.position;
    }

    public void Reset()
    {
        if (shakeRoot != null)
        {
            shakeRoot.position = this.originPos;
        }
    }

    /// <summary>
    /// 更新震动，如果震动结束返回true
    /// </summary>
    public bool UpdateShake()
    {
        if (shakeRoot == null)
        {
            return true;
        }
        float timeSlice = Time.deltaTime;
        if (delay > 0f && delay > timeSlice)
        {
            delay -= Time.deltaTime;
            return false;
        }

        // The part of this frame left after the delay counts as shake time: delay 0.01 with a
        // 0.016 frame gives 0.006.
        if (delay > 0f)
        {
            timeSlice = timeSlice - this.delay;
            delay = 0;
        }

        // The check comes before the subtraction, so the last frame can run past duration by up to
        // one frame.
        if (duration < 0)
        {
            return true;
        }
        duration -= timeSlice;

        shakeTimer += timeSlice;

        float shakeCycleX = Mathf.Sin((shakeTimer / XShakeTime) * Mathf.PI);
        float shakeCycleY = Mathf.Sin((shakeTimer / YShakeTime) * Mathf.PI);
        float shakeCycleZ = Mathf.Sin((shakeTimer / ZShakeTime) * Mathf.PI);

        Vector3 uPos = new Vector3(direction.x * shakeCycleX, direction.y * shakeCycleY, direction.z * shakeCycleZ) * amplitude;
        shakeRoot.position = originPos + uPos;
        return false;
    }
}
