/*
 * Keeps an NGUI label's font and text in step with LocalLanguage. On Start and on SetKey it
 * applies the current font. Only in play mode with multi-language on does it replace the text with
 * the translation of key. An empty key is taken from the label's current text, so the authored
 * text acts as the key.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(UILabel))]
public class UILocalLabel : MonoBehaviour {

	public string key;
	bool mStarted = false;

	public string value {
		set {
			UILabel label = GetComponent<UILabel>();
			if (label != null)
            {
                label.text = value;
			}
		}
	}

	void SetFont()
	{
		UILabel label = GetComponent<UILabel>();
        if (label != null && LocalLanguage.CurFont != null && LocalLanguage.CurFont != label.trueTypeFont)
        {
            label.trueTypeFont = LocalLanguage.CurFont;
        }
}

void Start () {
		mStarted = true;
		OnLocalize();
	}

	public void SetKey(string key)
	{
		this.key = key;
		OnLocalize();
	}
	
	void OnLocalize () {
		SetFont();

		// The font is applied before these early returns, so it is set even in edit mode or with
		// multi-language off.
		if (!LocalLanguage.useMultiLanguage)
		{
			return;
		}

		if (!Application.isPlaying)
        {
			return;
		}

		if(string.IsNullOrEmpty(key))
        {
			UILabel label = GetComponent<UILabel>();
            if (label != null)
            {
                // The text is stored as the key, so later calls translate the same key and not the
                // translated text.
                key = label.text;
            } 
		}

        if (string.IsNullOrEmpty(key))
        {
            return;
        }

        string word = key;

		if (LocalLanguage.useMultiLanguage)
		{
            word = LocalLanguage.Get(key);
            // A missing translation falls back to showing the key itself.
            if (string.IsNullOrEmpty(word))
			{
				word = key;
			}
		}

		value = word;
	}
}
