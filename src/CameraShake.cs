/*
 * Offsets the attached transform from the position saved in Awake by per-axis sine motion whose
 * amplitude changes over time, plus a circular XY offset when radius is above zero. Shake()
 * restarts the motion; each LateUpdate calls GetNextDir to advance the timer and rebuild shaker
 * and rotPos, then writes originPos plus those offsets until shakeTimer passes duration, when
 * Reset restores originPos and an identity rotation.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class CameraShake : MonoBehaviour
{

    public bool test;
    public int testShakeId;
    /// <summary>
    /// Set by Awake, so it refers to whichever instance awoke last.
    /// </summary>
    public static CameraShake instance;

    [Header("需要外部输入的参数")]
    public float delay;
    public float duration;

    [Header("相机轴向位移震动参数")]
    public float range;//震动幅度
    public float frequencyX;//X轴频率
    public float frequencyY;//Y轴频率
    public float frequencyZ;//Z轴频率
    public float damp;//阻尼
    public Vector3 direction;//震动方向

    [Header("相机旋转震动参数")]
    public float startAngle;//开始角度
    public float rotateSpeed;//旋转速度
    public float radius;//半径

    private Vector3 shaker;
    private Vector3 rotPos;
    private float shakeTimer;//震动计时
    private float delayTime;
    private float XShakeTime;//X抖动时间
    private float YShakeTime;//Y抖动时间
    private float ZShakeTime;//Z抖动时间
    private float angle;
    private float amplitude;//振幅
    private Vector3 originPos;
    private bool shaking;
    private List<int> shakeList;

    private Transform center;

    void Awake()
    {
        instance = this;
        originPos = transform.position;
    }

    void Start()
    {

    }

    public void Shake()
    {
        Reset();

        shaking = true;

        delayTime = delay;
        // This is half a sine cycle, since GetNextDir uses sin(t / T · π): frequency 2 gives 0.5,
        // peaking at t = 0.25; frequency 0 gives infinity and holds that axis at zero.
        XShakeTime = 1 / frequencyX;//X抖动时间
        YShakeTime = 1 / frequencyY;//Y抖动时间
        ZShakeTime = 1 / frequencyZ;//Z抖动时间

        amplitude = range;
    }

    public void Shake(List<int> shakeList)
    {
        // An empty list returns before Reset, so a running shake keeps going.
        if (shakeList.Count == 0)
    {
            return;
}
        
        Reset();
        this.shakeList = shakeList;
    }

    void LateUpdate()
    {
        if (test)
        {
            Shake();
            test = false;
        }

        if (shaking)
        {
            GetNextDir(Time.deltaTime);

            if (shakeTimer > duration)
            {
                Reset();
            }
            else
            {
                transform.position = originPos + shaker;

                if (radius > 0)
                {
                    transform.position += rotPos;
                    transform.LookAt(center);
                }
            }
        }
    }

    private void GetNextDir(float delta)
    {
        // A pending delay uses up the frame time first: with 0.01 left and delta 0.016, only the
        // remaining 0.006 advances shakeTimer.
        if (delayTime > 0 && delayTime > delta)
        {
            delayTime -= delta;
            shaker = Vector3.zero;
            return;
        }
        else if (delayTime > 0)
        {
            delta -= delayTime;
            delayTime = 0;
        }

        shakeTimer += delta;
        float dstx = Mathf.Sin((shakeTimer / XShakeTime) * Mathf.PI);
        float dsty = Mathf.Sin((shakeTimer / YShakeTime) * Mathf.PI);
        float dstz = Mathf.Sin((shakeTimer / ZShakeTime) * Mathf.PI);

        // Negative damp shrinks the amplitude each second and can carry it past zero, reversing
        // the offset.
        amplitude += delta * damp;
        shaker = new Vector3(direction.x * dstx, direction.y * dsty, direction.z * dstz) * amplitude;
        if (radius > 0)
        {
            // Degrees to radians; startAngle 90 and rotateSpeed 180 at t = 0.5 give 180°, so
            // rotPos is (0, -radius, 0).
            float angle = (startAngle + shakeTimer * rotateSpeed) * Mathf.PI / 180;
            rotPos = new Vector3(Mathf.Sin(angle) * radius, Mathf.Cos(angle)* radius, 0);
        }
    }

    public void GetRotatePos(float delta)
    {

    }

    public void Reset()
    {
        shakeTimer = 0;

        shaking = false;
        transform.position = originPos;
        transform.rotation = Quaternion.identity;
    }
}
