/*
 * Shows one tip label on a background sized to the text. The tip holds still, then floats upward
 * while both fade to endColor, and finally deactivates itself. SetText restarts the whole
 * sequence, and Update drives it from the countdown in timer.
 */
using UnityEngine;

public class TextTipItem : MonoBehaviour
{
	public int type;
    /// <summary>
    /// 显示时长
    /// </summary>
	public float delay = 1.5f;
    /// <summary>
    /// 停止运动所需时长
    /// </summary>
	public float moveTime = 0.5f;
    /// <summary>
    /// 运动速度
    /// </summary>
	public float speed = 10f;
	private int miniWidth = 500;
	//===========================================
	public UILabel label;
	public UISprite bg;
	public GameObject bgObj;
	//---------
	private float timer = 0f;
	[Header("变色设置")]
	public float colorDuration;
	public Color startColor;
	public Color endColor;
	private bool changed = false;

	public void SetText(string str)
	{
		ExtendClass.LocalText(label, str);
		bg.width = label.width + 500;
		// With delay 1.5 and moveTime 0.5, the tip rests for 1 s and rises for the last 0.5 s.
		timer = delay;

		transform.localPosition = Vector3.zero;

		// Instant snaps clear any fade left from an earlier showing.
		SetColor(label.gameObject, startColor, true);
		SetColor(bgObj, startColor, true);
		changed = false;
	}

	public void Update()
	{
		if (timer > 0f)
		{
			timer -= Time.deltaTime;
			if (timer < moveTime)
			{
				// Moves speed units per frame for as long as the remaining time is under moveTime.
				transform.localPosition += Vector3.up * speed;
				if (!changed)
				{
					SetColor(label.gameObject, endColor, false);
					SetColor(bgObj, endColor, false);
					changed = true;
				}
			}
		}
		else
		{
			this.gameObject.SetActive(false);
		}
	}

	public void SetColor(GameObject target, Color color, bool instant)
	{
		if (null == target) return;
		TweenColor tween = TweenColor.Begin(target, colorDuration, color);
		// Instant mode jumps the tween to its target and disables it, so the colour applies
		// without a fade.
		if (instant && null != tween)
		{
			tween.value = tween.to;
			tween.enabled = false;
		}
	}
}
