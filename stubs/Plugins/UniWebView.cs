// Stands in for the UniWebView plug-in's component: a web view is a host program, so this one records what it is asked and logs the URL.
using UnityEngine;

public class UniWebView : MonoBehaviour
{
    public bool cacheCleaned, shown;
    public string url;

    public void CleanCache() { cacheCleaned = true; }
    public void Show() { shown = true; }

    public void Load(string url)
    {
        this.url = url;
        Debug.Log("[UniWebView] load " + url);
    }
}
