/*
 * Binds one event choice button: SetData stores the event and shows its name, and a click raises
 * ClickStoryEvent with the event's ID.
 */
using UnityEngine;
using FengBao;

public class UIStoryEventItem : MonoBehaviour
{
    private UILabel lbl_name;
    private VOEvent _EventData;

    void Awake()
    {
        lbl_name = gameObject.GetChildComponent<UILabel>("label");
        UIEventListener.Get(gameObject).onClick = OnClickItem;
    }

    public void SetData(VOEvent eventData)
    {
        if (eventData == null)
            return;

        _EventData = eventData;
        lbl_name.text = eventData.name;
    }

    private void OnClickItem(GameObject go)
    {
        DynamicDataHander.ReceiveData(DataType.ClickStoryEvent, _EventData.ID);
    }
}
