/*
 * Tests the startup path against a patch server on this machine, and the asset bundle reference
 * counts that later loads rely on. CheckVersion's outcome is driven by the "patchlist" entry in
 * EpicPrefs, which these tests rewrite; a save failure is forced by putting a directory where a
 * patch file belongs. The bundle tests measure counts relative to what other tests already hold.
 * Each of them also checks that a release made through ResourceManager, UISpriteCtrl or
 * Object.Destroy brings the count back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using LitJson;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

public class StartUpTests
{
    static VersionMgr Version => SingletonMono<VersionMgr>.Instance;
    static ResourceManager Resource => SingletonMono<ResourceManager>.Instance;

    /// <summary>The bundle's references; 0 when it is not loaded.</summary>
    static int Count(string bundle)
    {
        string error;
        LoadedAssetBundle loaded = AssetBundleManager.GetLoadedAssetBundle(bundle, out error);
        // Only whether a bundle came back is checked; the error text is ignored.
        return loaded == null ? 0 : loaded.m_ReferencedCount;
    }

    [Fact]
    public void StartUpDownloadsThePatchAndReachesLogin()
    {
        Assert.True(World.ToLogin());
        Assert.True(File.Exists(ResPath.persistentURL + "announce"));
        Assert.True(Version.IsCached("announce"));
        // The announcement panel over the login screen loads its background from the patched copy.
        Assert.True(EngineHost.RunUntil(() => EngineHost.Log.Contains("LoadAssetAsync : " + ResPath.persistentURL + "/announce"), 60));
        UITools.ShowTextTip("TextTip12");
    }

    /// <summary>
    /// The server lists resVersion 1.0.1; the cached patch list (its version, and whether its hash
    /// of the one bundle is stale) decides between a forced update, a skip and a download.
    /// </summary>
    [Theory]
    [InlineData("0.9.9", true, "force")]   // a or b behind the server
    [InlineData("1.0.2", true, "none")]    // ahead: Skip, even the stale bundle stays
    [InlineData("1.0.1", true, "notice")]  // same: Normal, the changed bundle is offered
    [InlineData("1.0.1", false, "none")]   // Normal, but nothing new: no notice
    public void VersionCheckFollowsTheCachedPatchList(string resVersion, bool stale, string outcome)
    {
        World.ToLogin();
        // The server's list is used as the cached list, with its resVersion replaced and, when
        // stale, its first file's hash. CheckVersion then compares the server's list against this
        // copy.
        PatchList cached = JsonMapper.ToObject<PatchList>(new WebClient().DownloadString("http://127.0.0.1:8080/patch/android/"));
        // The real hash is kept so a finished download can be shown to have written it back.
        string hash = cached.patchObjs[0].fileHash;
        cached.resVersion = resVersion;
        if (stale) cached.patchObjs[0].fileHash = "stale";
        EpicPrefs.SetString("patchlist", JsonMapper.ToJson(cached));
        // Both flags are read as the outcome, so values left by an earlier run must be cleared
        // first.
        Version.isDownloadSuccess = Version.isForceNewVersion = false;

        Version.StartCoroutine(Version.CheckVersion());
        EngineHost.RunUntil(() => Version.isDownloadSuccess || Version.isForceNewVersion || World.Shown(UIName.UINotice), 60);
        Assert.Equal(outcome == "force", Version.isForceNewVersion);
        // In the forced case an error line must also appear in the log, which is read under a
        // lock.
        if (outcome == "force") Assert.True(EngineHost.RunUntil(() => { lock (EngineHost.Log) return EngineHost.Log.Contains("Error: [VersionMgr] 更新安装包版本"); }, 5));
        Assert.Equal(outcome == "notice", World.Shown(UIName.UINotice));
        if (outcome == "notice")
        {
            // Pressing sure on the notice starts the download. Afterwards the saved list must hold
            // the server's hash again in place of "stale".
            UICamera.Click(GameObject.Find("UI Root/Camera/UINotice/sure"));
            EngineHost.RunUntil(() => Version.isDownloadSuccess, 60);
            Assert.Contains(hash, EpicPrefs.GetString("patchlist"));
        }
        // A skip and a completed download both count as success; only a forced update does not.
        Assert.Equal(outcome != "force", Version.isDownloadSuccess);
    }

    [Fact]
    public void APatchFileThatCannotBeSavedLeavesTheDownloadUnfinished()
    {
        World.ToLogin();
        PatchList cached = JsonMapper.ToObject<PatchList>(new WebClient().DownloadString("http://127.0.0.1:8080/patch/android/"));
        cached.patchObjs[0].fileHash = "stale";
        EpicPrefs.SetString("patchlist", JsonMapper.ToJson(cached));
        // A directory is put in place of the patch file so that writing the download there fails.
        // The finally block removes it and puts the saved bytes back.
        string file = ResPath.persistentURL + "/" + cached.patchObjs[0].filePath;
        byte[] saved = File.ReadAllBytes(file);
        File.Delete(file);
        Directory.CreateDirectory(file);
        try
        {
            Version.isDownloadSuccess = false;
            Version.StartCoroutine(Version.CheckVersion());
            EngineHost.RunUntil(() => World.Shown(UIName.UINotice), 60);
            UICamera.Click(GameObject.Find("UI Root/Camera/UINotice/sure"));
            EngineHost.Run(1);
            Assert.False(Version.isDownloadSuccess);
            // The cached list still carries "stale", so a later check would offer the file again.
            Assert.Contains("stale", EpicPrefs.GetString("patchlist"));
        }
        finally
        {
            Directory.Delete(file);
            File.WriteAllBytes(file, saved);
        }
    }

    [Fact]
    public void ReadDictionaryTakesKeyValueLines()
    {
        World.ToLogin();
        // The input is parsed as follows. The "//" line is skipped, "A = one" is trimmed to A →
        // one, and the blank line is dropped. "B=x=y\nz" splits at its first '=', and the literal
        // backslash-n becomes a newline. "no sign" is dropped, and the later "A=two" overwrites A.
        Dictionary<string, string> dict = SingletonMono<LocalLanguage>.Instance.ReadDictionary(
            "// A=comment\r\nA = one\r\n\r\nB=x=y\\nz\nno sign\nA=two\n");
        Assert.Equal(new Dictionary<string, string> { { "A", "two" }, { "B", "x=y\nz" } }, dict);
    }

    /// <summary>Other tests may hold the bundle too: counts are taken over what they hold.</summary>
    [Fact]
    public void BundlesCountTheirReferencesAndUnloadAtZero()
    {
        World.ToLogin();
        // Nothing unloads while any load is under way.
        EngineHost.RunUntil(() => !AssetBundleManager.IsLoadingAssets(), 30);
        int held = Count("tex_cg_story_1");
        // Two requests, made while the bundle loads, count twice.
        Object texture = null;
        Resource.LoadAsset<Texture>("tex_cg_story_1", "tex_cg_story_1", o => texture = o);
        Resource.LoadAsset<Texture>("tex_cg_story_1", "tex_cg_story_1", null);
        EngineHost.RunUntil(() => texture != null && !AssetBundleManager.IsLoadingAssets(), 30);
        // Both requests count as references, even the one without a callback.
        Assert.Equal(held + 2, Count("tex_cg_story_1"));

        Resource.UnloadAssetBundle("tex_cg_story_1");
        // Let go and taken again before the frame that would unload it: kept.
        Resource.UnloadAssetBundle("tex_cg_story_1");
        Resource.LoadSync("tex_cg_story_1", "tex_cg_story_1");
        EngineHost.Frame(1 / 30f);
        // The two unloads bring the count back to held, and LoadSync adds one before the frame
        // runs. The frame therefore leaves the bundle loaded, and the loaded texture stays valid.
        Assert.Equal(held + 1, Count("tex_cg_story_1"));
        Assert.True(texture != null);

        Resource.UnloadAssetBundle("tex_cg_story_1");
        EngineHost.RunUntil(() => !AssetBundleManager.IsLoadingAssets(), 30);
        EngineHost.Frame(1 / 30f);
        Assert.Equal(held, Count("tex_cg_story_1"));
        // At no reference the bundle goes, with what it gave.
        Assert.Equal(held == 0, texture == null);

        // Taken synchronously while it still loads: one bundle, with both references.
        held = Count("hero/hero_1");
        Resource.LoadAsset<GameObject>("hero/hero_1", "hero_1", null);
        Assert.NotNull(Resource.LoadSync("hero/hero_1", "hero_1"));
        Assert.True(EngineHost.RunUntil(() => !AssetBundleManager.IsLoadingAssets(), 30));
        Assert.Equal(held + 2, Count("hero/hero_1"));
        // Releases the two references taken above, by count.
        Resource.UnloadAssetBundle("hero/hero_1", 2);
    }

    [Fact]
    public void ALoadWaitsForItsDependenciesAndEndsWhenOneFails()
    {
        World.ToLogin();
        FieldInfo field = typeof(AssetBundleManager).GetField("m_AssetBundleManifest", BindingFlags.NonPublic | BindingFlags.Static);
        object shipped = field.GetValue(null);
        // Builds a manifest through its non-public constructor, from one line naming a dependency
        // "missing" for tex_bg_story_2.
        AssetBundleManager.AssetBundleManifestObject = (AssetBundleManifest)Activator.CreateInstance(typeof(AssetBundleManifest),
            BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { "tex_bg_story_2: missing" }, null);
        AssetBundleLoadAssetOperation load = AssetBundleManager.LoadAssetAsync("tex_bg_story_2", "tex_bg_story_2", typeof(Texture));
        // The shipped manifest is restored right after the load starts. The dependency list
        // recorded for the bundle stays in m_Dependencies, which is why the entry is removed at
        // the end.
        AssetBundleManager.AssetBundleManifestObject = (AssetBundleManifest)shipped;
        Assert.True(EngineHost.RunUntil(load.IsDone, 5));
        // The load must finish within 5 seconds, because a failed dependency ends it, and it must
        // yield no asset.
        Assert.Null(load.GetAsset<Texture>());
        AssetBundleManager.UnloadAssetBundle("tex_bg_story_2");
        ((IDictionary)typeof(AssetBundleManager).GetField("m_Dependencies", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Remove("tex_bg_story_2");
    }

    [Fact]
    public void AnAttachedTextureCallsBackOnceShown()
    {
        World.ToLogin();
        UITexture body = new GameObject("body").AddComponent<UITexture>();
        bool shown = false;
        // The callback sets shown only if the object is active and the material already has
        // _AlphaTex. So it has to run after the texture has been applied.
        ClientTools.AttachUITexture(body, "roleart/art_role_2", "art_role_2", false, () => shown = body.gameObject.activeSelf && body.material.GetTexture("_AlphaTex") != null);
        Assert.True(EngineHost.RunUntil(() => shown, 5));
        Object.Destroy(body.gameObject);
        Resource.UnloadAssetBundle("roleart/art_role_2", 2);
    }

    [Fact]
    public void ASpritesAtlasIsReleasedWithIt()
    {
        World.ToLogin();
        int held = Count("atlas/atlas_chinesesimplified");
        var go = new GameObject("sprite");
        // Components are added while the object is inactive, so UISpriteCtrl already has its
        // atlasName when the object is switched on.
        go.SetActive(false);
        go.AddComponent<UISprite>();
        go.AddComponent<UISpriteCtrl>().atlasName = "atlas_chinesesimplified";
        go.SetActive(true);
        Assert.Equal("atlas_chinesesimplified", go.GetComponent<UISprite>().atlas.name);
        Assert.Equal(held + 1, Count("atlas/atlas_chinesesimplified"));
        Object.Destroy(go);
        // Object.Destroy takes effect at the end of the frame, so frames are run before the count
        // is checked.
        EngineHost.Run(0.1f);
        Assert.Equal(held, Count("atlas/atlas_chinesesimplified"));
    }

    [Fact]
    public void AnInstanceReleasesItsBundleWhenDestroyed()
    {
        World.ToLogin();
        int held = Count("uiprefab/uichapter");
        var panel = (GameObject)Resource.LoadSync("uiprefab/UIChapter", "UIChapter", null, true);
        // The mixed-case name passed to LoadSync must count against the lowercase bundle name that
        // Count looks up.
        Assert.Equal(held + 1, Count("uiprefab/uichapter"));
        Object.Destroy(panel);
        EngineHost.Run(0.1f);
        Assert.Equal(held, Count("uiprefab/uichapter"));
    }
}
