/*
 * Maps a GameState to the scene that loads it and drives one cached loading panel. Every progress
 * and label setter does nothing until ShowLoading has cached the panel.
 */
using UnityEngine;

public class LoadingCtroller {

    public static void LoadScene(GameState state)
    {
        // States outside the two groups load nothing.
        switch(state)
        {
            case GameState.GameStart:
            case GameState.Patch:
            case GameState.ChrCreate:
            case GameState.Login:
                {
                    GameStartScene.LoadScene(state);
                }
                break;
            case GameState.MainGame:
            case GameState.StoryScene:
            case GameState.PVELevel:
                {
                    MainGameScene.LoadScene();
                }
                break;

        }
    }

    private static UILoading loadingPanel;

    public static void ShowLoading(string label, bool showProgress, int pro = 0)
    {
        // Each call re-fetches and re-caches the panel before label and progress are set.
        loadingPanel = SingletonMono<UIManager>.Instance.ShowPanelSync("UILoading") as UILoading;

        SetLog(label);

        ShowProgress(showProgress);

        // Progress starts at 0 and runs toward pro, which defaults to 0.
        SetProgress(0, pro);
    }

    public static void EndLoading()
    {
        if (loadingPanel != null)
        {
            // Only hides the panel; the reference is kept, so later setters still update the
            // hidden panel.
            loadingPanel.gameObject.SetActive(false);
        }
    }

    static void ShowProgress(bool showProgress)
    {
        if (loadingPanel == null)
        { return;}

        loadingPanel.ShowProgress(showProgress);
    }

    public static void SetProgress(int from, int to)
    {
        if (loadingPanel == null)
        { return;}

        loadingPanel.SetProgress(from, to);
    }

    public static void SetProgress(int to)
    {
        if (loadingPanel == null)
        { return; }

        loadingPanel.SetProgress(to);
    }

    public static void SetLog(string label)
    {
        if (loadingPanel == null)
        { return;}

        loadingPanel.SetLogLabel(label);
    }


}
