/*
 * Runs a tile-swap picture puzzle. OnShow resets state, looks up the puzzle record by the id in
 * its first parameter and shows the whole picture; a true second parameter reveals the start
 * button. Tapping start runs a countdown coroutine, after which SplitPic cuts the picture into
 * TileRow by TileLine tiles, shuffles them and lets Update count seconds. Each pair of tapped
 * tiles swaps places, and after every swap StartCheck compares each tile's index with its current
 * slot. The exit buttons hand the elapsed time to the chapter controller.
 */
using System.Collections.Generic;
using UnityEngine;
using Root;
using System.Collections;

public class UIJigsaw : UIPanelBase
{
    UIJigsawView _View;
    /// <summary>
    /// Tile objects kept across rounds for the ClientTools cache helpers; SplitPic hides them
    /// before drawing the tiles for a new round.
    /// </summary>
    List<UIJigsawItem> _Items = new List<UIJigsawItem>();
    /// <summary>
    /// Tiles of the current round in creation order, so list position i holds the tile whose index
    /// is i.
    /// </summary>
    List<UIJigsawItem> _CurItems = new List<UIJigsawItem>();
    /// <summary>
    /// Pending selection: OnClickItem never lets it pass two, and ChangeItem empties it after each
    /// swap.
    /// </summary>
    List<UIJigsawItem> _CurClickItem = new List<UIJigsawItem>();

    VOPinTu _GameData;
    bool _IsGameStart;
    bool _IsGameOver;
    /// <summary>
    /// Seconds since the countdown ended, as a float; only whole seconds are shown.
    /// </summary>
    float _CurGameTime;

    void Awake()
    {
        _View = gameObject.AddComponent<UIJigsawView>();
        ClientTools.ForceGetComponent<UIJigsawItem>(_View.grid_item_UITexture.gameObject);
        _View.topLeft_returnBtn_UIButton.onClick.Add(new EventDelegate(OnClickReturnBtn));
        UIEventListener.Get(_View.start_startBtn_BoxCollider.gameObject).onClick = OnClickGameStartBtn;
        UIEventListener.Get(_View.result_confirmBtn_BoxCollider.gameObject).onClick = OnClickExitBtn;
        UIEventListener.Get(_View.endBtns_exitBtn_BoxCollider.gameObject).onClick = OnClickExitBtn;
    }

    public override void OnShow(params object[] paramsList)
    {
        // The reset comes first, so even an early close leaves no tiles, selection or time from a
        // previous round.
        ClearData();
        if (paramsList == null || paramsList.Length < 1)
        {
            CloseWithAni();
            return;
        }

        // The first parameter must be a boxed int puzzle id; any other type throws on the cast.
        int itemId = (int)paramsList[0];
        _GameData = VOPinTuDataCenter.GetTemplateVO(itemId, true);

        if (_GameData == null)
        {
            CloseWithAni();
            return;
        }

        InitUI();
        // Without a true second parameter the picture stays behind the mask and the start button
        // stays hidden.
        if (paramsList.Length >= 2 && (bool)paramsList[1])
        {
            GameStart();
        }
    }

    void InitUI()
    {
        // Stops a countdown left from a previous showing, so it cannot split the new picture.
        this.StopAllCoroutines();
       SingletonMono<ResourceManager>.Instance.LoadAsset<Texture>(_GameData.Pic,_GameData.Pic, OnLoadPic);
        _View.UIJigsaw_mask_BoxCollider.gameObject.SetActive(true);
        _View.UIJigsaw_start_Transform.gameObject.SetActive(false);
        _View.UIJigsaw_result_UIPanel.gameObject.SetActive(false);
        _View.bottomRight_endBtns_UIGrid.gameObject.SetActive(false);
        _View.top_timeBg_UISprite.gameObject.SetActive(false);
    }

    void OnLoadPic(Object obj)
    {
        if (obj == null)
        {
            return;
        }

        Texture tex = obj as Texture;
        _View.grid_item_UITexture.gameObject.SetActive(true);
        _View.grid_item_UITexture.mainTexture = tex;
    }

    void GameStart()
    {
        _View.UIJigsaw_start_Transform.gameObject.SetActive(true);
        _View.start_startBtn_BoxCollider.gameObject.SetActive(true);
        _View.start_countDown_Transform.gameObject.SetActive(false);
    }

    void OnClickGameStartBtn(GameObject go)
    {
        // A second tap during the scale-out starts the countdown over instead of running two.
        this.StopAllCoroutines();
        StartCoroutine(StartCountDown());
    }

