/*
 * Loads localized text and fonts and answers text lookups by key. With multi-language off, Init
 * marks the system ready with a font from Resources and a fixed language. Otherwise it downloads
 * gameconfig.conf, reads the default and available languages, picks the current language, and
 * loads that language's asset bundle in a coroutine. The bundle supplies a font and a key=value
 * text file, which OnLanguageAssetLoad parses and hands to Localization. After that isInited is
 * true and Get returns translations; until then Get returns the key itself.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine.Networking;

public class LocalLanguage : SingletonMono<LocalLanguage>
{

	/// <summary>
	/// Static switch read by Init, LocalAtlas and UILocalLabel. When it is false, no language
	/// bundle is loaded.
	/// </summary>
	public static bool useMultiLanguage =false;
	public static string curLanguage;
	static string defaultLanguage;
	const string CacheLanguageKey = "myLanguage";

	/// <summary>
	/// Names from the config's langlist. This is null until InitLanguage parses the config, and
	/// SetLanguage and LoadLanguageAsset index it.
	/// </summary>
	private string[] languagesNames;

	/// <summary>
	/// Bundle of the language now in use, kept so it can be unloaded when a new bundle replaces it.
	/// </summary>
	private AssetBundle usingLanguageAsset;
	/// <summary>
	/// Hand-off from LoadLanguage to OnLanguageAssetLoad, set back to null once it is consumed.
	/// </summary>
	private static BinaryTextAsset loadedBinaryTextAsset;

	const string LanguagePrefix = "language_";
	const string FontPrefix = "font_";
	const string AtlasPrefix = "atlas_";
	const string DefaulFontPath = "heiti";

	static Font _font;

	public static Font CurFont
	{
		set
		{
			_font = value;
		}
		get
		{
			return _font;
		}
	}

	public static string LocalAtlas
	{
		get
		{
			// For example, curLanguage "english" gives "atlas_english".
			if (!useMultiLanguage)
			{
				return null;
			}
			if (string.IsNullOrEmpty(curLanguage))
			{
				return null;
			}

			return AtlasPrefix + curLanguage;
		}
	}

	public static bool isInited = false;

	public static string Get(string key)

	{
		// Before initialization the key itself is returned, and the error is logged only in play
		// mode.
		if (!isInited)
		{
			if (Application.isPlaying)
			{
				Debug.LogError("BornLanguage has not been initilized");
			}
			return key;
		}
		return Localization.Get(key);
	}

	/// <summary>
	/// 通过 gameconfig 配置语言、默认语言。
	/// </summary>
	public void Init()
	{
		if (useMultiLanguage)
		{
			StartCoroutine(InitLanguage());
		}
		else
		{
			isInited = true;
            CurFont = Resources.Load("Font/TSKaiTi") as Font;
            curLanguage = "ChineseSimplified";
		}
	}

	public IEnumerator InitLanguage()
	{
		// For example, a body of
		// {"language":{"defaultlang":"english","langlist":["english","french"]}} yields
		// defaultLanguage "english" and two language names.
		UnityWebRequest request = UnityWebRequest.Get(string.Format("{0}{1}", ResPath.wwwPathURL, "gameconfig.conf"));
		yield return request.SendWebRequest();
		if (!string.IsNullOrEmpty(request.error))
		{
			Debug.LogError("[Local Language] Load gameconfig failed!");
		}
		else
		{
			// Any parse error or missing field is logged here and stops initialization, so
			// isInited stays false.
			try
			{
				JsonData jsonData = JsonMapper.ToObject<JsonData>(request.downloadHandler.text);
				JsonData language = jsonData["language"];
				defaultLanguage = (string)language["defaultlang"];
				languagesNames = JsonMapper.ToObject<string[]>(language["langlist"].ToJson());

				LoadLanguageAsset(OnLanguageAssetLoad);
			}
			catch (Exception err)
			{
				Debug.LogError(err.ToString());
			}
		}
		request.Dispose();
	}

	/// <summary>
	/// 设置语言类型，返回成功与否
	/// </summary>
	/// <param name="newLanguage"></param>
	public bool SetLanguage(string newLanguage)
	{
		// Choosing the current language again succeeds without a reload. A new name must match a
		// langlist entry exactly, including case.
		if (!string.IsNullOrEmpty(curLanguage) && newLanguage == curLanguage)
		{
			return true;
		}

		for (int i = 0; i < SingletonMono<LocalLanguage>.Instance.languagesNames.Length; i++)
		{
			if (newLanguage == SingletonMono<LocalLanguage>.Instance.languagesNames[i])
			{
				curLanguage = newLanguage;
				LoadLanguageAsset(OnLanguageAssetLoad);
				return true;
			}
		}

		Debug.LogError(string.Format("The language {0} is not exited", newLanguage));

		return false;
	}

	/// <summary>
	/// 根据当前语言类型加载语言资源（字体、文本内容）
	/// </summary>
	/// <param name="calBack"></param>
	public void LoadLanguageAsset(Action calBack)
	{
		if (languagesNames.Length == 0)
		{
			Debug.LogError("no language is set");
			return;
		}

		// GetCurLanguage is consulted only when no language is chosen yet. If it still yields
		// none, nothing loads.
		if (string.IsNullOrEmpty(curLanguage))
		{
			curLanguage = GetCurLanguage();
		}

		if (string.IsNullOrEmpty(curLanguage))
		{
			return;
		}

		StartCoroutine(LoadLanguage(curLanguage, calBack));
	}

	public IEnumerator LoadLanguage(string fileName, Action callBack)
	{
		string platfom = ResPath.GetPlatformFolderForAssetBundles();
		string assetBundlePath = ResPath.wwwPathURL + platfom + "/" + fileName;
		// Loads the cached copy under the persistent path when VersionMgr reports one; otherwise
		// it loads from the platform folder under the web path.
		if (SingletonMono<VersionMgr>.Instance.IsCached(curLanguage))
		{
			assetBundlePath = string.Format("{0}/{1}", ResPath.persistentURL, fileName);
		}

		AssetBundleCreateRequest assetReq = AssetBundle.LoadFromFileAsync(assetBundlePath);
		if (assetReq == null)
		{
			yield break;
        }

        while (!assetReq.isDone)
        {
            yield return null;
		}

		try
		{
			AssetBundle assetBundle = assetReq.assetBundle;
			// Assets in the bundle are named by prefix plus language, for example "font_english"
			// and "language_english".
			CurFont = assetBundle.LoadAsset(FontPrefix + curLanguage) as Font;

			string text = assetBundle.LoadAsset(LanguagePrefix + curLanguage).ToString();
			loadedBinaryTextAsset = new BinaryTextAsset();
			loadedBinaryTextAsset.name = fileName;
			loadedBinaryTextAsset.text = text;

			if (usingLanguageAsset != null)
			{
				// Unload(true) also destroys objects already loaded from the old bundle.
				usingLanguageAsset.Unload(true);
			}
			usingLanguageAsset = assetBundle;
		}
		catch (Exception err)
		{
			Debug.LogError("[LocalLanguage] load language " + curLanguage + "failed error " + err);
		}

		// The callback runs even when loading failed. OnLanguageAssetLoad then finds no text and
		// logs an error.
		if (callBack != null)
		{
			callBack();
		}
	}

	private string GetCurLanguage()
	{
		// A saved choice takes precedence over the system language. For example, a system language
		// of Chinese becomes "chinesesimplified", which is returned only if langlist contains that
		// exact lower-case name; otherwise defaultLanguage is returned.
		string language = EpicPrefs.GetString(CacheLanguageKey);
		if (string.IsNullOrEmpty(language))
		{
			language = Application.systemLanguage.ToString();
			if (language.ToLower() == "chinese")
			{
				language = "chinesesimplified";
			}
		}

		if (!string.IsNullOrEmpty(language))
		{
			language = language.ToLower();
		}

		if (string.IsNullOrEmpty(language))
		{
			Debug.Log("LocalLanguage system language is null");
			return defaultLanguage;
		}

		if (languagesNames.Length == 0)
		{
			Debug.LogError("LocalLanguage languagesNames length is 0");
			return null;
		}

		bool contain = Array.IndexOf(languagesNames, language) >= 0;
		if (contain)
		{
			return language;
		}
		else
		{
			return defaultLanguage;
		}
	}

    public void OnLanguageAssetLoad()
    {
		if (loadedBinaryTextAsset == null)
		{
			Debug.LogError("localized text is not loaded");
			return;
		}

		Dictionary<string, string> dictionary = ReadDictionary(loadedBinaryTextAsset.text);

		Localization.Set(loadedBinaryTextAsset.name, dictionary);

		// Cleared so that a later call without a fresh load logs an error instead of reapplying
		// old text.
		loadedBinaryTextAsset = null;

		isInited = true;
	}

	/// <summary>
	/// Read the contents of the specified text asset and return a dictionary.
	/// </summary>

	public Dictionary<string, string> ReadDictionary(string txt)
	{
		Dictionary<string, string> dict = new Dictionary<string, string>();
		char[] equalSign = new char[] { '=' };
		// Lines are split on \n only, so a trailing \r from CRLF text stays on each line until
		// Trim removes it.
		string[] arr = txt.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);

		foreach (string li in arr)
		{
			if (li == null)
			{
				break;
			}
			else if (li.StartsWith("//"))
			{
				continue;
			}

			// Splits at the first '=' only, so values may contain '='. For example, "title = A=B"
			// gives key "title" and value "A=B". Lines with nothing before or after the '=' are
			// skipped, and a repeated key keeps its last value.
			string[] values = li.Split(equalSign, 2, StringSplitOptions.RemoveEmptyEntries);

			if (values.Length == 2)
			{
				string key = values[0].Trim();
				string val = values[1].Trim().Replace("\\n", "\n");
				dict[key] = val;
			}
		}

		return dict;
	}
}
