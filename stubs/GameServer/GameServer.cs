// Stands in for the game's servers: the game server on TCP, in PacketBundle's 31-byte framing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Google.Protobuf;
using PBMessage;
using PBNetWorkMessage;

class GameServer
{
    const byte GC = 44;
    const int HeadLength = 31, MagicNum = 20190326;

    static readonly List<GameServer> live = new List<GameServer>();
    readonly NetworkStream stream;
    Account account;

    GameServer(TcpClient client) { stream = client.GetStream(); }

    public static void Start(int port)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() =>
        {
            while (true)
            {
                var s = new GameServer(listener.AcceptTcpClient());
                new Thread(s.Run) { IsBackground = true }.Start();
            }
        }) { IsBackground = true }.Start();
        new Thread(PushRegen) { IsBackground = true }.Start();
    }

    /// <summary>Stamina regenerates on the server's clock; each change is pushed as id 24.</summary>
    static void PushRegen()
    {
        while (true)
        {
            Thread.Sleep(1000);
            lock (Account.Lock)
                foreach (var s in live)
                    if (s.account != null && s.account.Role != null && s.account.Regen(Account.NowMs()))
                        try { s.PushPower(); }
                        catch (IOException) { } // the connection's own thread sees it closed
        }
    }

    void Run()
    {
        var head = new byte[HeadLength];
        try
        {
            lock (Account.Lock) live.Add(this);
            Send(1, new NetGCSocketSuccess(), 0);
            while (Read(head, HeadLength))
            {
                short msgId = (short)(head[1] << 8 | head[2]);
                int length = Int(head, 3), serial = Int(head, 27);
                var body = new byte[Math.Max(0, length - HeadLength)];
                if (length < HeadLength || !Read(body, body.Length)) break;
                lock (Account.Lock) Handle(msgId, serial, body);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine("tcp  connection closed: " + e.Message);
        }
        finally
        {
            lock (Account.Lock) live.Remove(this);
            stream.Close();
        }
    }

    bool Read(byte[] buf, int count)
    {
        for (int n, off = 0; off < count; off += n)
            if ((n = stream.Read(buf, off, count - off)) <= 0) return false;
        return true;
    }

    static int Int(byte[] b, int i) { return b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3]; }

    void Send(short msgId, IMessage msg, int serial)
    {
        byte[] body = msg.ToByteArray();
        int length = body.Length + HeadLength;
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        w.Write(GC);
        w.Write(IPAddress.HostToNetworkOrder(msgId));
        w.Write(IPAddress.HostToNetworkOrder(length));
        w.Write(IPAddress.HostToNetworkOrder(MagicNum));
        w.Write(IPAddress.HostToNetworkOrder((long)GC + msgId + length + MagicNum));
        w.Write(IPAddress.HostToNetworkOrder(account != null ? account.Id : 0L));
        w.Write(IPAddress.HostToNetworkOrder(serial));
        w.Write(body);
        lock (stream) stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
    }

    void PushPower()
    {
        var sync = new NetGCSyncData();
        sync.Value.Add(new FieldValue { IntValue = account.Power });
        sync.Type.Add(SyncDataType.PowerValue);
        Send(24, sync, 0);
    }

    static TFResult Res(int code) { return new TFResult { Result = code == 0, Code = code }; }

    void Handle(short msgId, int serial, byte[] body)
    {
        Account a = account;
        long now = Account.NowMs();
        int before = a != null ? a.Power : 0;
        // Requests other than join, create role, ping and reconnect need a joined account with a role.
        int code = a != null && a.Role != null ? 0 : 1;
        if (code == 0) a.Regen(now);
        IMessage reply;
        IMessage req = null;
        switch (msgId)
        {
            case 2:
            {
                var m = NetCGJoinGame.Parser.ParseFrom(body); req = m;
                a = account = Account.ByToken(m.Token);
                code = a == null ? (int)NetGCJoinGame.Types.ErrorCode.ErrorToken : 0;
                if (a != null && a.Role != null) a.Regen(now);
                reply = new NetGCJoinGame
                {
                    Result = Res(code), ServerTime = now, Role = a != null && a.Role != null,
                    PlayerData = a != null && a.Role != null ? a.Data(now) : null
                };
                break;
            }
            case 4:
            {
                var m = NetCGCreateRole.Parser.ParseFrom(body); req = m;
                code = a == null ? (int)NetGCCreateRole.Types.ErrorCode.Data : a.CreateRole(m.Name);
                reply = new NetGCCreateRole { Result = Res(code), PlayerData = code == 0 ? a.Data(now) : null };
                break;
            }
            case 6:
            {
                var m = NetCGOpenStory.Parser.ParseFrom(body); req = m;
                var r = new NetGCOpenStory { Result = Res(code), Groupid = m.Groupid };
                if (code == 0)
                {
                    bool pass;
                    r.Step.Add(a.OpenStory(m.Groupid, out pass));
                    r.Pass = pass;
                }
                reply = r;
                break;
            }
            case 8:
            {
                var m = NetCGTouchStory.Parser.ParseFrom(body); req = m;
                if (code == 0) a.TouchStory(m.Groupid, m.Stepid, m.Eventid);
                reply = new NetGCTouchStory { Result = Res(code), Groupid = m.Groupid, Stepid = m.Stepid, Eventid = m.Eventid };
                break;
            }
            case 10:
                reply = new NetGCFlushPower { Result = Res(code), Power = code == 0 ? a.Power : 0, Time = code == 0 ? a.MsToNext(now) : 0 };
                break;
            case 12:
            {
                var m = NetCGRecvPower.Parser.ParseFrom(body); req = m;
                if (code == 0) code = a.RecvPower(m.Index, DateTime.Now);
                reply = new NetGCRecvPower { Result = Res(code), Curpower = a != null ? a.Power : 0, Todayrecv = a != null ? a.TodayRecv() : 0 };
                break;
            }
            case 22:
                reply = new NetGCOpenPowerPanel { Todayrecv = code == 0 ? a.TodayRecv() : 0 };
                break;
            case 16:
            {
                var m = NetCGEnterChapter.Parser.ParseFrom(body); req = m;
                int chapter = m.Chapterid;
                var nodes = code == 0 ? a.EnterChapter(ref chapter) : null;
                if (code == 0 && nodes == null) code = 2;
                var r = new NetGCEnterChapter { Result = Res(code), Chapterid = chapter };
                if (nodes != null) r.LevelNode.Add(nodes);
                reply = r;
                break;
            }
            case 18:
            {
                var m = NetCGEnterLevelNode.Parser.ParseFrom(body); req = m;
                if (code == 0 && (m.Chapterid < 1 || m.Nodeid < 1)) code = 2;
                reply = new NetGCEnterLevelNode { Result = Res(code), Chapterid = m.Chapterid, Nodeid = m.Nodeid };
                break;
            }
            case 20:
            {
                var m = NetCGPassLevelNode.Parser.ParseFrom(body); req = m;
                if (code == 0 && (m.Chapterid < 1 || m.Nodeid < 1)) code = 2;
                int star = code == 0 ? a.PassLevel(m.Chapterid, m.Nodeid, m.Star, m.Pass) : 0;
                reply = new NetGCPassLevelNode { Result = Res(code), Chapterid = m.Chapterid, Nodeid = m.Nodeid, Pass = m.Pass, Star = star };
                break;
            }
            case 1900:
            {
                var m = NetKeepLivePing.Parser.ParseFrom(body); req = m;
                reply = new NetKeepLivePong { Num = m.Num, Time = now };
                break;
            }
            case 1902:
            {
                var m = NetReConn.Parser.ParseFrom(body); req = m;
                var found = Account.ByToken(m.Token);
                if (found != null) account = found;
                reply = new NetReConnResult { Result = Res(found == null ? (int)NetReConnResult.Types.ErrorCode.TokenErr : 0) };
                break;
            }
            default:
                Console.WriteLine("tcp  " + msgId + " unknown, ignored");
                return;
        }
        Console.WriteLine("tcp  " + msgId + " serial " + serial + " " + req + " -> " + (msgId + 1) + " " + reply);
        Send((short)(msgId + 1), reply, serial);
        if (a != null && a == account && a.Role != null && a.Power != before && msgId != 2 && msgId != 4) PushPower();
    }
}
