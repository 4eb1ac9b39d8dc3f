/*
 * Lists the messages DynamicActivityMgr holds for every MessageType as rows cloned from a hidden
 * template, newest first. The rows are rebuilt whenever MH_DyMsg/MA_Refresh is dispatched while
 * the window is open. Opening builds the list and then reports to the server, per type, the newest
 * unread id. Closing destroys the rows, so each opening starts again from the manager's current
 * data.
 */
using System;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// The news of friends and the system (presents, praise, flowers…) that DynamicActivityMgr
/// fetches: listed newest first, and marked read once shown.
/// </summary>
public class DynamicActivityWindow : UIWindow
{
	private GameObject itemTemplate;
	private UIGrid grid;
	private List<GameObject> items = new List<GameObject>();

	protected override void OnInit()
	{
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_DyMsg, MsgAction.MA_Refresh, OnDyMsgRefresh);
		grid = GetChildComponent<UIGrid>("Mask/Scroll View/Grid");
		itemTemplate = GetChild("Mask/Scroll View/Grid/Item");
		// Hidden so the template itself never shows as a row; Refresh activates each clone.
		itemTemplate.SetActive(false);
		EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick);
	}

	protected override void OnDestroy()
	{
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_DyMsg, MsgAction.MA_Refresh, OnDyMsgRefresh);
	}

	protected override void OnOpen(params object[] pars)
	{
		Refresh();
		MarkRead();
	}

	protected override void OnClose()
	{
		ClearItems();
	}

	private MessageType[] AllTypes()
	{
		return (MessageType[])Enum.GetValues(typeof(MessageType));
	}

	private void ClearItems()
	{
		foreach (GameObject item in items)
		{
			UnityEngine.Object.Destroy(item);
		}
		items.Clear();
	}

	private void Refresh()
	{
		ClearItems();
		List<MessageBoxInfo> list = Singleton<DynamicActivityMgr>.Instance.GetMsg(AllTypes());
		// Sorted by sec, largest first: a message with sec 200 comes before one with 150.
		list.Sort((a, b) => b.sec.CompareTo(a.sec));
		foreach (MessageBoxInfo info in list)
		{
			GameObject go = PrefabManager.Instantiate(itemTemplate, grid.transform);
			go.SetActive(true);
			Helper.GetElement<UILabel>(go, "Name").text = info.nick;
			Helper.GetElement<UILabel>(go, "Content").text = info.content;
			items.Add(go);
		}
		grid.Reposition();
	}

	// Tells the server, per kind, the newest message now seen.
	private void MarkRead()
	{
		foreach (MessageType type in AllTypes())
		{
			// -1 means no unread message of this type. For example, unread ids 5 and 9 and a read
			// id 12 send 9, and a type with nothing unread sends nothing.
			int maxId = -1;
			foreach (MessageBoxInfo info in Singleton<DynamicActivityMgr>.Instance.GetMsg(new MessageType[] { type }))
			{
				if (!info.readflag && info.id > maxId)
				{
					maxId = info.id;
				}
			}
			if (maxId >= 0)
			{
				Singleton<DynamicActivityMgr>.Instance.SendRedReq(type, maxId);
			}
		}
	}

	private void OnDyMsgRefresh(params object[] pars)
	{
		if (IsOpen())
		{
			Refresh();
		}
	}

	private void OnCloseClick()
	{
		UIManager.CloseWindow(_configData.winName);
	}
}
