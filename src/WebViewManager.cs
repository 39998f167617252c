/*
 * Keeps one lazily created web view and opens URLs in it, clearing its cache before each reuse.
 */
using UnityEngine;

public class WebViewManager {

	static UniWebView view;

	public static void CreateUniWebView()
	{
		if (view == null)
		{
			view = (GameObject.Instantiate(Resources.Load("Prefab/WebView/UniWebView")) as GameObject).GetComponent<UniWebView>();
		}
	}

	public static void OpenUrl(string url)
	{
		if (view == null)
		{
			CreateUniWebView();
		}
		else
		{
			view.CleanCache();
		}

		// An empty URL still creates or clears the view but shows nothing.
		if (string.IsNullOrEmpty(url))
		{
			return;
		}

		Debug.Log("[web view] open url: " + url);

		view.Show();
		view.Load(url);
	}
}
