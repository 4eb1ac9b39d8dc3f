/*
 * Shows the player's invite code and a scrolling list of invite tasks, each with progress, reward
 * art and a claim button. Opening sends a task-info request, and onInfoRes rebuilds
 * _inviteTaskInfos and refills the table. A claim sends a get request; a successful onGetRes asks
 * for the list again, so rows refresh without reopening.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BELROREN;

///<summary>
///邀请任务界面
///</summary>
public class ListNaiveBoyWindow : UIWindow {

	private UILabel _myinviteCodelab;
	private TableView.TableScrollView<TableView.ElementBase> _table;

	private List<DataDef> _inviteTaskInfos;
	/// <summary>
	/// Pairs a task's local config row with the progress the server reported for it; a task is
	/// claimable once _curvalue reaches _info.val1.
	/// </summary>
	private class DataDef {
		public BELROREN.InviteTaskInfo _info;
		public int _curvalue;
	}

	/// <summary>
	/// 当窗体初始化的时候
	/// </summary>
	protected override void OnInit() {
		base.OnInit();
		// Registration here and unregistration in OnDestroy use the same packet ids and handlers,
		// so both handlers stay attached from init until the window is destroyed.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_INVITE_TASK_INFO, onInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_INVITE_TASK_GET, onGetRes);
	}

	protected override void OnDestroy() {
		base.OnDestroy();
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_INVITE_TASK_INFO, onInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_INVITE_TASK_GET, onGetRes);
	}

	protected override void OnOpen(params object[] pars) {
		base.OnOpen(pars);
		_myinviteCodelab = this.GetChildComponent<UILabel>("mask/Invitecode");
		_myinviteCodelab.text = RoleManager.Instance.inviteMask;

		UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
		UIEventListener.Get(GetChild("mask/ButtonDump")).onClick = onCopyClick;
		UIEventListener.Get(GetChild("mask/ButtonInvite")).onClick = onShareInviteClick;
		UIEventListener.Get(GetChild("mask/ButtonNaive")).onClick = onInviteResClick;

		_table = new TableView.TableScrollView<TableView.ElementBase>(
			this.GetChildComponent<UIScrollView>("mask/Board/Scroll View"),
			this.GetChildComponent<UIWidget>("mask/Board/Scroll View/Container"),
			this.GetChildComponent<UIWidget>("mask/Board/Scroll View/Container/Item"),
			ChatUpdateHelper.GetInstance(_root));

		setMsg();
	}

	/// <summary>
	/// 当窗体关闭的时候
	/// </summary>
	protected override void OnClose() {
		base.OnClose();
		// Any task at or past its goal returns early, which leaves the red dot shown and also
		// skips the dispatch below; e.g. progress 2/3 and 5/5 keeps the dot because 5 >= 5. With
		// no list yet, the dot is left alone but the dispatch still runs.
		if (_inviteTaskInfos != null) {
			foreach (DataDef info in _inviteTaskInfos) {
				if (info._curvalue >= info._info.val1) {
					return;
				}
			}
			Singleton<RedDotManager>.Instance.HideRedDot(BELROREN.REDPOINT.REDPOINT_INVITE);
		}

		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Invite, MsgAction.MA_RedDot);
	}


	void setMsg() {
		var req = new BELROREN.CS_PacketInviteMaskTaskInfoReq();
		req.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
		req.id2 = BELROREN.PacketID2.SOCIAL_INVITE_TASK_INFO;
		Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketInviteMaskTaskInfoReq>(req);
	}

	void setData(bool save=false) {
		// Progress is read before setData rebuilds the rows so that, when save is true, the scroll
		// position from before the refresh can be put back.
		TableView.TableScrollView<TableView.ElementBase>.Progress p = _table.GetProgress();
		_table.setData(_inviteTaskInfos.Count, new Action<TableView.ElementBase>(setCell));
		if(save)
			_table.SetProgress(p);
	}

	void setCell(TableView.ElementBase cell) {
		// cell.slot is the row index, so _inviteTaskInfos must hold at least as many entries as
		// the count passed to setData.
		DataDef data = _inviteTaskInfos[cell.slot];
		Helper.GetElement<UILabel>(cell.root, "LabelTitle").text = data._info.content;
		Helper.GetElement<UILabel>(cell.root, "LabelPrg").text = string.Format("{0}/{1}", data._curvalue, data._info.val1);

		// The reward is the gift item, shown by its art.
		Item gift = ItemDataManager.Instance.GetItem(data._info.giftid);
		UITexture giftimg = Helper.GetElement<UITexture>(cell.root, "Texture");
		giftimg.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + gift.Avatar + ".png"));
		UITextureAlpha alphascript = giftimg.gameObject.GetComponent<UITextureAlpha>();
		if (alphascript == null)
			alphascript = giftimg.gameObject.AddComponent<UITextureAlpha>();
		alphascript.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + gift.Avatar + ".png")));

		// The get button shows once the goal is reached; onGetRes asks for the list again.
		GameObject getbutton = Helper.GetGo(cell.root, "ButtonRecv");
		getbutton.SetActive(data._curvalue >= data._info.val1);
		// The lambda captures this row's data, so the request carries the id of the task shown
		// when setCell last ran for this cell.
		UIEventListener.Get(getbutton).onClick = (o) => {
			var req = new BELROREN.CS_PacketInviteMaskTaskGetReq();
			req.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
			req.id2 = BELROREN.PacketID2.SOCIAL_INVITE_TASK_GET;
			req.taskid = data._info.id;
			Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketInviteMaskTaskGetReq>(req);
		};
	}

	void onCloseClick(GameObject a) {
		UIManager.CloseWindow(_configData.winName);
	}

	void onCopyClick(GameObject a) {
		ClipBoardOp.CopyTo(RoleManager.Instance.inviteMask);
		TopUI.Instance.ShowTip(Helper.GetLanguage(4334), 0.5f);
	}

	void onShareInviteClick(GameObject a) {
		UIManager.OpenWindow("InviteNaiveBoyWindow", true);
	}

	void onInviteResClick(GameObject a) {
		UIManager.CloseWindow(_configData.winName);
		SocialSystemMgr.Ins.PreOpenType = 7;
		UIManager.OpenWindow(UINames.SocialSystemWindow.ToString());	
	}

	void onInfoRes(MemoryStream ms) {
		BELROREN.CS_PacketInviteMaskTaskInfoRes response = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketInviteMaskTaskInfoRes>(ms);

		_inviteTaskInfos = new List<DataDef>();
		// taskid and process are parallel lists: process[i] is the progress for taskid[i]. Each
		// response builds a new list, replacing the previous one.
		for(int i=0; i<response.taskid.Count; i++) {
			int taskID = response.taskid[i];
			int process = response.process[i];
			DataDef d = new DataDef();
			// Title, goal and reward come from the local invite task config, matched by id; only
			// the progress comes from the response.
			d._info = Singleton<DataManager>.Instance._inviteTaskInfo.GetUnits().Find((BELROREN.InviteTaskInfo a)=>{return a.id==taskID;});
			d._curvalue = process;
			_inviteTaskInfos.Add(d);
		}

		setData(true);
	}

	void onGetRes(MemoryStream ms) {
		BELROREN.CS_PacketInviteMaskTaskGetRes response = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketInviteMaskTaskGetRes>(ms);
		// The task list is requested again only on success, which redraws the claimed row through
		// onInfoRes.
		if (Helper.CheckServerErrorCode(response.res))
		{
			setMsg();
			TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f);
		}
	}
}
