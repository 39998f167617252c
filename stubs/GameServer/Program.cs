// Stands in for the game's servers: the start, and HTTP (login gateway, announcements, patch server).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using LitJson;

static class Program
{
    static int HttpPort = 8080, TcpPort = 8000;
    static readonly string dir = AppDomain.CurrentDomain.BaseDirectory;
    // Bundle name (its folder under patch/, lower case) -> the folder zipped.
    static readonly SortedDictionary<string, byte[]> bundles = new SortedDictionary<string, byte[]>();

    /// <summary>Options: --http-port N, --tcp-port N (the gateway's server list names the TCP port).</summary>
    static void Main(string[] args)
    {
        for (int i = 0; i + 1 < args.Length; i += 2)
            if (args[i] == "--http-port") HttpPort = int.Parse(args[i + 1]);
            else if (args[i] == "--tcp-port") TcpPort = int.Parse(args[i + 1]);
        string patch = Path.Combine(dir, "patch");
        foreach (var folder in Directory.GetDirectories(patch, "*", SearchOption.AllDirectories))
            if (Directory.GetFiles(folder).Length > 0)
                bundles.Add(folder.Substring(patch.Length + 1).Replace('\\', '/').ToLowerInvariant(), Zip(folder));
        GameServer.Start(TcpPort);
        var http = new HttpListener();
        http.Prefixes.Add("http://127.0.0.1:" + HttpPort + "/");
        http.Start();
        Console.WriteLine("game server on 127.0.0.1:" + TcpPort + ", http on 127.0.0.1:" + HttpPort);
        while (true)
        {
            var ctx = http.GetContext();
            try { Answer(ctx); }
            catch (Exception e) { Console.WriteLine("http " + ctx.Request.RawUrl + " failed: " + e.Message); }
            ctx.Response.Close();
        }
    }

    /// <summary>Entries in name order with a fixed time, so the same folder always gives the same bytes.</summary>
    static byte[] Zip(string folder)
    {
        var ms = new MemoryStream();
        using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            foreach (var file in Directory.GetFiles(folder).OrderBy(f => f, StringComparer.Ordinal))
            {
                var entry = zip.CreateEntry(Path.GetFileName(file));
                entry.LastWriteTime = new DateTimeOffset(2000, 1, 1, 0, 0, 0, TimeSpan.Zero);
                byte[] bytes = File.ReadAllBytes(file);
                using (var s = entry.Open()) s.Write(bytes, 0, bytes.Length);
            }
        return ms.ToArray();
    }

    static void Answer(HttpListenerContext ctx)
    {
        string path = ctx.Request.Url.AbsolutePath;
        byte[] reply = null;
        if (path == "/dm-web/gateway")
            reply = Encoding.UTF8.GetBytes(Login(ctx.Request.QueryString["type"], ctx.Request.QueryString["data"]));
        else if (path == "/dm-web/announce.txt")
            reply = File.ReadAllBytes(Path.Combine(dir, "announce.json"));
        else if (path.StartsWith("/patch/") && path.IndexOf('/', 7) > 0)
        {
            // /patch/<platform>/ is the list, /patch/<platform>/<bundle> the bundle zipped.
            string name = path.Substring(path.IndexOf('/', 7) + 1);
            if (name == "")
                reply = Encoding.UTF8.GetBytes(PatchList());
            else
                bundles.TryGetValue(name, out reply);
        }
        Console.WriteLine("http " + ctx.Request.RawUrl + " -> " + (reply == null ? "404" : reply.Length + " bytes"));
        if (reply == null)
            ctx.Response.StatusCode = 404;
        else
            ctx.Response.OutputStream.Write(reply, 0, reply.Length);
    }

    /// <summary>TestLogin: the account is the username's (the password is not checked); code 1 for another type, 2 without a username.</summary>
    static string Login(string type, string data)
    {
        string user = null;
        try { user = (string)JsonMapper.ToObject(data ?? "")["username"]; }
        catch (Exception) { }
        int code = type != "TestLogin" ? 1 : string.IsNullOrEmpty(user) ? 2 : 0;
        if (code != 0)
            return JsonMapper.ToJson(new { code });
        Account a;
        lock (Account.Lock) a = Account.Login(user);
        return JsonMapper.ToJson(new
        {
            code,
            serverlist = new[] { new { ip = "127.0.0.1", loadtype = 1, name = "127.0.0.1", port = TcpPort, serverid = 1, newserver = false } },
            playerid = a.Id,
            token = a.Token,
            defserverid = 1
        });
    }

    static string PatchList()
    {
        var md5 = MD5.Create();
        return JsonMapper.ToJson(new
        {
            resVersion = File.ReadAllText(Path.Combine(dir, "patch/version.txt")).Trim(),
            url = "",
            patchObjs = bundles.Select(b => new
            {
                filePath = b.Key,
                fileHash = BitConverter.ToString(md5.ComputeHash(b.Value)).Replace("-", "").ToLowerInvariant(),
                fileSize = b.Value.Length
            }).ToArray()
        });
    }
}
