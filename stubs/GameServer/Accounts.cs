// Stands in for the game's servers: each account's state, kept in memory while the program runs.
using System;
using System.Collections.Generic;
using System.Linq;
using PBMessage;

class Account
{
    // Stamina as the client's tables give it: VOConstant row 5 (seconds per refill), 6 (one point
    // per refill) and rows 7-15 (meal windows: start hour, end hour exclusive, reward).
    public const int MaxPower = 100, StartPower = 80, RegenMs = 300 * 1000;
    static readonly int[][] Meals = { new[] { 12, 14, 20 }, new[] { 18, 20, 20 }, new[] { 21, 23, 20 } };

    public static readonly object Lock = new object();
    static readonly Dictionary<string, Account> byUser = new Dictionary<string, Account>();

    public long Id;
    public string Token, Role;
    public int Power;
    long nextMs;
    DateTime recvDay;
    int todayRecv;
    int curChapter = 1, maxChapter = 1, openGroup;
    readonly Dictionary<int, SortedDictionary<int, int>> stars = new Dictionary<int, SortedDictionary<int, int>>();
    readonly Dictionary<int, SortedDictionary<int, List<int>>> steps = new Dictionary<int, SortedDictionary<int, List<int>>>();
    readonly HashSet<int> passed = new HashSet<int>();

    public static long NowMs() { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }

    /// <summary>The gateway's TestLogin: the account of this username, made on first use, with a new token.</summary>
    public static Account Login(string user)
    {
        Account a;
        if (!byUser.TryGetValue(user, out a))
            byUser.Add(user, a = new Account { Id = byUser.Count + 1 });
        a.Token = Guid.NewGuid().ToString("N");
        return a;
    }

    public static Account ByToken(string token)
    {
        return string.IsNullOrEmpty(token) ? null : byUser.Values.FirstOrDefault(a => a.Token == token);
    }

    /// <summary>0, or NetGCCreateRole's error code: AGAIN when the role exists, WORD for an empty name.</summary>
    public int CreateRole(string name)
    {
        if (Role != null) return 1;
        if (string.IsNullOrEmpty(name)) return 2;
        Role = name;
        Power = StartPower;
        nextMs = NowMs() + RegenMs;
        return 0;
    }

    /// <summary>Adds the points due since the last call, one per RegenMs while below the max; true when the power changed.</summary>
    public bool Regen(long now)
    {
        int old = Power;
        while (Power < MaxPower && now >= nextMs)
        {
            Power++;
            nextMs += RegenMs;
        }
        if (Power >= MaxPower) nextMs = now + RegenMs;
        return Power != old;
    }

    public int MsToNext(long now) { return Power < MaxPower ? (int)(nextMs - now) : 0; }

    public PlayerAllData Data(long now)
    {
        return new PlayerAllData
        {
            Panel = new PlayerDataPanel
            {
                PlayerId = Id, Rolename = Role, Power = Power, MaxChapterId = maxChapter,
                PowerRecord = new PlayerPowerRecord { Nextpowertime = MsToNext(now), PowerUpLimit = MaxPower }
            }
        };
    }

    /// <summary>Today's claimed meal rewards, bit 1 &lt;&lt; index; a new day starts with none.</summary>
    public int TodayRecv()
    {
        if (recvDay != DateTime.Today)
        {
            recvDay = DateTime.Today;
            todayRecv = 0;
        }
        return todayRecv;
    }

    /// <summary>0, or 1 bad index, 2 already claimed today, 3 outside the window (server's local hour).</summary>
    public int RecvPower(int index, DateTime now)
    {
        if (index < 0 || index >= Meals.Length) return 1;
        if ((TodayRecv() & 1 << index) != 0) return 2;
        if (now.Hour < Meals[index][0] || now.Hour >= Meals[index][1]) return 3;
        todayRecv |= 1 << index;
        Power += Meals[index][2];
        return 0;
    }

    /// <summary>The steps touched in a group and whether it was passed; the group then waits for its level's pass.</summary>
    public IEnumerable<StoryStep> OpenStory(int group, out bool pass)
    {
        openGroup = group;
        pass = passed.Contains(group);
        SortedDictionary<int, List<int>> s;
        if (!steps.TryGetValue(group, out s)) return Enumerable.Empty<StoryStep>();
        return s.Select(kv => new StoryStep { Stepid = kv.Key, Eventid = { kv.Value } });
    }

    /// <summary>Records the step, and the event unless it is 0, each event once per step (as StoryManager keeps it).</summary>
    public void TouchStory(int group, int step, int ev)
    {
        SortedDictionary<int, List<int>> s;
        if (!steps.TryGetValue(group, out s)) steps.Add(group, s = new SortedDictionary<int, List<int>>());
        List<int> events;
        if (!s.TryGetValue(step, out events)) s.Add(step, events = new List<int>());
        if (ev != 0 && !events.Contains(ev)) events.Add(ev);
    }

    /// <summary>-1 is the current chapter; a chapter id below 1 gives null.</summary>
    public IEnumerable<LevelNode> EnterChapter(ref int chapter)
    {
        if (chapter == -1) chapter = curChapter;
        if (chapter < 1) return null;
        curChapter = chapter;
        SortedDictionary<int, int> s;
        if (!stars.TryGetValue(chapter, out s)) return Enumerable.Empty<LevelNode>();
        return s.Select(kv => new LevelNode { Nodeid = kv.Key, Star = kv.Value });
    }

    /// <summary>
    /// A pass keeps the node's best star, raises the max chapter and passes the story group opened
    /// since the last pass (a story level opens its group, then passes). Returns the node's star.
    /// </summary>
    public int PassLevel(int chapter, int node, int star, bool pass)
    {
        SortedDictionary<int, int> s;
        if (!stars.TryGetValue(chapter, out s)) stars.Add(chapter, s = new SortedDictionary<int, int>());
        int old;
        s.TryGetValue(node, out old);
        if (!pass) return old;
        s[node] = Math.Max(old, star);
        maxChapter = Math.Max(maxChapter, chapter);
        if (openGroup != 0) passed.Add(openGroup);
        openGroup = 0;
        return s[node];
    }
}