    /// <summary>
    /// The start button shrinks back, then the digits 3, 2 and 1 pop in turn, each followed by a
    /// tick sound and the rest of a second. With a 0.3 s digit-3 tween, that step waits 0.3 s,
    /// plays the tick, then waits 0.7 s more.
    /// </summary>
    IEnumerator StartCountDown()
    {

        _View.start_startBtn_TweenScale.PlayReverse();
        yield return new WaitForSeconds(_View.start_startBtn_TweenScale.duration);
        _View.start_startBtn_TweenScale.gameObject.SetActive(false);
        _View.start_countDown_Transform.gameObject.SetActive(true);
        _View.countDown_timeSpr1_UISprite.gameObject.SetActive(false);
        _View.countDown_timeSpr2_UISprite.gameObject.SetActive(false);
        _View.countDown_timeSpr3_UISprite.gameObject.SetActive(true);
        _View.countDown_timeSpr1_TweenScale.ResetToBeginning();
        _View.countDown_timeSpr2_TweenScale.ResetToBeginning();
        _View.countDown_timeSpr3_TweenScale.ResetToBeginning();
        _View.countDown_timeSpr3_TweenScale.PlayForward();

        yield return new WaitForSeconds(_View.countDown_timeSpr3_TweenScale.duration);
        SingletonMono<SoundManager>.Instance.PlaySoundEffect("sound_box_2");
        yield return new WaitForSeconds(1 - _View.countDown_timeSpr3_TweenScale.duration);
        _View.countDown_timeSpr2_UISprite.gameObject.SetActive(true);
        _View.countDown_timeSpr2_TweenScale.PlayForward();
        _View.countDown_timeSpr3_UISprite.gameObject.SetActive(false);
        yield return new WaitForSeconds(_View.countDown_timeSpr2_TweenScale.duration);
        SingletonMono<SoundManager>.Instance.PlaySoundEffect("sound_box_2");
        yield return new WaitForSeconds(1 - _View.countDown_timeSpr3_TweenScale.duration);
        _View.countDown_timeSpr1_UISprite.gameObject.SetActive(true);
        _View.countDown_timeSpr1_TweenScale.PlayForward();
        _View.countDown_timeSpr2_UISprite.gameObject.SetActive(false);
        yield return new WaitForSeconds(_View.countDown_timeSpr1_TweenScale.duration);
        SingletonMono<SoundManager>.Instance.PlaySoundEffect("sound_box_2");
        yield return new WaitForSeconds(1 - _View.countDown_timeSpr3_TweenScale.duration);
        _View.UIJigsaw_start_Transform.gameObject.SetActive(false);
        _View.top_timeBg_UISprite.gameObject.SetActive(true);
        _View.UIJigsaw_mask_BoxCollider.gameObject.SetActive(false);
        // The label shows 0 here because _CurGameTime only grows once SplitPic has set
        // _IsGameStart.
        SetTime((int)_CurGameTime);
        SplitPic();
    }

    void SplitPic()
    {
        if (_GameData == null)
        {
            return;
        }

        // Earlier tiles are hidden and the whole picture is replaced by its pieces.
        ClientTools.SetCachedItemHide<UIJigsawItem>(_Items);
        _View.grid_item_UITexture.gameObject.SetActive(false);
        int index = 0;
        // Lines run from the top down because texture y grows upward: with TileLine 3, l = 2 gives
        // y = 2/3, the top band of the picture, and that tile gets index 0.
        for (int l = _GameData.TileLine-1; l >=0; l--)
        {
            for (int r = 0; r < _GameData.TileRow; r++)
            {
                UIJigsawItem item =  ClientTools.GetOneCached<UIJigsawItem>(_Items, _View.UIJigsaw_grid_UIGrid.gameObject, _View.grid_item_UIJigsawItem);
                _CurItems.Add(item);
                // Each tile's uv rect is its fraction of the texture: with TileRow 4, r = 1 gives
                // x = 0.25 and width 0.25.
                float x = r * 1.0f / _GameData.TileRow;
                float y = l * 1.0f / _GameData.TileLine;
                float width = 1.0f / _GameData.TileRow;
                float height = 1.0f / _GameData.TileLine;

                Rect cutRect = new Rect(x, y, width, height);
                // Pixel sizes round up, so a 500 px wide picture in 3 columns gives tiles 167 px
                // wide.
                int w = Mathf.CeilToInt(_View.grid_item_UITexture.width * width);
                int h = Mathf.CeilToInt(_View.grid_item_UITexture.height * height);
                UIJigsawItemData newData = default(UIJigsawItemData);
                newData.index =index;
                newData.rect = cutRect;
                newData.width =w ;
                newData.height = h;
                newData.bg =_GameData.Pic;
                newData.clickDel = OnClickItem;
                newData.dragEndDel = OnDragEndItem;
                // Every tile starts in its own slot, so pos equals index until the shuffle below.
                newData.pos = index;
                item.SetData(newData);
                index++;
            }
        }

        // Cell sizes use integer division: 500 / 3 gives a 166 px pitch.
        _View.UIJigsaw_grid_UIGrid.cellWidth = (int)_View.grid_item_UITexture.width / _GameData.TileRow;
        _View.UIJigsaw_grid_UIGrid.cellHeight = (int)_View.grid_item_UITexture.height / _GameData.TileLine;
        // The grid wraps after TileRow tiles, matching the order in which the rows were created.
        _View.UIJigsaw_grid_UIGrid.maxPerLine = _GameData.TileRow;
        _View.UIJigsaw_grid_UIGrid.Reposition();

        // Shuffle: any tile still in its own slot trades places with a random partner. RandomRange
        // includes both ends, so with 4 tiles tile 0 picks from 1 to 3, and the last tile picks
        // from 0 to 2.
        for (int i = 0; i < _CurItems.Count; i++)
        {
            if (_CurItems[i].GetIndex() == _CurItems[i].GetPos())
            {
                int index2 = 0;
                if (i == _CurItems.Count - 1)
                {
                    index2 = NGUITools.RandomRange(0, _CurItems.Count - 2);
                }
                else
                {
                    index2 = NGUITools.RandomRange(i + 1, _CurItems.Count - 1);
                }
                // The logical pos values are swapped together with the transforms so that they
                // keep matching the on-screen layout; tile i still stands in its own slot i.
                _CurItems[i].SetPos(_CurItems[index2].GetPos());
                _CurItems[index2].SetPos(i);

                Vector3 temp = _CurItems[index2].transform.localPosition;
                _CurItems[index2].transform.localPosition =
                _CurItems[i].transform.localPosition;
                _CurItems[i].transform.localPosition = temp;
            }
        }

        // The timer in Update runs only after this is set; StartCheck stops it when solved.
        _IsGameStart = true;
    }

