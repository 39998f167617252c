using LitJson;
using FengBao;
using UnityEngine;

/// <summary>
/// Fills every data center from the staticdatacenter bundle, which holds one TextAsset per table
/// named after its row class: a JSON array of rows.
/// </summary>
public static class StaticDataCenter
{
    public static void InitDataMap()
    {
        InitData<VOPanel>(new VOPanelDataCenter());
        InitData<VOLevel>(new VOLevelDataCenter());
        InitData<VOPage>(new VOPageDataCenter());
        InitData<VOPinTu>(new VOPinTuDataCenter());
        InitData<VORole>(new VORoleDataCenter());
        InitData<VOShake>(new VOShakeDataCenter());
        InitData<VOStory>(new VOStoryDataCenter());
        InitData<VOStoryGroup>(new VOStoryGroupDataCenter());
        InitData<VOUIEffect>(new VOUIEffectDataCenter());
        InitData<VOEvent>(new VOEventDataCenter());
        InitData<VOConstant>(new VOConstantDataCenter());
    }

    static void InitData<T>(StaticDataCenterBase dataCenter)
    {
        TextAsset table = SingletonMono<ResourceManager>.Instance.LoadSync("staticdatacenter", typeof(T).Name) as TextAsset;
        T[] rows = JsonMapper.ToObject<T[]>(table.text);
        rows.CopyTo(dataCenter.CreateArray(rows.Length), 0);
        dataCenter.Init();
    }
}
