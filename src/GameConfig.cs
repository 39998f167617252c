/*
 * Chooses the login and announcement endpoints from GameManager flags, with one constant per
 * server choice and a query suffix for test login.
 */
using UnityEngine;

public class GameConfig
{
	const string loginQaUrl = "http://192.168.3.16:8080/dm-web/gateway";
	const string loginOutUrl = "https://login.cardgame.example/dm-web/gateway";
	const string loginLocalUrl = "http://127.0.0.1:8080/dm-web/gateway";
	public const string loginExtend = "?type=TestLogin&data=";

	/// <summary>
	/// localHost picks this machine's server, outLine the external one; otherwise the LAN test
	/// server is used.
	/// </summary>
	public static string loginUrl
	{
		get
		{
			if(GameManager.Instance.localHost)
			{
				return loginLocalUrl;
			}
			if(GameManager.Instance.outLine)
			{
				return loginOutUrl;
			}
			else
			{
				return loginQaUrl;
			}
		}
	}

	const string announceQaUrl = "http://192.168.3.16:8080/dm-web/announce.txt";
	const string announceLocalUrl = "http://127.0.0.1:8080/dm-web/announce.txt";
	const string announceOutUrl = "https://login.cardgame.example/dm-web/announce.txt";
	/// <summary>
	/// Selection works like loginUrl: localHost is checked first and wins even when outLine is also
	/// set, and with both off the LAN test server is used.
	/// </summary>
	public static string announceUrl
	{
		get
		{
			if(GameManager.Instance.localHost)
			{
				return announceLocalUrl;
			}
			if(GameManager.Instance.outLine)
			{
				return announceOutUrl;
			}
			else
			{
				return announceQaUrl;
			}
		}
	}

	public const string questionUrl = "https://wj.qq.com/s2/5184343/7eea";
}
