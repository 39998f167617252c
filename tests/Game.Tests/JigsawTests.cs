/*
 * Plays the nine-tile jigsaw of level 10102 through its own UI. Start enters the level through
 * ChapterLevelController, ends the opening story, taps start the given number of times and waits
 * for the timer bar, then returns the tiles that are active. Slot turns a tile's local position
 * back into a grid index. Tests use it to compare where a tile really stands with what GetPos
 * reports, and GetIndex with the place the tile belongs. Tests swap tiles with two clicks, drag
 * through the tile's UIEventListener and read the timer labels on the panel.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class JigsawTests
{
    /// <summary>
    /// Looked up again on each use through UIManager, so it always reads the window that is
    /// currently shown.
    /// </summary>
    static Transform Panel => SingletonMono<UIManager>.Instance.GetWindow("UISupperzzle").transform;

    /// <summary>Level 10102 entered as the chapter's reply does, its opening dialogue over, start clicked, the countdown run.</summary>
    static UIJigsawItem[] Start(int taps = 1)
    {
        World.ToMainCity();
        ChapterLevelController.Instance.EnterChapterLevel(1, 10102);
        EngineHost.RunUntil(() => World.Shown("UIMiniStory"), 10);
        ChapterLevelController.Instance.ExitStory(2001);
        EngineHost.RunUntil(() => World.Shown("UISupperzzle"), 10);
        // A 0.1 s frame follows each tap, so with two taps the second one lands while the first
        // countdown is already running.
        for (int i = 0; i < taps; i++, EngineHost.Frame(0.1f)) UICamera.Click(Panel.Find("start/startBtn").gameObject);
        EngineHost.RunUntil(() => Panel.Find("top/timeBg").gameObject.activeSelf, 10);
        return Panel.Find("grid").GetComponentsInChildren<UIJigsawItem>().Where(t => t.gameObject.activeSelf).ToArray();
    }

    /// <summary>The grid slot a tile stands in, read off its position.</summary>
    static int Slot(UIJigsawItem tile)
    {
        UIGrid grid = Panel.Find("grid").GetComponent<UIGrid>();
        Vector3 p = tile.transform.localPosition;
        // Rows grow downward, so y is negated. For example, with maxPerLine 3, a tile at
        // (2·cellWidth, −cellHeight) is in slot 1·3 + 2 = 5.
        return Mathf.RoundToInt(-p.y / grid.cellHeight) * grid.maxPerLine + Mathf.RoundToInt(p.x / grid.cellWidth);
    }

    [Fact]
    public void TheShuffleLeavesNoTileInPlaceAndPosFollowsTheLayout()
    {
        UIJigsawItem[] tiles = Start();
        Assert.Equal(9, tiles.Length);
        Assert.All(tiles, t => Assert.Equal(Slot(t), t.GetPos()));
        Assert.All(tiles, t => Assert.NotEqual(t.GetIndex(), t.GetPos()));
    }

    [Fact]
    public void ASecondTapOnStartRunsOneCountdown()
    {
        UIJigsawItem[] tiles = Start(2);
        int[] layout = tiles.Select(t => t.GetPos()).ToArray();
        // The layout read after the countdown must still hold half a second later, with the same
        // nine tiles.
        EngineHost.Run(0.5f);
        Assert.Equal(9, tiles.Length);
        Assert.Equal(layout, tiles.Select(t => t.GetPos()));
    }

    [Fact]
    public void ADraggedTileFollowsThePointer()
    {
        UIJigsawItem tile = Start()[0];
        Vector3 from = tile.transform.localPosition;
        UIEventListener drag = UIEventListener.Get(tile.gameObject);
        // Two drags of (5, −2) move the tile by their sum, (10, −4), from where it started.
        drag.onDrag(tile.gameObject, new Vector2(5, -2));
        drag.onDrag(tile.gameObject, new Vector2(5, -2));
        Assert.Equal(from + new Vector3(10, -4, 0), tile.transform.localPosition);
    }

    [Fact]
    public void TwoClickedTilesSwapPlacesAndPos()
    {
        UIJigsawItem[] tiles = Start();
        UIJigsawItem a = tiles[0], b = tiles[1];
        int posA = a.GetPos(), posB = b.GetPos();
        UICamera.Click(a.gameObject);
        UICamera.Click(b.gameObject);
        Assert.Equal(new[] { posB, posA }, new[] { a.GetPos(), b.GetPos() });
        Assert.Equal(new[] { posB, posA }, new[] { Slot(a), Slot(b) });
    }

    [Fact]
    public void SolvingEndsTheRoundAndExitPassesTheLevel()
    {
        UIJigsawItem[] tiles = Start();
        foreach (UIJigsawItem tile in tiles)
        {
            // This finds the tile standing where this one belongs. Clicking both swaps them, so
            // each swap puts at least this tile home.
            UIJigsawItem there = tiles.FirstOrDefault(t => t.GetPos() == tile.GetIndex());
            if (there == tile) continue;
            UICamera.Click(tile.gameObject);
            UICamera.Click(there.gameObject);
        }
        // The settle dialogue shows over the result; the clock has stopped.
        Assert.True(Panel.Find("result").gameObject.activeSelf);
        Assert.True(World.Shown("UIMiniStory"));
        string time = Panel.Find("top/timeBg/time").GetComponent<UILabel>().text;
        // Two seconds later the bar's time and the result's time both still read the same value,
        // so the clock stopped when the puzzle was solved.
        EngineHost.Run(2);
        Assert.Equal(time, Panel.Find("top/timeBg/time").GetComponent<UILabel>().text);
        Assert.Equal(time, Panel.Find("result/time").GetComponent<UILabel>().text);

        UICamera.Click(Panel.Find("bottomRight/endBtns/exitBtn").gameObject);
        Assert.True(EngineHost.RunUntil(() => !World.Shown("UISupperzzle"), 10));
        // Exiting records the level, so the chapter manager now has an entry for 10102.
        Assert.NotNull(ChapterManager.Instance.GetLevelInfo(1, 10102));
    }
}
