/*
 * Dance-room variant of the create-room dialog that adds a team-mode popup and a scene picker fed
 * by the waiting-room table. The confirm button checks the chosen scene's VIP or wedding
 * requirement before the base class builds the request, and OnSetParams then writes the stage and
 * scene into it. Base OnOpen resolves the scene widgets only for the normal and KTV kinds, so
 * UpdateScenes needs one of those kinds as the open argument.
 */
using UnityEngine;
using BELROREN;
using System.Collections.Generic;

public class CreateDanceRoomWindow:CreateRoomWindow
{
	private UIPopupList popUpList;
	private UISprite _spriteTeamMode;

	protected override void OnOpen(params object[] pars)
	{

        base.OnOpen(pars);
		_spriteTeamMode=GetChildComponent<UISprite>("TeamMode/SpriteTeamMode");
		popUpList= Helper.GetElement<UIPopupList>(_root, "TeamMode/Border");
		EventDelegate.Add(popUpList.onChange, OnSelectTeamMode);
		// The first mode is always listed and the other two depend on global switches, so the
		// popup holds one, two or three entries.
		popUpList.items.Add(Helper.GetLanguage(8120));

		if(Helper.GetGlobalConfig("TEAM_MODE_OPEN")==1)
        	popUpList.items.Add(Helper.GetLanguage(8121));

		if(Helper.GetGlobalConfig("CARDIAC_MODE_OPEN")==1)
        	popUpList.items.Add( Helper.GetLanguage(8122));

		IEnumerable<SceneWaiting> list= Singleton<DataManager>.Instance._sceneWaitingRooms.GetUnits ().Values;

		List<SceneWaiting> sceneWaits = new List<SceneWaiting> (list);
		foreach (SceneWaiting i in sceneWaits)
		{
			_sceneIds.Add(i.id);
		}
		// Starts on the first waiting room, and an empty table makes this index throw.
		_sceneId =_sceneIds[0];
		UpdateScenes();
	}

	protected override void OnClickOK(GameObject go)
	{
		SceneWaiting waitingRoom = Singleton<DataManager>.Instance._sceneWaitingRooms.GetUnit(_sceneId, true);
		
		// Levels 1 to 98 are VIP requirements. Confirming the message box closes this window and
		// opens recharge instead of creating the room.
		if(waitingRoom.jurisdiction>0&&waitingRoom.jurisdiction <99&&RoleManager.Instance.SelfData.VIPLevel <waitingRoom.jurisdiction)
		{
			UIManager.OpenWindow("MessageBoxWindow",string.Format(Helper.GetLanguage(371), waitingRoom.jurisdiction),new OnBoolChange((b)=> 
			{
				if(b)
				{
					UIManager.CloseWindow(ConfigData.winName, true);
					UIManager.OpenWindow("RechargeWindow",2);
				}
			}));
			return;
		}
		
		// Levels of 100 and up are wedding scenes. Only scenes 101 and 102 have a tip, and any
		// other blocked scene returns silently.
		if(waitingRoom.jurisdiction>=100&&!RoleManager.Instance.SelfData.CanUseWeddingScene(_sceneId))
		{
			switch(_sceneId)
			{
				case 101:
					TopUI.Instance.ShowTip(Helper.GetLanguage(415),0.5f,null);
					break;
				case 102:
					TopUI.Instance.ShowTip(Helper.GetLanguage(416),0.5f,null);
					break;
			}
			return;
		}
		base.OnClickOK(go);
		
	}

    protected override void OnSetParams(ref CS_PacketRoomCreateReq req)
    {
        req.stage = 1;
        req.wutai = _sceneId;
        req.randstage = true;
    }

	/// <summary>
	/// Hands the base class's arrow-cycling code the scene list built in OnOpen.
	/// </summary>
	protected override void OnSetSceneIds(ref List<int> _sceneIds)
    {
        _sceneIds = this._sceneIds;
    }

	protected override void UpdateScenes()
	{
		SceneWaiting waitingRoom = Singleton<DataManager>.Instance._sceneWaitingRooms.GetUnit(_sceneId, true);
		_sceneIcon.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ScenePreview/"+waitingRoom.thumbnail+".png"));
		_sceneName.text = waitingRoom.name;
		_vipTag.SetActive(waitingRoom.jurisdiction>0&&waitingRoom.jurisdiction<100);
		_weddingTag.SetActive(waitingRoom.jurisdiction>=100);
	}

	private void OnSelectTeamMode()
	{
		// Matches by text, not position. With the middle entry switched off, choosing the last
		// entry still gives mode 2, and a value matching none keeps the previous mode.
		for(int i=0;i<3;++i)
		{
			if (UIPopupList.current.value.Equals(Helper.GetLanguage(8120+i)))
			{
				_teamMode=i;
			}
		}
		if(_teamMode==0)
		{
			_spriteTeamMode.spriteName="pic_xindong_moshi_putong";
		}
		else if(_teamMode==1)
		{
			_spriteTeamMode.spriteName="pic_xindong_moshi_zudui";
		}
		else if(_teamMode==2)
		{
			_spriteTeamMode.spriteName="pic_xindong_moshi_xindong";
		}
	}


}
