/*
 * UpdateHelp keeps a list of per-frame callbacks. Attach and detach requests are queued and
 * applied only before and after the pass that calls the callbacks, so a callback can attach or
 * detach others mid-pass. ChatItemBase pairs one chat message with a scene object that is created
 * lazily through its manager when the item is first shown; until then it stores the parent and
 * offset that object should take. ChatItemManagerBase indexes items by slot and keeps a list of
 * hidden slots. An item needing an object takes the root of a hidden item of the same type,
 * preferring one with identical content, before a new prefab instance is made.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace ChatInfo
{
	public class UpdateHelp
	{
		private struct UpdateStruct
		{
			public MethodCallback2 fun;

			public bool add;
		}

		private bool _destroy;

		private List<MethodCallback2> updatelist;

		private bool updateisbusy;

		private List<UpdateStruct> updateTmplist;

		public UpdateHelp()
		{
			updatelist = new List<MethodCallback2>();
			updateTmplist = new List<UpdateStruct>();
		}

		/// <summary>
		/// Applies queued requests, then calls every callback with time, then applies requests
		/// queued during that pass. Returns true once Destroy was called or when no callbacks
		/// remain; for example, detaching the only callback makes the next call return true.
		/// </summary>
		public bool OnUpdate(float time)
		{
			if (_destroy)
			{
				return true;
			}
			for (int i = 0; i < updateTmplist.Count; i++)
			{
				UpdateStruct updateStruct = updateTmplist[i];
				if (updateStruct.add)
				{
					// A second attach of the same callback is ignored, so each callback runs at
					// most once per pass.
					if (!updatelist.Contains(updateStruct.fun))
					{
						updatelist.Add(updateStruct.fun);
					}
				}
				else
				{
					updatelist.Remove(updateStruct.fun);
				}
			}
			updateTmplist.Clear();
			updateisbusy = true;
			for (int j = 0; j < updatelist.Count; j++)
			{
				MethodCallback2 methodCallback = updatelist[j];
				methodCallback(time);
			}
			updateisbusy = false;
			for (int k = 0; k < updateTmplist.Count; k++)
			{
				UpdateStruct updateStruct2 = updateTmplist[k];
				if (updateStruct2.add)
				{
					if (!updatelist.Contains(updateStruct2.fun))
					{
						updatelist.Add(updateStruct2.fun);
					}
				}
				else
				{
					updatelist.Remove(updateStruct2.fun);
				}
			}
			updateTmplist.Clear();
			if (updatelist.Count == 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Only queues the request; the callback first runs on the next OnUpdate.
		/// </summary>
		public void AttachUpdate(MethodCallback2 _m)
		{
			UpdateStruct updateStruct = default(UpdateStruct);
			updateStruct.add = true;
			updateStruct.fun = _m;
			UpdateStruct item = updateStruct;
			updateTmplist.Add(item);
		}

		public void DettachUpdate(MethodCallback2 _m)
		{
			UpdateStruct updateStruct = default(UpdateStruct);
			updateStruct.add = false;
			updateStruct.fun = _m;
			UpdateStruct item = updateStruct;
			updateTmplist.Add(item);
		}

		public void Destroy()
		{
			_destroy = true;
		}
	}

	public abstract class ChatItemBase
	{
		protected ChatItemManagerBase chatItemManager;

		public int height;

		public ChatMessage chatInfo;

		public GameObject root;

		public GameObject prefab;

		public GameObject parent;

		public int h;

		protected bool bShow;

		protected bool needPreCalcDimension;

		protected bool uiIsReady;

		protected bool onceSetUI;

		public bool rootisshow;

		public bool IsVisible
		{
			get
			{
				return bShow;
			}
			private set
			{
			}
		}

		/// <summary>
		/// needPreCalcDimension starts true, so the first SetData runs PreCalcDimension rather than
		/// building UI.
		/// </summary>
		public ChatItemBase(ChatItemManagerBase _manager)
		{
			height = 300;
			needPreCalcDimension = true;
			chatItemManager = _manager;
		}

		public int GetSlot()
		{
			return chatInfo.idx;
		}

		/// <summary>
		/// While needPreCalcDimension is true, only the subclass PreCalcDimension runs and no scene
		/// object is created; otherwise InitUI builds the UI at once.
		/// </summary>
		public void SetData(ChatMessage _info, GameObject _ob)
		{
			chatInfo = _info;
			prefab = _ob;
			if (needPreCalcDimension)
			{
				PreCalcDimension();
			}
			else
			{
				InitUI();
			}
		}

		public abstract void PreCalcDimension();

		/// <summary>
		/// Runs at most once until SetRootEmpty clears uiIsReady. root may be an object recycled
		/// from another item, and it is placed under parent at y = -h, so h 120 puts it at (0,
		/// -120). Its active state is then matched to bShow.
		/// </summary>
		public void InitUI()
		{
			if (uiIsReady)
			{
				return;
			}
			uiIsReady = true;
			if (root == null)
			{
				root = chatItemManager.GetInstantiate(this);
			}
			if (parent != null)
			{
				root.transform.parent = parent.transform;
				root.transform.localScale = new Vector3(1f, 1f, 1f);
				root.transform.localPosition = new Vector3(0f, -h);
			}
			else
			{
				root.transform.localScale = new Vector3(1f, 1f, 1f);
				root.transform.localPosition = new Vector3(0f, 0f, 0f);
			}
			root.SetActive(bShow);
			rootisshow = bShow;
			OnceSetUI();
		}

		public abstract void SetUI();

		/// <summary>
		/// SetUI runs once per root; SetRootEmpty clears the flag so a recycled root is filled
		/// again.
		/// </summary>
		private void OnceSetUI()
		{
			if (!onceSetUI)
			{
				onceSetUI = true;
				SetUI();
			}
		}

		/// <summary>
		/// Only hides the item through the manager; the item stays in the manager's dictionary.
		/// </summary>
		public void Destroy()
		{
			chatItemManager.DestroyChatItem(GetSlot());
		}

		/// <summary>
		/// Hiding an item whose UI was never built just records bShow, and showing one builds it
		/// first. SetActive is called only when the state changes. The manager's hidden list is
		/// updated either way, and that list is what lets other items take this root.
		/// </summary>
		public virtual void Show(bool _t)
		{
			bShow = _t;
			if (!uiIsReady)
			{
				if (!_t)
				{
					return;
				}
				InitUI();
			}
			OnceSetUI();
			if (rootisshow != _t)
			{
				root.SetActive(_t);
				rootisshow = _t;
			}
			chatItemManager.SetVisibleChatItem(_t, GetSlot());
		}

		/// <summary>
		/// Before InitUI has run, the parent and offset are only stored, and InitUI applies them
		/// later.
		/// </summary>
		public void AddToBorad(GameObject _ob, int _h)
		{
			if (uiIsReady)
			{
				root.transform.parent = _ob.transform;
				root.transform.localScale = new Vector3(1f, 1f, 1f);
				root.transform.localPosition = new Vector3(0f, -_h);
				parent = _ob;
				h = _h;
			}
			else
			{
				parent = _ob;
				h = _h;
			}
		}

		/// <summary>
		/// Called when another item takes this root. Clearing the flags makes the next Show rebuild
		/// the root through InitUI and SetUI.
		/// </summary>
		public virtual void SetRootEmpty()
		{
			root = null;
			uiIsReady = false;
			onceSetUI = false;
			rootisshow = false;
		}

		public bool RootNotNull()
		{
			return root != null;
		}
	}

	public abstract class ChatItemManagerBase
	{
		protected Dictionary<int, ChatItemBase> chatItemList;

		protected List<int> hidelist;

		public abstract ChatItemBase CreateChatItem(ChatMessage _chat);

		protected ChatItemManagerBase()
		{
			chatItemList = new Dictionary<int, ChatItemBase>();
			hidelist = new List<int>();
		}

		public virtual void DestroyChatItem(int _slot)
		{
			// Items without a root have nothing to hide and are skipped.
			if (chatItemList.TryGetValue(_slot, out ChatItemBase value) && value.root != null)
			{
				value.Show(false);
			}
		}

		public virtual void SetVisibleChatItem(bool _s, int _slot)
		{
			if (_s)
			{
				hidelist.Remove(_slot);
			}
			else if (!hidelist.Contains(_slot))
			{
				hidelist.Add(_slot);
			}
		}

		/// <summary>
		/// Walks hidden slots in order. A same-type item with equal content wins at once; otherwise
		/// the first same-type item with a root is used. With no match, the prefab is instantiated
		/// unparented, and InitUI reparents it.
		/// </summary>
		protected GameObject FindMatchObject(ChatItemBase _s)
		{
			ChatItemBase chatItemBase = null;
			foreach (int item in hidelist)
			{
				if (chatItemList.TryGetValue(item, out ChatItemBase value) && value.GetType() == _s.GetType())
				{
					if (value.chatInfo.content == _s.chatInfo.content && value.root != null)
					{
						GameObject result = value.root;
						value.SetRootEmpty();
						return result;
					}
					if (chatItemBase == null && value.root != null)
					{
						chatItemBase = value;
					}
				}
			}
			if (chatItemBase != null)
			{
				GameObject result = chatItemBase.root;
				chatItemBase.SetRootEmpty();
				return result;
			}
			return PrefabManager.Instantiate(_s.prefab, null);
		}

		public virtual GameObject GetInstantiate(ChatItemBase _s)
		{
			return FindMatchObject(_s);
		}
	}
}
