/*
 * Keeps a scrolling list of chat items on an NGUI panel: items stack downward in arrival order,
 * and `CheckAllChatState` shows or hides each one by its offset from the clip region. Layout
 * changes that must not overlap go through a queue of `CHATCMD` commands. `RunningTask` runs one
 * command at a time, and each command shown here ends by starting a timed `ChatTask`. `TaskUpdate`
 * then interpolates the board, panel, clip region and drag area between two `UIPosInfo` snapshots,
 * and only when that task's time has passed does it run the next command. Drag callbacks, the
 * bottom flags and the show-number limit feed into the same visibility check.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace ChatInfo
{
	[Hotfix]
    public class ChatListUI 
    {
        /// <summary>
        /// Board widget that `SetViewSizeExcu` resizes and moves; its pivot decides which way it
        /// moves when the height changes.
        /// </summary>
        private UIWidget parent;

        private ChatItemManagerBase chatItemManager;

        private ChatWindowUpdate chatWindowUpdate;

        private GameObject chatBorad;

        private GameObject root;

        public UIScrollView chatScrollView;

        public UIPanel chatPanel;

        private UIWidget chatWidget;

        private UIWidget chatDrag;

        //当前选中频道聊天类型
        private byte curClientChatType = 255;

        //当前选中频道私聊对象角色ID
        private uint privateTargetId = 0;

        //总内容高度
        private int totalheight;

        private float chatBoradHeight;

        /// <summary>
        /// Items in insertion order; index 0 is the top of the content.
        /// </summary>
        private List<ChatItemBase> chatItemList = new List<ChatItemBase>();

        /// <summary>
        /// While false, `AddChatItem(ChatMessage)` skips its per-item resize and scroll, so batch
        /// adds can do both once at the end.
        /// </summary>
        private bool needrepos = true;

        //是否拉动聊天框
        private bool scrollviewismove = false;

        private int upUnreadChatNum;

        private int downUnreadChatNum;

        //是否在最底部
        private bool inbottom = true;

        /// <summary>
        /// When true, `ScrollViewisBottom` reports bottom without measuring; dragging clears it.
        /// </summary>
        private bool likebottom = true;

        /// <summary>
        /// -1 means no limit; otherwise the number of newest items used to compute
        /// `shownumlimitprogress`.
        /// </summary>
        private int shownumlimit = -1;

        private float shownumlimitprogress = 0f;

        //是否在跑任务
        private bool waitTag = false;

        //表现调整速度
        private float changeViewLastTick;

        //表现调整速度
        private float changeViewTick;

        /// <summary>
        /// Timed task that `TaskUpdate` is animating; a new `AddTask(UIPosInfo, ...)` call
        /// overwrites it.
        /// </summary>
        private ChatTask curtask;

        //任务
        private List<CHATCMD> tasklist = new List<CHATCMD>();

        //状态
        private enum ChatPosState
        {
            read,
            infieldup,
            infielddown,
            up,
            down,
            hide
        }

        /// <summary>
        /// Snapshot of every layout value `TaskUpdate` interpolates; a task lerps each field from
        /// `beginpos` to `endpos`.
        /// </summary>
        private class UIPosInfo
        {
            public Vector3 boardpos = new Vector3();

            public int boardh;

            public Vector3 panelpos = new Vector3();

            public Vector4 panelrange = new Vector4();

            public Vector2 paneloffset = new Vector2();

            public int dragh;
        }

        /// <summary>
        /// When either position is null, `TaskUpdate` moves nothing and only runs `tickfun`, the
        /// visibility check and the completion steps.
        /// </summary>
        private class ChatTask
        {
            public UIPosInfo beginpos;

            public UIPosInfo endpos;

            public float time;

            public MethodCallback1 beginfun;

            public MethodCallback1 tickfun;

            public MethodCallback1 endfun;
        }

        /// <summary>
        /// Queued command that passes its stored height, pivot and duration to `fun` when dequeued.
        /// </summary>
        private class SetViewCmd : CHATCMD
        {
            public float h;

            public UIWidget.Pivot point;

            public float time;

            public Action<float,UIWidget.Pivot,float> fun;

            public override void excu()
            {
                base.excu();
                fun(h, point, time);
            }
        }

        /// <summary>
        /// Runs the base resize and then `extfun`, which lets `AlignTime` correct the timer after
        /// that resize has started its task.
        /// </summary>
        private class SetViewCmdExt:ChatListUI.SetViewCmd
        {
            public VoidCallBack extfun;

            public override void excu()
            {
                base.excu();
                extfun();
            }
        }

        /// <summary>
        /// Queued command that calls a parameterless callback.
        /// </summary>
        private class SimpleCmd : CHATCMD
        {
            public VoidCallBack fun;

            public override void excu()
            {
                base.excu();
                fun();
            }
        }

        public ChatListUI(ChatItemManagerBase _manager, ChatWindowUpdate _up)
        {
            chatItemManager = _manager;
            chatWindowUpdate = _up;
        }

        /// <summary>
        /// Expects the board to have a child "Scroll View" holding a "Container" with a "Drag"
        /// child; `Find` returning null on a different layout would throw.
        /// </summary>
        public void Init(GameObject _ob)
        {
            chatBorad = _ob;
			chatBoradHeight = chatBorad.GetComponent<UIWidget>().height;

			root = chatBorad.transform.Find("Scroll View").gameObject;

			chatScrollView = root.GetComponent<UIScrollView>();
			// Zero wheel factor turns off mouse-wheel scrolling; only dragging moves the list.
			chatScrollView.scrollWheelFactor = 0f;
			chatScrollView.onDragStarted += OnDragStarted;
			chatScrollView.onStoppedMoving += OnDragFinished;

			chatPanel = root.GetComponent<UIPanel>();

			chatWidget = root.transform.Find("Container").GetComponent<UIWidget>();

            parent = root.transform.parent.GetComponent<UIWidget>();

            chatDrag = chatWidget.transform.Find("Drag").GetComponent<UIWidget>();
        }

        //新频道载入
        public void SwitchChatChannel(List<ChatMessage> _list)
        {
            // Drops queued layout work first, so no old animation acts on the new item set.
            ClearTask();

            OnDragFinished();
            foreach (ChatItemBase item in chatItemList)
            {
                item.Destroy();
            }
            chatItemList.Clear();

            // Resets the limit to -1 (none).
            SetShowNumLimit();

            // Items are added without resizing or animating after each one; the container is sized
            // once and snapped to the bottom afterwards.
            needrepos = false;
            totalheight = 0;
            foreach(ChatMessage s in _list)
            {
                AddChatItem(s);
            }

			chatWidget.SetDimensions(chatWidget.width, totalheight);
            ScrollViewgoBottom();
            needrepos = true;

            CheckAllChatState();
        }

        public void ScrollViewgoTop()
        {
            // An instant jump, so any queued animation is discarded rather than left to fight it.
            ClearTask();

            chatScrollView.ResetPosition();

            inbottom = false;
            likebottom = false;
            CheckAllChatState();
        }

        public void ScrollViewgoBottom()
        {
            ClearTask();

            ScrollViewgoBottomTick();
        }

        /// <summary>
        /// Guard stops a repeated start from attaching `Update` twice.
        /// </summary>
        private void OnDragStarted()
		{
            if(scrollviewismove)
            {
                return;
            }
            // Detaches any earlier `Update` before re-attaching it; while dragging, `Update`
            // re-runs the visibility check every tick.
            OnDragFinished();
			scrollviewismove = true;

            inbottom = false;
            likebottom = false;

			chatWindowUpdate.AttachUpdate(Update);
		}

		/// <summary>
		/// Also hooked to `onStoppedMoving`, so it runs when inertia stops and not when the finger
		/// lifts.
		/// </summary>
		private void OnDragFinished()
		{
            scrollviewismove = false;

			chatWindowUpdate.DettachUpdate(Update);
            // `likebottom` is cleared first because `ScrollViewisBottom` returns true at once
            // while it is set, which would skip the real measurement.
            likebottom = false;
            inbottom = ScrollViewisBottom(200f);
            likebottom = inbottom;
		}

        /// <summary>
        /// True when `likebottom` is set, when the content is no taller than the board, or when
        /// clip height minus clip centre y is within `dis` of `totalheight`.
        /// </summary>
        private bool ScrollViewisBottom(float dis=50f)
        {
            if (likebottom)
            { 
                return true;
            }

            if (chatWidget.height <= chatBorad.GetComponent<UIWidget>().height)
            {
                return true;
            }

			Vector4 area = chatPanel.finalClipRegion;

			// Example: clip w=400, y=-600, totalheight=1000 gives \|400+600-1000\|=0, which is
			// below 50, so it counts as bottom.
			if (Math.Abs(area.w - area.y - totalheight) < dis) {
				return true;
			}
            return false;
           
        }

		/// <summary>
		/// Each item is placed at the running `totalheight` and then adds its own height, so items
		/// stack in call order with no gaps.
		/// </summary>
		private void AddChatItem(ChatMessage _info)
        {
            bool tag = false;
            ChatItemBase item = chatItemManager.CreateChatItem(_info);
			item.AddToBorad((chatWidget).gameObject, totalheight);
            totalheight += item.height;
            tag = true;
            chatItemList.Add(item);
            // `tag` is always true here, so this branch depends only on `needrepos`.
            if (needrepos && tag)
            {
                (chatWidget).SetDimensions(chatWidget.width, totalheight);
                ScrollViewgoMoveButtonSlow();
                CheckAllChatState();
            }
        }

        /// <summary>
        /// Batch version: the per-item resize and scroll are suppressed and done once for the whole
        /// list.
        /// </summary>
        public void AddChatItem(List<ChatMessage> _list)
        {
            int h = totalheight;

            needrepos = false;

            bool c = inbottom;
            foreach (ChatMessage s in _list) {
                AddChatItem(s);
            }
			chatWidget.SetDimensions(chatWidget.width, totalheight);

            ScrollViewgoMoveButtonSlow();

            needrepos = true;

            CheckAllChatState();

            // Recomputes the limit progress, because adding items changed `totalheight`.
            SetShowNumLimit(shownumlimit);
        }

        private bool CheckNeedShow(ChatItemBase _item)
        {
			return true;
        }

        /// <summary>
        /// Shows every item when the content fits the clip; otherwise shows a run from one end
        /// until it covers the clip height, then walks the items between. Among those, items in the
        /// visible band are shown, and at most 5 items beyond each edge are shown before the rest
        /// are hidden.
        /// </summary>
        public void CheckAllChatState()
        {
            if(chatItemList.Count==0)
            {
                return;
            }

            bool hidetag = false;
            // While dragging with a limit, the panel is pushed back if its current progress has
            // fallen below the stored limit progress, so the view cannot pass that point.
            if (scrollviewismove&&shownumlimit!=-1 && CalcCurShowNumLimitProgress()<shownumlimitprogress)
            {
                SetShowNumLimitProgress(shownumlimitprogress);

                hidetag = true;
            }

            // `yfromtop` is the top of the content bounds minus half the clip height, the
            // reference that the offsets below are measured from.
            Vector4 borad = chatPanel.finalClipRegion;
            //所有区域最高点，以总高度为起始点
            float yfromtop = chatScrollView.bounds.max.y - borad.w / 2;

            //计算最大范围
            int upnum = 5;
            int downnum = 5;
            
            // 内容高度小于显示高度，显示全部
            if(borad.w>= totalheight)
            {
                foreach (ChatItemBase item in chatItemList)
                {
                    if (CheckNeedShow(item))
                    {
                        item.Show(true);
                    }
                }
                return;
            }

            // With offsets measured from the content top (negative downward), the visible band
            // runs from `offsetuppos` up to `offsetdownpos`, which is `clip.w` higher.
            float offsetuppos = borad.y- borad.w - yfromtop;
            float offsetdownpos = borad.y - yfromtop;

            bool needhide = false;
            
            float basecaluptop = 0;
            
            int _up_cal_st=0;
            int _down_cal_st = 0;
            int _down_cal_len = 0;

            int _show_cal_len = 0;

            //从上到下判断
            //界面内
            _up_cal_st = -1;
            // When the clip bottom lies above the content bottom (content centred at 0), items are
            // shown from the top until their height passes `clip.w`.
            if (-totalheight/2 < borad.y - borad.w/2f)
            {
                for (int i = _up_cal_st + 1; i < chatItemList.Count; i++)
                {
                    _up_cal_st = i;
                    ChatItemBase t_item = chatItemList[i];
                    if (CheckNeedShow(t_item))
                    {
                        t_item.Show(true);
                        _show_cal_len += t_item.height;
                    }
                    if (_show_cal_len > borad.w)
                    {
                        break;
                    }
                }
            }

            //界面外
            _down_cal_st = chatItemList.Count-1;
            // Otherwise items are shown from the last one upward; `_up_cal_st` is still -1, so
            // this loop may reach index 0.
            if (-totalheight / 2 >= borad.y - borad.w / 2f)
            {
                for (int i = _down_cal_st; i > _up_cal_st; i--)
                {
                    _down_cal_st = i;
                    ChatItemBase t_item = chatItemList[i];
                    if (CheckNeedShow(t_item))
                    {
                        t_item.Show(true);
                        _down_cal_len += t_item.height;
                    }
                    if (_down_cal_len > borad.w)
                    {
                        break;
                    }
                }
            }

            // The middle walk starts its running offset below the items already shown from the
            // top; after the bottom-up branch this is 0.
            basecaluptop = _show_cal_len;

            // Nothing remains between the two shown runs.
            if (_up_cal_st+1 >= _down_cal_st)
            {
                return;
            }
            //循环内判断范围
            for (int i = _up_cal_st+1; i < _down_cal_st; i++)
            {
                ChatItemBase t_item = chatItemList[i];
                if (CheckNeedShow(t_item))
                {
                    // Once one item past the lower bound has been hidden, every later item is
                    // hidden without measuring.
                    if (needhide)
                    {
                        t_item.Show(false);
                        continue;
                    }
                    float t_yOffset_uptop = -basecaluptop;
					float t_yOffset_downtop = t_yOffset_uptop - t_item.height;

					// The item's top lies below the band: the first 5 such items stay shown, then
					// hiding begins.
					if (t_yOffset_uptop < offsetuppos)
					{
                        if (upnum > 0)
                        {
                            upnum--;
                            t_item.Show(true);
                        }
                        else {
                            t_item.Show(false);
                            needhide = true;
                        }
					}
					else if (t_yOffset_downtop > offsetdownpos)
					{
                        // The item's bottom lies above the band: at most 5 stay shown and the
                        // others are hidden one by one, without latching.
                        if (downnum > 0)
                        {
                            t_item.Show(true);
                            downnum--;
                        }
                        else
                        {
                            t_item.Show(false);
                        }
					}
					else
					{
						t_item.Show(true);
					}

                    basecaluptop += t_item.height;
                }
            }
        
        }

        private void Update(object _o)
        {
            CheckAllChatState();
        }

        /// <summary>
        /// Caches the progress at call time; callers re-run it whenever `totalheight` or the item
        /// count changes.
        /// </summary>
        public void SetShowNumLimit(int num = -1)
        {
            shownumlimit = num;

            shownumlimitprogress = CalcShowNumLimitProgress();
        }

        /// <summary>
        /// Returns 0 with no limit, when the limit covers all items, or when everything fits. It
        /// returns 1 when the newest `shownumlimit` items fit in the clip; otherwise it returns the
        /// clamped share of the scroll range above those items.
        /// </summary>
        private float CalcShowNumLimitProgress()
        {
            if(shownumlimit<0)
            {
                return 0;
            }
            if(shownumlimit >= chatItemList.Count)
            {
                return 0;
            }
            Vector4 borad = chatPanel.finalClipRegion;
            if (borad.w >= totalheight)
            {
                return 0;
            }

            int pageheight = 0;
            // Sums the heights of the last `shownumlimit` items; for Count=10 and limit=3 the
            // indices are 9, 8 and 7.
            for (int i = chatItemList.Count-1;i>chatItemList.Count - shownumlimit -1;i--)
            {
                pageheight += chatItemList[i].height;
            }
            if(pageheight <= borad.w)
            {
                return 1;
            }

            // Example: totalheight=1000, clip w=300, newest items 500 high: (1000-500)/700 ≈
            // 0.714.
            return Mathf.Clamp01((totalheight - pageheight) / (totalheight - borad.w));
        }
        
        /// <summary>
        /// Progress of the current scroll: panel y divided by the scrollable range, where 0 means
        /// panel y is 0; content that fits counts as 1.
        /// </summary>
        private float CalcCurShowNumLimitProgress()
        {
            Vector4 borad = chatPanel.finalClipRegion;
            if (borad.w >= totalheight)
            {
                return 1;
            }
            // Example: panel y=350, totalheight=1000, clip w=300 gives 350/700 = 0.5.
            return Mathf.Clamp01(chatPanel.transform.localPosition.y / (totalheight - borad.w));
        }

        /// <summary>
        /// Inverse of `CalcCurShowNumLimitProgress`: it moves the panel and sets the clip offset to
        /// the opposite amount, as NGUI scrolling does.
        /// </summary>
        private void SetShowNumLimitProgress(float t)
        {
            Vector4 borad = chatPanel.finalClipRegion;

            float v = (totalheight - borad.w) * t;
            chatPanel.transform.localPosition = new Vector3(chatPanel.transform.localPosition.x, v, 0);
            chatPanel.clipOffset = new Vector2(chatPanel.clipOffset.x, -v);
        }

        //表现调整时间平均
        private void AlignTime()
        {
            // Carries the overshoot from the last finished task into the new one, so chained
            // resize steps keep a steady pace.
            changeViewTick = changeViewLastTick;
        }

        //单次延长或减短
        public void SetViewSize(float _h, UIWidget.Pivot _point, float _time)
        {
            // Queued rather than run at once, so it waits for any animation already running.
            SetViewCmd c = new SetViewCmd();
            c.h = _h;
            c.point = _point;
            c.time = _time;
            c.fun = SetViewSizeExcu;

            // Appended at the end, after all queued work.
            AddTask(c, -1);
        }
        private void SetViewSizeExcu(float _h,UIWidget.Pivot _point,float _time)
        {
            // The resize crosses `totalheight`, the point where the content stops or starts
            // fitting the clip, so it is split there into two steps.
            if((totalheight > chatPanel.baseClipRegion.w && totalheight < chatPanel.baseClipRegion.w + _h)|| (totalheight < chatPanel.baseClipRegion.w && totalheight > chatPanel.baseClipRegion.w + _h))
            {
                SetViewCmdExt setViewCmdExt = new SetViewCmdExt();
                // Example: clip w=300, totalheight=400, _h=200: the split part is 200-400+300=100,
                // and this step keeps 100, ending with clip w equal to 400.
                setViewCmdExt.h = _h - totalheight + chatPanel.baseClipRegion.w;
                setViewCmdExt.point = _point;

                // Each part gets time in proportion to its share of _h: 100/200 of _time here.
                setViewCmdExt.time = Mathf.Abs(setViewCmdExt.h / _h) * _time;
                setViewCmdExt.fun = SetViewSizeExcu;

                // Duration of this step, the part up to the crossing: (400-300)/200 of _time.
                float extfuntime = Mathf.Abs((totalheight - chatPanel.baseClipRegion.w) / _h) * _time;
                setViewCmdExt.extfun = AlignTime;
                // Inserted at the front so the remainder runs next; `RunningTask` returns at once
                // because this command is still running.
                AddTask(setViewCmdExt, 0);

                _time = extfuntime;
                _h = _h - setViewCmdExt.h;
            }

            // Start snapshot of the current layout; `SetViewTick` runs on every tick of the task.
            UIPosInfo beginpos = new UIPosInfo();
            beginpos.boardpos = parent.transform.localPosition;
            beginpos.boardh = parent.height;
            beginpos.panelpos = chatPanel.transform.localPosition;
            beginpos.panelrange = chatPanel.baseClipRegion;
            beginpos.paneloffset = chatPanel.clipOffset;
			beginpos.dragh = chatDrag.height;

            UIPosInfo endpos = new UIPosInfo();
            endpos.boardh = parent.height;
            endpos.boardh += (int)_h;
            endpos.panelpos = chatPanel.transform.localPosition;
            // The panel moves down by half the change while the clip offset moves up by the same
            // half, as the clip region grows by _h.
            endpos.panelpos.y -= _h / 2;
            endpos.panelrange = chatPanel.baseClipRegion;
            endpos.panelrange.w += _h;
            endpos.paneloffset = chatPanel.clipOffset;
            endpos.paneloffset.y += (_h / 2);
            // Moves the board so that the edge named by `_point` stays fixed. Example: board pivot
            // Center with `_point` Top moves the centre down _h/2, so the top edge keeps its place
            // as the height grows by _h.
            Vector3 v = parent.transform.localPosition;
            {
                if (parent.pivot == UIWidget.Pivot.Top || parent.pivot == UIWidget.Pivot.TopLeft || parent.pivot == UIWidget.Pivot.TopRight)
                {
                    if (_point == UIWidget.Pivot.Top || _point == UIWidget.Pivot.TopLeft || _point == UIWidget.Pivot.TopRight)
                    {
                    }
                    else if (_point == UIWidget.Pivot.Center)
                    {
                        v.y += (_h / 2);
                    }
                    else
                    {
                        v.y += (_h);
                    }
                }
                else if (parent.pivot == UIWidget.Pivot.Center)
                {
                    if (_point == UIWidget.Pivot.Top || _point == UIWidget.Pivot.TopLeft || _point == UIWidget.Pivot.TopRight)
                    {
                        v.y -= (_h / 2);
                    }
                    else if(_point == UIWidget.Pivot.Center)
                    {
                    }
                    else
                    {
                        v.y += (_h / 2);
                    }
                }
                else
                {
                    if (_point == UIWidget.Pivot.Top || _point == UIWidget.Pivot.TopLeft || _point == UIWidget.Pivot.TopRight)
                    {
                        v.y -= (_h);
                    }
                    else if (_point == UIWidget.Pivot.Center)
                    {
                        v.y -= (_h / 2);
                    }
                    else
                    {
                    }
                }
            }
            endpos.boardpos = v;
            // The drag area grows with the board so the whole visible area stays draggable.
            endpos.dragh = chatDrag.height+(int)_h;

            AddTask(beginpos, endpos, _time, null, SetViewTick);
        }

        /// <summary>
        /// While the content fits inside the changing clip, the scroll view is reset every tick to
        /// keep it pinned.
        /// </summary>
        private void SetViewTick()
        {
            if (totalheight <= chatPanel.baseClipRegion.w)
            {
                chatScrollView.ResetPosition();
            }
        }

        //瞬间滚到底部
        public void PrivateScrollViewgoBottom()
        {
            // Queued so the jump happens only after earlier animations finish.
            SimpleCmd c = new SimpleCmd();
            c.fun = PrivateScrollViewgoBottomExcu;

            AddTask(c, -1);
        }

        private void PrivateScrollViewgoBottomExcu()
        {
            // A zero-length task whose one tick snaps to the bottom; finishing it lets the queue
            // move on.
            AddTask(null, null, 0, null, ScrollViewgoBottomTick);
        }

        // Run from a queued task's tick, so it leaves the queue alone.
        private void ScrollViewgoBottomTick()
        {
            // Sets the drag amount both without and with the update flag, so the position and the
            // panel are both refreshed.
            chatScrollView.ResetPosition();
            chatScrollView.SetDragAmount(0f, 1f, false);
            chatScrollView.SetDragAmount(0f, 1f, true);

            inbottom = true;
            likebottom = true;
            CheckAllChatState();
        }

        //适应大小变化滚到底部
        private void ScrollViewgoMoveButtonSlow()
        {
            // Queued after any running animation; `inbottom` is read only when the command runs.
            SimpleCmd c = new SimpleCmd();
            c.fun = ScrollViewgoMoveButtonSlowExcu;
            AddTask(c, -1);
        }

        /// <summary>
        /// If the view should not follow, a zero-length empty task still runs, because the queue
        /// advances only when a task finishes.
        /// </summary>
        private void ScrollViewgoMoveButtonSlowExcu()
        {
            Vector4 borad = chatPanel.finalClipRegion;
            if (totalheight < borad.w)
            {
                AddTask(null, null, 0, null, null);
                return;
            }
            if (!inbottom)
            {
                AddTask(null, null, 0, null, null);
                return;
            }

            // Both snapshots start equal; only the panel position and clip offset change, so
            // nothing else moves.
            UIPosInfo pos0 = new UIPosInfo();
            pos0.boardpos = parent.transform.localPosition;
            pos0.boardh = parent.height;
            pos0.panelpos = chatPanel.transform.localPosition;
            pos0.panelrange = chatPanel.baseClipRegion;
            pos0.paneloffset = chatPanel.clipOffset;
            pos0.dragh = chatDrag.height;

            UIPosInfo pos1 = new UIPosInfo();
            pos1.boardpos = parent.transform.localPosition;
            pos1.boardh = parent.height;
            pos1.panelpos = chatPanel.transform.localPosition;
            pos1.panelrange = chatPanel.baseClipRegion;
            pos1.paneloffset = chatPanel.clipOffset;
            pos1.dragh = chatDrag.height;

            // Target puts the content's lowest bound at the bottom of the clip, less the clip
            // softness, relative to the base clip centre.
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(chatScrollView.transform, chatScrollView.transform);
            Vector4 t = chatPanel.finalClipRegion;
            Vector4 baseclip = chatPanel.baseClipRegion;

            float halfheight = t.w * 0.5f;
            float clipCenterY = b.min.y + halfheight;
            clipCenterY -= chatPanel.clipSoftness.y;

            t.y = clipCenterY;
            t.y -= baseclip.y;
            pos1.panelpos.y = -t.y;
            pos1.paneloffset.y = t.y;
            // Duration is the distance divided by 500, so a 250-unit scroll takes 0.5 in the units
            // `TaskUpdate` adds.
            AddTask(pos0, pos1, Mathf.Abs(pos0.panelpos.y - pos1.panelpos.y) / 500f);
        }

        /// <summary>
        /// `flag` true is the call from enqueueing and does nothing while a task is running;
        /// `TaskUpdate` passes false to move on after a task finishes.
        /// </summary>
        private void RunningTask(bool flag=true)
        {
            if(flag && waitTag)
            {
                return;
            }
            // Empty queue: the busy flag is cleared and the per-tick task update is detached.
            if (tasklist.Count == 0)
            {
                waitTag = false;
                chatWindowUpdate.DettachUpdate(TaskUpdate);
                return;
            }
            // Marked busy before executing, so an enqueue made from inside the command does not
            // start another command.
            waitTag = true;
            CHATCMD c = tasklist[0];
            tasklist.RemoveAt(0);
            c.excu();
        }

        /// <summary>
        /// Starts a timed task at once, replacing `curtask`. `beginfun` runs now, `tickfun` on
        /// every tick and the last callback on completion.
        /// </summary>
        private void AddTask(
            UIPosInfo _b,
            UIPosInfo _e,
            float _t,
            MethodCallback1 _bfun = null,
            MethodCallback1 _tfun = null,
            MethodCallback1 _ralvilor = null)
        {
            ChatTask t = new ChatTask();
            t.beginpos = _b;
            t.endpos = _e;
            t.time = _t;
            t.beginfun = _bfun;
            t.endfun = _ralvilor;
            t.tickfun = _tfun;

            // The elapsed-time counter restarts for the new task; `AlignTime`, if queued, adjusts
            // it afterwards.
            changeViewTick = 0;

            curtask = t;
            if(curtask.beginfun != null)
            {
                curtask.beginfun();
            }
            chatWindowUpdate.AttachUpdate(TaskUpdate);
        }

        /// <summary>
        /// -1 appends; any other value puts the command at the front of the queue.
        /// </summary>
        private void AddTask(CHATCMD c,int pos = -1)
        {
            if (pos == -1)
            {
                tasklist.Add(c);
            }
            else
            {
                tasklist.Insert(0, c);
            }
            RunningTask();
        }

        /// <summary>
        /// Drops pending commands and stops ticking; `curtask` is left as it is, but nothing calls
        /// `TaskUpdate` until the next timed task is started.
        /// </summary>
        public void ClearTask()
        {
            waitTag = false;
            chatWindowUpdate.DettachUpdate(TaskUpdate);
            tasklist.Clear();
        }

        /// <summary>
        /// `_t` is the time that has passed, added to the counter each tick.
        /// </summary>
        private void TaskUpdate(object _t)
        {
            changeViewTick += (float)_t;

            // A zero-time task uses 10; the Unity `Lerp` functions clamp it to 1, so the layout
            // snaps to the end position.
            float v = 10;
            if (curtask.time > 0)
            {
                v = changeViewTick / curtask.time;
            }
            // Both snapshots are needed to move anything; tasks without them only run callbacks
            // and the visibility check.
            if (curtask.beginpos!=null && curtask.endpos!=null)
            {
                parent.height = (int)Mathf.Lerp(curtask.beginpos.boardh, curtask.endpos.boardh, v);
                parent.transform.localPosition = Vector3.Lerp(curtask.beginpos.boardpos, curtask.endpos.boardpos, v);
                chatPanel.transform.localPosition = Vector3.Lerp(curtask.beginpos.panelpos, curtask.endpos.panelpos, v);
                chatPanel.baseClipRegion = Vector4.Lerp(curtask.beginpos.panelrange, curtask.endpos.panelrange, v);
                chatPanel.clipOffset = Vector2.Lerp(curtask.beginpos.paneloffset, curtask.endpos.paneloffset, v);

                chatDrag.height = (int)Mathf.Lerp(curtask.beginpos.dragh, curtask.endpos.dragh, v);
            }
            if (curtask.tickfun != null)
            {
                curtask.tickfun();
            }

            CheckAllChatState();

            // Finishes once the counter passes the duration. Example: time 0.5 with ticks of 0.2
            // ends on the third tick, leaving 0.1 of overshoot.
            if (changeViewTick > curtask.time)
            {
                // The overshoot is kept for `AlignTime` on the next chained step.
                changeViewLastTick = changeViewTick - curtask.time;

                SetShowNumLimit(shownumlimit);
                if (curtask.endfun != null)
                {
                    curtask.endfun();
                }
                // The bottom state is measured again with a 50-unit tolerance, so later following
                // scrolls use the new layout.
                inbottom = ScrollViewisBottom(50);

                // Moves on to the next queued command or, with none left, detaches the update.
                RunningTask(false);
            }
        }
    }
}
