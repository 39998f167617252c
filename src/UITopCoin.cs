/*
 * Shows a top bar whose vitality, coin and announce entries are switched on by up to three bool
 * arguments to OnShow, after which a grid lays them out again. The vitality entry registers for
 * updates when it is shown, and it is told to close when this panel closes.
 */
using UnityEngine;

public class UICoinItem : MonoBehaviour
{
    public void OnShow()
    {
        gameObject.SetActive(true);
    }
}
public class UITopCoin : UIPanelBase
{
    private UIVitalityItem vitality;
    private UICoinItem coinItem;
    private GameObject announce;
	private UIGrid grid;

    private void Awake()
    {
        vitality = ClientTools.GetChildComponent<UIVitalityItem>(gameObject, "grid/vitality");
        coinItem = ClientTools.GetChildComponent<UICoinItem>(gameObject, "grid/coin");
        announce = ClientTools.GetChild(gameObject, "grid/announce");
		grid = ClientTools.GetChildComponent<UIGrid>(gameObject, "grid");

        ClientTools.GetChildComponent<UIButton>(announce, "icon").onClick.Add(new EventDelegate(OnClickAnnounce));
    }

    public override void OnShow(params object[] paramsList)
    {
        // With no flags at all, the panel closes itself instead of showing.
        if (paramsList == null || paramsList.Length == 0) {
            CloseSelf();
            return;
        }
        base.OnShow(paramsList);

        // All three entries start hidden so that entries from an earlier show do not linger; each
        // flag passed must be a boxed bool, or the cast throws.
        vitality.gameObject.SetActive(false);
        coinItem.gameObject.SetActive(false);
        announce.SetActive(false);
        if (paramsList.Length > 0 && (bool)paramsList[0]) {
            vitality.OnShow();
        }
        if (paramsList.Length > 1 && (bool)paramsList[1]) {
            coinItem.OnShow();
        }
        if (paramsList.Length > 2 && (bool)paramsList[2]) {
            announce.SetActive(true);
        }
		// Asks the grid to lay out its children again now that their visibility has changed.
		grid.repositionNow = true;
    }

    public override void OnClose()
    {
        base.OnClose();
        if (vitality != null) {
            vitality.OnClose();
        }
    }

    void OnClickAnnounce()
    {
        SingletonMono<UIManager>.Instance.ShowPanel("UIAnnounce");
    }
}
