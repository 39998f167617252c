/*
 * Holds server announcements parsed from JSON and picks the set for the player's current language.
 * The nested classes follow the JSON shape: languages hold tabs, and tabs hold notices.
 * ReceiveAnnounceData fills the singleton's announceData, and GetAnnounce reads it afterwards.
 */
using System;
using UnityEngine;

public class AnnounceData
{
    public AnnounceLangData[] announces;
}

public class AnnounceLangData
{
    public string language;
    public AnnounceTabData[] announceTabs;
}

public class AnnounceTabData
{
    public string tab;
    public AnnounceNoticeData[] announceNotices;
}

public class AnnounceNoticeData
{
    public string title;
    public string content;
    public int type;
}

public class AnnounceManager : Singleton<AnnounceManager> {

    public AnnounceData announceData;

    /// <summary>
    /// Static entry point that writes into the singleton; if parsing throws, the error is logged
    /// and the previously stored data stays.
    /// </summary>
    public static void ReceiveAnnounceData(string json)
    {
        try
        {
            Debug.Log(json);
            Instance.announceData = LitJson.JsonMapper.ToObject<AnnounceData>(json);
        }
        catch (Exception e)
        {
            Debug.LogError("[AnnounceManager] error:" + e);
        }
    }

    public AnnounceLangData  GetAnnounce()
    {
        if(announceData == null)
        {
            return null;
        }
        for (int i = 0; i < announceData.announces.Length; i++)
        {
            // Codes are lowercased before comparing, so "EN" matches "en"; the first match wins,
            // and null means no language matched.
            if (announceData.announces[i].language.ToLower() == LocalLanguage.curLanguage.ToLower())
            {
                return announceData.announces[i];       
            }
        }

        return null;

    }
}
