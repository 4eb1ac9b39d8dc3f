/*
 * Shows a vertical NGUI scroll list in which only rows overlapping the clip window, plus a buffer
 * row on each side, own element objects; elements leave through a stack pool and are reused.
 * setData sets the row count, recycles all elements, sizes the board to the full content height
 * and fills the first screen. After a drag starts, Update is attached through chatWindowUpdate and
 * recomputes the visible rows on each call, and it is detached when the view stops moving. Row
 * heights are either the template's fixed height or per-row values cached as prefix sums. An
 * optional scroll bar tracks position and shrinks on overscroll, and enterbottomdownEvent fires
 * when the last row is reached.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace TableView
{
	public class TableScrollView<T> where T : ElementBase, new()
	{
		/// <summary>
		/// Snapshot of the scroll view position and panel clip offset, restored by SetProgress.
		/// </summary>
		public class Progress
		{
			private Vector3 _scrollpos;

			private Vector2 _paneloffset;

			public Vector3 scrollpos
			{
				get
				{
					return _scrollpos;
				}
				set
				{
					_scrollpos = new Vector3(value.x, value.y, value.z);
				}
			}

			public Vector2 paneloffset
			{
				get
				{
					return _paneloffset;
				}
				set
				{
					_paneloffset = new Vector2(value.x, value.y);
				}
			}
		}

		public enum CellType
		{
			SameHeight,
			DiffHeight
		}

		/// <summary>
		/// Fired when the last row comes into range; enterbottomdowntag limits it to once until
		/// setData or a drag start or stop clears the tag.
		/// </summary>
		public MethodCallback1 enterbottomdownEvent;

		private bool enterbottomdowntag;

		public MethodCallback1 entertopupEvent;

		private bool entertopuptag;

		/// <summary>
		/// Hidden elements waiting for reuse; CreateCell pops from here before instantiating.
		/// </summary>
		private Stack<T> freeelementList = new Stack<T>();

		private List<T> elementList = new List<T>();

		/// <summary>
		/// One flag per row telling whether it currently has an element; setCellState acts only
		/// when a flag changes.
		/// </summary>
		private List<bool> cellstateList = new List<bool>();

		private UIScrollView scrollview;

		private UIPanel panel;

		private UIWidget board;

		private UIWidget element;

		private UIProgressBar progressBar;

		private ChatInfo.ChatWindowUpdate chatWindowUpdate;

		private bool scrollviewismove;

		private int cellheight;

		private int totalcellnum;

		/// <summary>
		/// Clip y at construction, used as the origin when turning the current clip region into
		/// scroll distance.
		/// </summary>
		private float panelheightfix;

		private List<int> cellheights = new List<int>();

		/// <summary>
		/// Prefix sums of cellheights, e.g. heights 40, 60, 50 give 40, 100, 150.
		/// </summary>
		private List<int> celltotalheights = new List<int>();

		private object[] extParam;

		private float deafultbarsize;

		private CellType cellType;

		private Func<int, int> getcellHeight;

		/// <summary>
		/// Scroll wheel input is disabled. The template element is hidden, and its height becomes
		/// the fixed row height.
		/// </summary>
		public TableScrollView(UIScrollView _view, UIWidget _board, UIWidget _element, ChatInfo.ChatWindowUpdate _chatWindowUpdate)
		{
			scrollview = _view;
			scrollview.scrollWheelFactor = 0f;
			panel = scrollview.gameObject.GetComponent<UIPanel>();
			board = _board;
			element = _element;
			element.gameObject.SetActive(false);
			chatWindowUpdate = _chatWindowUpdate;
			cellheight = element.height;
			panelheightfix = panel.finalClipRegion.y;
			scrollview.onDragStarted += OnDragStarted;
			scrollview.onStoppedMoving += OnDragFinished;
		}

		public void setProgressBar(UIProgressBar _bar)
		{
			progressBar = _bar;
			UIScrollBar scrollBar = progressBar as UIScrollBar;
			if (scrollBar != null)
			{
				deafultbarsize = scrollBar.barSize;
			}
			setProgressBarValue();
		}

		/// <summary>
		/// DiffHeight without a height function falls back to SameHeight. Cached heights are
		/// cleared only by setData, so a new function takes effect after the next setData.
		/// </summary>
		public void setCellType(CellType _type, Func<int, int> _getcellHeight = null)
		{
			if (_type != CellType.SameHeight && _getcellHeight == null)
			{
				_type = CellType.SameHeight;
			}
			cellType = _type;
			getcellHeight = _getcellHeight;
		}

		/// <summary>
		/// Resets all per-row state. Every current element returns to the pool, and the first
		/// screen is rebuilt from the top.
		/// </summary>
		public void setData(int _totalnum, params object[] _extParam)
		{
			totalcellnum = _totalnum;
			extParam = _extParam;
			cellheights.Clear();
			celltotalheights.Clear();
			// All flags start false, so every visible row is re-created by setCellState.
			cellstateList = new List<bool>(totalcellnum);
			for (int i = 0; i < totalcellnum; i++)
			{
				cellstateList.Add(item: false);
			}
			while (elementList.Count > 0)
			{
				T val = elementList[elementList.Count - 1];
				elementList.Remove(val);
				val.setShow(false);
				freeelementList.Push(val);
			}
			// Board height equals the total height of all rows, and zero rows gives 0.
			board.SetDimensions(board.width, getCellHeight(0, totalcellnum - 1));
			enterbottomdowntag = false;
			entertopuptag = false;
			ShowFirstChatState();
			panel.SetDirty();
			scrollview.ResetPosition();
		}

		/// <summary>
		/// Ignored while already moving. Otherwise it clears the bottom and top tags, detaches,
		/// then attaches Update so the visible rows follow the scroll.
		/// </summary>
		private void OnDragStarted()
		{
			if (scrollviewismove)
			{
				return;
			}
			enterbottomdowntag = false;
			entertopuptag = false;
			OnDragFinished();
			scrollviewismove = true;
			if (chatWindowUpdate != null)
			{
				chatWindowUpdate.AttachUpdate(Update);
			}
		}

		private void OnDragFinished()
		{
			enterbottomdowntag = false;
			entertopuptag = false;
			scrollviewismove = false;
			if (chatWindowUpdate != null)
			{
				chatWindowUpdate.DettachUpdate(Update);
			}
		}

		public void Destroy()
		{
			if (chatWindowUpdate != null)
			{
				chatWindowUpdate.DettachUpdate(Update);
			}
			chatWindowUpdate = null;
		}

		/// <summary>
		/// Total height of the inclusive slot range after clamping both ends into valid slots. With
		/// a fixed height of 50, slots 2..4 give 150. With prefix sums 40, 100, 150, slots 1..2
		/// give 150 - 40 = 110. An empty range such as (0, -1) gives 0, which is how callers get
		/// the top of slot 0.
		/// </summary>
		private int getCellHeight(int _beginslot, int _endslot)
		{
			if (totalcellnum == 0)
			{
				return 0;
			}
			if (_endslot < _beginslot)
			{
				return 0;
			}
			_beginslot = Math.Min(_beginslot, totalcellnum - 1);
			_beginslot = Math.Max(_beginslot, 0);
			_endslot = Math.Min(_endslot, totalcellnum - 1);
			_endslot = Math.Max(_endslot, 0);
			_beginslot = Math.Min(_beginslot, _endslot);
			if (getcellHeight == null || cellType == CellType.SameHeight)
			{
				return cellheight * (_endslot + 1 - _beginslot);
			}
			// The per-row heights and prefix sums are built once on first use after setData clears
			// them.
			if (cellheights.Count == 0)
			{
				for (int i = 0; i < totalcellnum; i++)
				{
					cellheights.Add(getcellHeight(i));
					if (i > 0)
					{
						celltotalheights.Add(cellheights[i] + celltotalheights[i - 1]);
					}
					else
					{
						celltotalheights.Add(cellheights[i]);
					}
				}
			}
			int height = 0;
			height = celltotalheights[_endslot];
			if (_beginslot > 0)
			{
				height -= celltotalheights[_beginslot - 1];
			}
			return height;
		}

		/// <summary>
		/// Linear search over live elements; returns null when the row has no element.
		/// </summary>
		public T GetCellBySlot(int _slot)
		{
			foreach (T element in elementList)
			{
				if (_slot == element.slot)
				{
					return element;
				}
			}
			return null;
		}

		/// <summary>
		/// Reuses a pooled element when one exists. Otherwise it clones the template under the
		/// board and wraps it in a new T.
		/// </summary>
		private T CreateCell()
		{
			T val = null;
			if (freeelementList.Count > 0)
			{
				val = freeelementList.Pop();
			}
			if (val == null)
			{
				GameObject ob = PrefabManager.Instantiate(element.gameObject, board.gameObject.transform);
				val = new T();
				val.setObject(ob);
			}
			return val;
		}

		/// <summary>
		/// Does nothing for slots beyond the flag list or when the state is unchanged. A row being
		/// shown is placed at y = -(height of rows above it), so rows of 40 and 60 above slot 2 put
		/// it at -100.
		/// </summary>
		private void setCellState(int _slot, bool _b)
		{
			if (_slot >= cellstateList.Count || cellstateList[_slot] == _b)
			{
				return;
			}
			if (_b)
			{
				if (GetCellBySlot(_slot) == null)
				{
					T val = CreateCell();
					val.slot = _slot;
					val.extParam = extParam;
					val.setShow(true);
					val.update();
					val.root.transform.localPosition = new Vector3(0f, -getCellHeight(0, _slot - 1));
					elementList.Add(val);
				}
			}
			else
			{
				T cellBySlot = GetCellBySlot(_slot);
				if (cellBySlot != null)
				{
					cellBySlot.setShow(false);
					elementList.Remove(cellBySlot);
					freeelementList.Push(cellBySlot);
				}
			}
			cellstateList[_slot] = _b;
		}

		public Progress GetProgress()
		{
			return new Progress
			{
				scrollpos = scrollview.transform.localPosition,
				paneloffset = panel.clipOffset
			};
		}

		/// <summary>
		/// Restores the saved position, then recomputes which rows need elements before refreshing
		/// the panel.
		/// </summary>
		public void SetProgress(Progress _p)
		{
			scrollview.transform.localPosition = _p.scrollpos;
			panel.clipOffset = _p.paneloffset;
			CheckAllChatState();
			panel.Refresh();
		}

		/// <summary>
		/// Hides the bar when there are no rows or the content is shorter than the clip height;
		/// otherwise it sets the bar's value and size from the clip region.
		/// </summary>
		private void setProgressBarValue()
		{
			if (!(progressBar == null))
			{
				Vector4 finalClipRegion = panel.finalClipRegion;
				if (totalcellnum == 0 || (float)getCellHeight(0, totalcellnum - 1) < finalClipRegion.w)
				{
					if (progressBar.gameObject.activeSelf)
					{
						progressBar.gameObject.SetActive(false);
					}
					return;
				}
				if (!progressBar.gameObject.activeSelf)
				{
					progressBar.gameObject.SetActive(true);
				}
				// viewBottom and viewTop are the bottom and top of the visible window, measured from
				// the initial clip y and growing more negative as the view scrolls down.
				float viewBottom = finalClipRegion.y - finalClipRegion.w - panelheightfix;
				float viewTop = finalClipRegion.y - panelheightfix;
				float viewCentre = (viewBottom + viewTop) / 2f;
				// Maps scroll distance to 0..1. With clip 400 and content 1000, the top gives
				// viewCentre -200 and value 0, and the bottom gives viewCentre -800, so (-800 +
				// 200) / (400 - 1000) = 1.
				float value = (viewCentre + finalClipRegion.w / 2f) / (finalClipRegion.w - (float)getCellHeight(0, totalcellnum - 1));
				progressBar.value = value;
				UIScrollBar scrollBar = progressBar as UIScrollBar;
				float barSize = deafultbarsize;
				// Bar size is 1 - |content - clip| / clip, raised to at least the bar's original
				// size. With content 1000 and clip 400 this is -0.5, so the original size is used.
				barSize = 1f - Math.Abs(((float)getCellHeight(0, totalcellnum - 1) - Math.Abs(finalClipRegion.w)) / finalClipRegion.w);
				barSize = Math.Max(deafultbarsize, barSize);
				if (scrollBar != null)
				{
					float contentHeight = getCellHeight(0, totalcellnum - 1);
					float clipHeight = finalClipRegion.w;
					if (contentHeight > clipHeight)
					{
						float overshootScale = 1f;
						// When overscrolled past the top, the bar shrinks in proportion to the
						// overshoot. With clip 400 and viewCentre -100, the overshoot is 100/400,
						// giving a scale of 0.75. The next branch does the same past the bottom.
						if (viewCentre > 0f - clipHeight / 2f)
						{
							overshootScale = Math.Abs(1f - Mathf.Clamp01(Math.Abs((float)(viewCentre + clipHeight / 2f)) / clipHeight));
						}
						else if (viewCentre < clipHeight / 2f - contentHeight)
						{
							overshootScale = Math.Abs(1f - Mathf.Clamp01(Math.Abs((float)(viewCentre + contentHeight - clipHeight / 2f)) / clipHeight));
						}
						scrollBar.barSize = barSize * overshootScale;
					}
					else
					{
						float overshootScale = 1f;
						if (viewTop < 0f)
						{
							overshootScale = Math.Abs(1f - Mathf.Clamp01(Math.Abs(viewTop) / contentHeight));
						}
						else if (viewBottom > 0f - contentHeight)
						{
							overshootScale = Math.Abs(1f - Mathf.Clamp01(Math.Abs((float)(viewBottom + contentHeight)) / contentHeight));
						}
						scrollBar.barSize = barSize * overshootScale;
					}
				}
			}
		}

		private void setProgressBarValue1()
		{
			if (!(progressBar == null))
			{
				Vector4 finalClipRegion = panel.finalClipRegion;
				if (totalcellnum == 0)
				{
					if (progressBar.gameObject.activeSelf)
					{
						progressBar.gameObject.SetActive(false);
					}
					return;
				}
				if (!progressBar.gameObject.activeSelf)
				{
					progressBar.gameObject.SetActive(true);
				}
				float viewBottom = finalClipRegion.y - finalClipRegion.w - panelheightfix;
				float viewTop = finalClipRegion.y - panelheightfix;
				float viewCentre = (viewBottom + viewTop) / 2f;
				float value = (viewCentre + finalClipRegion.w / 2f) / (finalClipRegion.w - (float)getCellHeight(0, totalcellnum - 1));
				progressBar.value = value;
				UIScrollBar scrollBar = progressBar as UIScrollBar;
				if (scrollBar != null)
				{
					float contentHeight = getCellHeight(0, totalcellnum - 1);
					float clipHeight = finalClipRegion.w;
					if (contentHeight > clipHeight)
					{
						float overshootScale = 1f;
						if (viewCentre > 0f - clipHeight / 2f)
						{
							overshootScale = Math.Abs(1f - Mathf.Clamp01(Math.Abs((float)(viewCentre + clipHeight / 2f)) / clipHeight));
						}
						else if (viewCentre < clipHeight / 2f - contentHeight)
						{
							overshootScale = Math.Abs(1f - Mathf.Clamp01(Math.Abs((float)(viewCentre + contentHeight - clipHeight / 2f)) / clipHeight));
						}
						scrollBar.barSize = deafultbarsize * overshootScale;
					}
					else
					{
						float overshootScale = 1f;
						if (viewTop < 0f)
						{
							overshootScale = Math.Abs(1f - Mathf.Clamp01(Math.Abs(viewTop) / contentHeight));
						}
						else if (viewBottom > 0f - contentHeight)
						{
							overshootScale = Math.Abs(1f - Mathf.Clamp01(Math.Abs((float)(viewBottom + contentHeight)) / contentHeight));
						}
						scrollBar.barSize = deafultbarsize * overshootScale;
					}
				}
			}
		}

		/// <summary>
		/// Puts the bar at 0 and creates elements from the top for each row whose top lies inside
		/// the clip height, which includes the row crossing the bottom edge. With clip 400 and rows
		/// of 150, rows 0, 1 and 2 (tops 0, 150, 300) are created.
		/// </summary>
		private void ShowFirstChatState()
		{
			setProgressBarValue();
			if (progressBar != null)
			{
				progressBar.value = 0f;
			}
			// An empty list counts as having reached the bottom.
			if (totalcellnum == 0)
			{
				if (!enterbottomdowntag)
				{
					enterbottomdowntag = true;
					if (enterbottomdownEvent != null)
					{
						enterbottomdownEvent();
					}
				}
				return;
			}
			Vector4 finalClipRegion = panel.finalClipRegion;
			int slot = 0;
			slot = 0;
			while (slot < totalcellnum)
			{
				if ((float)getCellHeight(0, slot - 1) <= finalClipRegion.w)
				{
					setCellState(slot, _b: true);
					slot++;
					continue;
				}
				break;
			}
			if ((float)getCellHeight(0, totalcellnum - 1) <= finalClipRegion.w && !enterbottomdowntag)
			{
				enterbottomdowntag = true;
				if (enterbottomdownEvent != null)
				{
					enterbottomdownEvent();
				}
			}
		}

		/// <summary>
		/// Main recompute, run on every Update while moving and by SetProgress and reflash. It
		/// keeps elements only for rows in or next to the window, then widens the range until it
		/// covers the clip height.
		/// </summary>
		private void CheckAllChatState()
		{
			setProgressBarValue();
			if (totalcellnum == 0)
			{
				if (!enterbottomdowntag)
				{
					enterbottomdowntag = true;
					if (enterbottomdownEvent != null)
					{
						enterbottomdownEvent();
					}
				}
				return;
			}
			Vector4 finalClipRegion = panel.finalClipRegion;
			// When all content fits in the clip, every row gets an element and the bottom event
			// fires.
			if ((float)getCellHeight(0, totalcellnum - 1) <= finalClipRegion.w)
			{
				for (int i = 0; i < totalcellnum; i++)
				{
					setCellState(i, _b: true);
				}
				if (!enterbottomdowntag)
				{
					enterbottomdowntag = true;
					if (enterbottomdownEvent != null)
					{
						enterbottomdownEvent();
					}
				}
				return;
			}
			float viewBottom = finalClipRegion.y - finalClipRegion.w - panelheightfix;
			float viewTop = finalClipRegion.y - panelheightfix;
			int prevSlot = -1;
			int firstSlot = -1;
			int endSlot = -1;
			for (int j = 0; j < totalcellnum; j++)
			{
				// cellTop and cellBottom are this row's top and bottom y; a row is visible when it
				// overlaps the window [viewBottom, viewTop].
				float cellTop = -(float)getCellHeight(0, j - 1);
				float cellBottom = -(float)getCellHeight(0, j);
				bool keepExtraRow = true;
				if (cellTop < viewBottom)
				{
					setCellState(j, _b: false);
					if (firstSlot != -1 && endSlot == -1)
					{
						endSlot = j;
						// keepExtraRow is always true, so one extra row past the window on each side
						// is kept alive as a buffer.
						if (keepExtraRow)
						{
							endSlot = j + 1;
							setCellState(j, _b: true);
						}
					}
				}
				else if (cellBottom > viewTop)
				{
					setCellState(j, _b: false);
					if (firstSlot != -1 && endSlot == -1)
					{
						endSlot = j;
						if (keepExtraRow)
						{
							endSlot = j + 1;
							setCellState(j, _b: true);
						}
					}
				}
				else
				{
					setCellState(j, _b: true);
					if (firstSlot == -1)
					{
						firstSlot = j;
						if (prevSlot != -1 && keepExtraRow)
						{
							firstSlot = prevSlot;
							setCellState(prevSlot, _b: true);
						}
					}
				}
				prevSlot = j;
			}
			int shownHeight = 0;
			// No row below the window was found: either the window is past the top (viewTop > 0)
			// or the visible rows run to the last row. The range is reset to one end row, and the
			// loop below widens it.
			if (endSlot == -1)
			{
				if (viewTop > 0f)
				{
					firstSlot = 0;
					setCellState(firstSlot, _b: true);
					endSlot = 1;
				}
				else
				{
					firstSlot = totalcellnum - 1;
					setCellState(firstSlot, _b: true);
					endSlot = totalcellnum;
				}
			}
			shownHeight = getCellHeight(firstSlot, endSlot - 1);
			// Widens the range upward first and downward only once slot 0 is included, until the
			// shown height reaches the clip height. The break stops growth past the last row.
			while ((float)shownHeight < finalClipRegion.w)
			{
				if (firstSlot > 0)
				{
					firstSlot--;
					setCellState(firstSlot, _b: true);
				}
				else
				{
					if (endSlot > totalcellnum)
					{
						break;
					}
					endSlot++;
					setCellState(endSlot - 1, _b: true);
				}
				shownHeight = getCellHeight(firstSlot, endSlot - 1);
			}
			// The bottom event fires when the kept range ends at the last row.
			if (!enterbottomdowntag && endSlot == totalcellnum)
			{
				enterbottomdowntag = true;
				if (enterbottomdownEvent != null)
				{
					enterbottomdownEvent();
				}
			}
		}

		/// <summary>
		/// Matches the callback shape passed to AttachUpdate; the argument is ignored.
		/// </summary>
		private void Update(object _o)
		{
			CheckAllChatState();
		}

		/// <summary>
		/// Recycles every element and marks all rows hidden, keeping the row count and cached
		/// heights, then recreates the rows for the current scroll position.
		/// </summary>
		public void reflash()
		{
			cellstateList = new List<bool>();
			for (int i = 0; i < totalcellnum; i++)
			{
				cellstateList.Add(item: false);
			}
			while (elementList.Count > 0)
			{
				T val = elementList[elementList.Count - 1];
				elementList.Remove(val);
				val.setShow(false);
				freeelementList.Push(val);
			}
			CheckAllChatState();
		}

		/// <summary>
		/// Returns the live internal list, so changes made by callers affect this view.
		/// </summary>
		public List<T> GetAllElement()
		{
			return elementList;
		}
	}
}
