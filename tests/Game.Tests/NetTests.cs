/*
 * Tests the network layer from raw socket bytes to listeners. Packets built by PacketBundle.ToMsg
 * are fed to SocketMgr's private SplitPackage, and the frames are reassembled there.
 * NetAgentBase.Update then hands queued messages to the callbacks registered with Msghandler.
 * Further tests cover removing a listener while messages are dispatched, messages queued from
 * another thread, DynamicDataHander's duplicate registrations, and TimerManager counting down over
 * engine frames.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using NetTool;
using UnityEngine;
using Xunit;

public class NetTests
{
    static NetTests()
    {
        // The game boots first: a UIManager made before the UI Root exists never finds it.
        World.ToLogin();
    }

    /// <summary>
    /// Gets the private SplitPackage method by reflection and passes it the whole array as one
    /// socket read. If the method is renamed, GetMethod returns null and Invoke throws
    /// NullReferenceException.
    /// </summary>
    static void Split(byte[] bytes)
    {
        typeof(SocketMgr).GetMethod("SplitPackage", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(SocketMgr.Instance, new object[] { bytes, bytes.Length });
    }

    [Fact]
    public void FramesSplitAcrossReadsReachTheirListener()
    {
        var got = new List<MsgRespond>();
        MsgCallback listener = msg => got.Add(msg);
        // Id 2 has no game handler, which a booted game (World) would run as well.
        Msghandler.RegisterListener(2, listener);
        byte[] first, second;
        PacketBundle.ToMsg(2, new NetGCJoinGame { Role = true, ServerTime = 1234 }, out first, 7);
        PacketBundle.ToMsg(2, new NetGCJoinGame { ServerTime = 99 }, out second);
        var stream = new List<byte>(first);
        stream.AddRange(second);
        // If the first frame is N bytes long, the first read carries N + 10 bytes, which ends
        // partway into the second frame. The second read carries the remaining second.Length - 10
        // bytes.
        Split(stream.GetRange(0, first.Length + 10).ToArray());
        Split(stream.GetRange(first.Length + 10, second.Length - 10).ToArray());
        // The assertions below expect the callbacks to have run by this point, so messages must be
        // delivered during Update.
        NetAgentBase.Instance.Update();
        // The listener is removed before the assertions, so it is gone even if one fails; other
        // tests register on id 2 too.
        Msghandler.RemoveListener(2, listener);

        Assert.Equal(2, got.Count);
        Assert.Equal(7, got[0].serialNum);
        NetGCJoinGame join = NetGCJoinGame.Parser.ParseFrom(got[0].msgBody);
        Assert.True(join.Role);
        Assert.Equal(1234, join.ServerTime);
        Assert.Equal(99, NetGCJoinGame.Parser.ParseFrom(got[1].msgBody).ServerTime);
    }

    [Fact]
    public void AListenerThatRemovesItselfLeavesTheNextOneItsMessage()
    {
        var got = new List<string>();
        MsgCallback once = null, other = m => got.Add("other");
        // The first message must reach both listeners even though "once" removes itself during
        // dispatch. The second message reaches only "other".
        once = m => { got.Add("once"); Msghandler.RemoveListener(2, once); };
        Msghandler.RegisterListener(2, once);
        Msghandler.RegisterListener(2, other);
        Msghandler.HandleMsg(new MsgRespond { msgId = 2 });
        Msghandler.HandleMsg(new MsgRespond { msgId = 2 });
        Msghandler.RemoveListener(2, other);
        Assert.Equal(new[] { "once", "other", "other" }, got);
    }

    [Fact]
    public void MessagesQueuedByTheSocketThreadAllReachTheirListener()
    {
        int got = 0;
        MsgCallback listener = m => got++;
        Msghandler.RegisterListener(2, listener);
        // This thread queues 100000 messages while the test thread keeps calling Update. The count
        // must come out exact, so none may be lost or delivered twice between the two threads.
        var socket = new Thread(() => { for (int i = 0; i < 100000; i++) NetAgentBase.Instance.AnalyticalMsg(2, 0, new byte[0]); });
        socket.Start();
        while (socket.IsAlive) NetAgentBase.Instance.Update();
        // This last Update delivers whatever was queued after the loop's final pass.
        NetAgentBase.Instance.Update();
        Msghandler.RemoveListener(2, listener);
        Assert.Equal(100000, got);
    }

    [Fact]
    public void DataListenersRegisterOnceAndUnregister()
    {
        int calls = 0;
        VariableAction listener = p => calls += (int)p[0];
        DynamicDataHander.Register(DataType.JoinGame, listener);
        // The second Register of the same delegate must be ignored. The single ReceiveData then
        // adds 1 once, and after UnRegister the second ReceiveData adds nothing.
        DynamicDataHander.Register(DataType.JoinGame, listener);
        DynamicDataHander.ReceiveData(DataType.JoinGame, 1);
        DynamicDataHander.UnRegister(DataType.JoinGame, listener);
        DynamicDataHander.ReceiveData(DataType.JoinGame, 1);
        Assert.Equal(1, calls);
    }

    [Fact]
    public void TimerCountsDownOverFramesAndEndsOnce()
    {
        var left = new List<int>();
        GameObject owner = new GameObject("timerOwner");
        // The end is an absolute time in whole seconds. For example, at 5.2 s since startup the
        // end is 9, which leaves between 3 and 4 seconds to count.
        int end = Mathf.CeilToInt(Time.realtimeSinceStartup) + 3;
        SingletonMono<TimerManager>.Instance.AddTimerCounter("test", end, (t, o) => left.Add(t), TimerType.Second, owner);
        EngineHost.Run(4);
        Assert.Contains(2, left);
        Assert.Equal(0, left[left.Count - 1]);
        // The callback must report 0 exactly once, after which the timer is no longer found by
        // name.
        Assert.Single(left.FindAll(t => t == 0));
        Assert.Null(SingletonMono<TimerManager>.Instance.GetTimerCounter("test"));
        Object.Destroy(owner);
    }
}
