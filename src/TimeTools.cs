/*
 * Static helpers that convert between millisecond delays, Unix-second timestamps and DateTime.
 * They also format durations as HH:MM:SS or as rough localized "N units ago" text. GetTimeSpanStr
 * reuses one static StringBuilder and clears it at the start of each call.
 */
using System;
using System.Text;

public class TimeTools
{
	static StringBuilder _TimeStrBuilder = new StringBuilder();

	/// <summary>
	/// 获取到达时间
	/// </summary>
	/// <param name="delay">延迟时间(毫秒)</param>
	/// <returns></returns>
	static public DateTime GetReachTime(long delay)
	{
		DateTime now = DateTime.Now;

		// TimeSpan ticks are 100 ns, so milliseconds are multiplied by 10000. For example, a delay
		// of 1500 adds 1.5 s.
		TimeSpan ts = new TimeSpan(delay * 10000);

		return now + ts;
	}

	/// <summary>
	/// 相差时间
	/// </summary>
	static public TimeSpan DelayTime(DateTime reachTime)
	{
		DateTime now = DateTime.Now;

		return reachTime - now;
	}

	public static string GetRoughTimeStr(long timeStamp)
	{
		// Seconds since 1970 taken from UTC now. A timestamp in the future returns an empty
		// string.
		long currentTimeStamp = TimeTools.GetTimeStampByDateTime(System.DateTime.UtcNow);

		if (currentTimeStamp < timeStamp)
		{
			return string.Empty;
		}

		long delay = currentTimeStamp - timeStamp;

		// Integer division truncates: 3599 gives 59 minutes, 3601 gives 1 hour and 172800 gives 2
		// days. The unit and "ago" words come from LocalLanguage.
		if (delay <= 3600)//1小时以內
		{
			return (delay / 60) + LocalLanguage.Get("minute") + LocalLanguage.Get("ago");
		}
		else if (delay <= 86400)// 24小时以内
		{
			return (delay / 3600) + LocalLanguage.Get("hour") + LocalLanguage.Get("ago");
		}
	
		return (delay / 86400) + LocalLanguage.Get("day") + LocalLanguage.Get("ago");
	}

	public static long GetTimeStampByDateTime(System.DateTime date)
	{
		DateTime date1970 = new DateTime(1970, 1, 1, 0, 0, 0);

		// The long cast drops fractional seconds.
		return (long)((TimeSpan)(date - date1970)).TotalSeconds;
	}

	public static DateTime GetDateTime(long timeStamp)
	{
		DateTime date1970 = new DateTime(1970, 1, 1, 0, 0, 0, 0);

		date1970 = DateTime.SpecifyKind(date1970, DateTimeKind.Utc);

		// The result has Kind Utc. For example, 86400 gives one day after the epoch.
		return date1970.AddSeconds(timeStamp);
	}

	public static string GetTimeByInt(int time)
	{
		// Negative seconds give all zeros. For example, 3725 gives "01:02:05".
		if(time < 0)
			return "00:00:00";
		return GetTimeSpanStr(TimeSpan.FromSeconds(time));
	}

	public static string GetTimeSpanStr(TimeSpan timeSpan)
	{
		if (_TimeStrBuilder == null)
			_TimeStrBuilder = new StringBuilder();

		_TimeStrBuilder.Remove(0, _TimeStrBuilder.Length);

		// TotalHours keeps counting past a day, so 26 h 5 min gives "26:05:00". Negative parts are
		// clamped to 0 and single digits get a leading zero.
		int value = (int)timeSpan.TotalHours;
		value = value >= 0 ? value : 0;

		if (value < 10)
		{
			_TimeStrBuilder.Append("0" + value);
		}
		else
		{
			_TimeStrBuilder.Append(value);
		}

		if (timeSpan.Minutes < 10)
		{
			value = timeSpan.Minutes >= 0 ? timeSpan.Minutes : 0;

			_TimeStrBuilder.Append(":" + "0" + value);
		}
		else
		{
			value = timeSpan.Minutes >= 0 ? timeSpan.Minutes : 0;
			_TimeStrBuilder.Append(":" + value);
		}

		if (timeSpan.Seconds < 10)
		{
			value = timeSpan.Seconds >= 0 ? timeSpan.Seconds : 0;

			_TimeStrBuilder.Append(":" + "0" + value);
		}
		else
		{
			value = timeSpan.Seconds >= 0 ? timeSpan.Seconds : 0;
			_TimeStrBuilder.Append(":" + timeSpan.Seconds);
		}

		return _TimeStrBuilder.ToString();
	}
}
