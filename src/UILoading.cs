/*
 * Loading screen whose bar eases toward a target percentage. Callers set the target with
 * SetProgress(int) or a from and to pair, and while the panel is open Update moves the shown value
 * a fifth of the remaining gap each frame, writing it to the slider and to a whole-number label.
 */
using UnityEngine;
using LitJson;

public class UILoading : UIPanelBase
{
    UILoadingView _View;
    bool isOpen;

    public float from;
    public int to;


    void Awake()
    {
        _View = gameObject.AddComponent<UILoadingView>();
        from = to = 0;
    }

    public override void OnShow(params object[] paramsList)
    {
        base.OnShow(paramsList);

        from = to = 0;
        isOpen = true;
    }

    public override void OnClose()
    {
        base.OnClose();

        isOpen = false;
    }

    /// <summary>
    /// 是否显示进度条
    /// </summary>
    public void ShowProgress(bool showPro)
    {
        _View.UILoading_Progress_UISlider.gameObject.SetActive(showPro);
    }

    public void SetProgress(int from, int to)
    {
        this.from = from;
        this.to = to;
    }

    public void SetProgress(int to)
    {
        // The new step starts from the previous target, not from the value currently drawn.
        from = this.to;
        this.to = to;
    }

    void SetProgress(float pro)
    {
        if (_View.UILoading_Progress_UISlider.gameObject.activeSelf == false)
        {
            _View.UILoading_Progress_UISlider.gameObject.SetActive(true);
        }

        //进度条
        _View.UILoading_Progress_UISlider.value = pro / 100;
        // Values are percentages: 45.6 sets the slider to 0.456 and the label to 45.
        _View.Progress_Label_UILabel.text = Mathf.FloorToInt(pro).ToString();
    }

    /// <summary>
    /// 文本
    /// </summary>
    public void SetLogLabel(string label)
    {
        if (string.IsNullOrEmpty(label))
            label = "";

        // Finds the LogLabel child by name on every call.
        this.transform.Find("LogLabel").GetComponent<UILabel>().text = label;
    }

    void Update()
    {
        if (!isOpen)
        {
            return;
        }

        // When from is above to, Update returns before drawing, so the bar keeps its last value.
        if (from > to)
        {
            return;
        }

        if (from < to)
        {
            // Moves a fifth of the remaining gap each frame: 0 to 100 goes 20, 36, 48.8 and so on.
            // Within a point of the target it lands on it.
            from += (to - from) / 5;
            if (to - from < 1)
            {
                from = to;
            }
        }

        SetProgress(from);
    }
}