    void Update()
    {
        if (!_IsGameOver && _IsGameStart)
        {
            // Time runs only between the end of the countdown and the solved check.
            _CurGameTime += Time.deltaTime;
            SetTime((int)_CurGameTime);
        }
    }

    void SetTime(int sec)
    {
        _View.timeBg_time_UILabel.text = sec + "秒";
    }

    void OnClickItem(UIJigsawItem item)
    {
        // Taps are ignored after the round ends or while two tiles are already held.
        if (_CurClickItem.Count >= 2 || _IsGameOver)
        {
            return;
        }
        if (_CurClickItem.Count == 1)
        {
            // Tapping the selected tile again deselects it instead of swapping it with itself.
            if (_CurClickItem[0] == item)
            {
                item.SetSelect(false);
                _CurClickItem.Clear();
                return;
            }
            _CurClickItem.Add(item);
            ChangeItem();
        }
        else
        {
            _CurClickItem.Add(item);
            item.SetSelect(true);
        }
    }

    void OnDragEndItem(UIJigsawItem item)
    {
    }

    void ChangeItem()
    {
        if (_CurClickItem.Count < 2)
        {
            return;
        }

        // Screen positions and slot numbers are swapped together, so StartCheck judges the layout
        // the player sees.
        Vector3 temp = _CurClickItem[0].transform.localPosition;

        _CurClickItem[0].transform.localPosition = _CurClickItem[1].transform.localPosition;

        _CurClickItem[1].transform.localPosition = temp;

        _CurClickItem[0].SetSelect(false);

        _CurClickItem[1].SetSelect(false);

        int temppos = _CurClickItem[0].GetPos();

        _CurClickItem[0].SetPos(_CurClickItem[1].GetPos());

        _CurClickItem[1].SetPos(temppos);

        _CurClickItem.Clear();
        // The check runs after every swap, with the selection already emptied.
        StartCheck();
    }

    /// <summary>
    /// Once every tile stands in its own slot the round is over: the clock stops, clicks on tiles
    /// are ignored, the result and end buttons show and the level controller is told.
    /// </summary>
    void StartCheck()
    {
        foreach (UIJigsawItem item in _CurItems)
        {
            if (item.GetIndex() != item.GetPos())
            {
                return;
            }
        }
        _IsGameOver = true;
        _View.UIJigsaw_result_UIPanel.gameObject.SetActive(true);
        _View.bottomRight_endBtns_UIGrid.gameObject.SetActive(true);
        // Shown in whole seconds, matching the running clock.
        _View.result_time_UILabel.text = (int)_CurGameTime + "秒";
        ChapterLevelController.Instance.FinishSupperzzleGame(_GameData.ID);
    }

    public void CloseResultPanel()
    {
        _View.UIJigsaw_result_UIPanel.gameObject.SetActive(false);
    }

    void OnClickExitBtn(GameObject go)
    {
        // Hands over the elapsed time with its fraction, not the whole seconds shown on screen.
        ChapterLevelController.Instance.ExitSupperzzleGame(_CurGameTime);
    }

    void OnClickReturnBtn()
    {
        CloseWithAni();
    }

    void ClearData()
    {
        // The _Items cache is kept; only the round's state is reset.
        _CurItems.Clear();
        _GameData = null;
        _CurClickItem.Clear();
        _IsGameStart = false;
        _IsGameOver = false;
        _CurGameTime = 0;
    }
}
