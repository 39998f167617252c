/*
 * Shows a wait panel with an optional localized label and a petal spinner that can appear after a
 * delay. OnShow sets the label and delay and resets the petals. Update waits out the delay first,
 * then every 0.1 s shifts a twelve-step alpha pattern across the petals until OnClose stops it.
 */
using UnityEngine;

public class UIWait : UIPanelBase
{

    UIWaitView _View;
    private UISprite[] petal;

    int index = 0;
    float timer = 0;
    float rate = 0.1f;
    float delay = 0;
    bool loadingIsShow = false;
    bool isShow = false;
    GameObject loading;
    void Awake()
    {
        _View = gameObject.AddComponent<UIWaitView>();


        loading = _View.UIWait_loading_Transform.gameObject;

        // Petal alphas cycle through twelve positions, because Update wraps both index and each
        // petal's position at 12.
        petal = _View.loading_petals_Transform.GetComponentsInChildren<UISprite>();
        
    }

    public override void OnShow(params object[] paramsList)
    {
        base.OnShow(paramsList);
        string label = "";
        if(paramsList!=null&&paramsList.Length>0)
        {
            label = (string)paramsList[0];
        }
        if (!string.IsNullOrEmpty(label))
        {
            ExtendClass.LocalText(_View.loading_label_UILabel, label);
        }
        else
        {
            _View.loading_label_UILabel.text = "";
        }
        delay = 0;
        if (paramsList != null && paramsList.Length > 1)
        {
            // Slot 1 must hold a boxed float, and the spinner stays hidden until that many seconds
            // have passed.
            delay = (float)paramsList[1];
        }
        if (delay > 0)
        {
            loadingIsShow = false;
            loading.SetActive(false);
        }
        else
        {
            loadingIsShow = true;
            loading.SetActive(true);
        }
        ResetPetal();
        isShow = true;
    }

    public override void OnClose()
    {
        base.OnClose();
        isShow = false;
    }

    void ResetPetal()
    {
        timer = 0;
        index = 0;
        for (int i = 0; i < petal.Length; i++)
        {
            petal[i].color = new Color(1, 1, 1, GetAlpha(i));
        }
    }

    void Update()
    {
        if (isShow)
        {
            timer += Time.deltaTime;
            if (!loadingIsShow)
            {
                // timer restarts when the spinner appears, so the first rotation step comes a full
                // rate later.
                if (timer > delay)
                {
                    loading.SetActive(true);
                    loadingIsShow = true;
                   timer = 0f;
                }
            }
            else if(timer > rate)
            {
                timer = 0;
                index++;
                if(index>=12)
                {
                    index %= 12;
                }
                for (int i = 0; i < petal.Length; i++)
                {
                    // Petal i takes the alpha of position (i + index) % 12, so each step moves the
                    // pattern along by one petal.
                    int t = (i + index)%12;
                    petal[i].color = new Color(1, 1, 1, GetAlpha(t));
                }
            }
        }  
    }

    float GetAlpha(int index)
    {
        // Position t maps to alpha (11 − t) / 10, capped at 1: positions 0 and 1 give 1, position
        // 10 gives 0.1, and position 11 gives 0, which forms a fading trail.
        index = 11 - index;
        float alpha = 0;
        if (index == 0)
        {
            return 0;
        }
        alpha = index * 1.0f / 10;
        if(alpha>1)
        {
            alpha = 1;
        }
        return alpha;
    }
}
