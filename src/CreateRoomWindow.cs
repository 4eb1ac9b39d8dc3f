/*
 * Base dialog for creating a room of the kind passed as the first open argument. OnOpen fills a
 * default name for each kind and, for normal and KTV rooms, wires the left and right scene arrows.
 * OnClickOK validates the name, fills a create request and lets subclasses add fields through
 * OnSetParams before sending it. The window closes only when the server's create response arrives
 * through the handler registered in OnInit.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using BELROREN;
using System.Collections.Generic;
using System.Xml.Serialization;
using Common;

public class CreateRoomWindow:UIWindow
{
	protected UIInput _roomName;
	protected UIInput _roomPwd;
	protected int _teamMode;

	protected BELROREN.ROOMKIND _roomkind;


	protected UITexture _sceneIcon;
	protected UILabel _sceneName;
	protected GameObject _vipTag;
	protected GameObject _randTag;
	protected GameObject _weddingTag;
	
	protected int _sceneId;
	protected List<int> _sceneIds = new List<int>();

    protected override void OnInit()
    {
        // The handler stays registered for the window's lifetime and is removed in OnDestroy.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CREATE, CreateRoomRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CREATE, CreateRoomRes);
    }

    protected override void OnOpen(params object[] pars)
	{
		_roomkind = (ROOMKIND)pars[0];

		_roomName = GetChildComponent<UIInput>("Roomname");
		if (_roomkind == ROOMKIND.ROOMKIND_KTV)
			_roomName.value = Helper.GetLanguage(1161);		//"欢歌房"	
		else if (_roomkind == ROOMKIND.ROOMKIND_SNS)
			_roomName.value = Helper.GetLanguage(8041);
		else
            _roomName.value = Helper.GetLanguage(217);		//"暴走房"	
		_roomPwd = GetChildComponent<UIInput>("Password");
		_teamMode = 0;
		// Scene widgets exist only for these two kinds, so UpdateScenes overrides that use them
		// need one of them.
		if(_roomkind == ROOMKIND.ROOMKIND_NORMAL|| _roomkind == ROOMKIND.ROOMKIND_KTV)
		{
			_sceneIcon = GetChildComponent<UITexture>("SelectScene/SceneIcon");
			_sceneName = GetChildComponent<UILabel>("SelectScene/LabelSceneName");
			_randTag = GetChild("SelectScene/RandTag");
			_randTag.SetActive(false);
			_vipTag = GetChild("SelectScene/VipTag");
			_weddingTag = GetChild("SelectScene/WeddingTag");
			UIEventListener.Get(GetChild("SelectScene/Left")).onClick = OnClickLeft;
			UIEventListener.Get(GetChild("SelectScene/Right")).onClick = OnClickRight;
		}
		UIEventListener.Get(GetChild("Ensure")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("Cancel")).onClick = OnClickCancel;
        if (Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            // 新手指引阶段，默认暴走房间密码
            _roomPwd.value = "987887";
        }
    }

    protected virtual void CreateRoomRes(MemoryStream ms)
    {
        // Here the response body is not read, and a create response simply closes the dialog.
        UIManager.CloseWindow(ConfigData.winName, true);
    }

	protected virtual void OnClickOK(GameObject go)
	{
		// A name that validation would change is refused with a tip, and nothing is sent.
		if (_roomName.value != Helper.ValidateText(_roomName.value, false))
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2386), 0.5f, null);
			return;
		}

        CS_PacketRoomCreateReq req = new CS_PacketRoomCreateReq();
		req.id1 = PacketID.ROOM_PROTOCOL;
		req.id2 = PacketID2.ROOM_CREATE;
		req.roomname = _roomName.value;
		req.roomkind = _roomkind;
		req.passwd = _roomPwd.value;
		req.teammode = _teamMode;
        // Runs after the common fields are set, so subclasses can add to or overwrite any of them.
        OnSetParams(ref req);
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    protected virtual void OnSetParams(ref CS_PacketRoomCreateReq req)
    {

    }
	
	protected virtual void OnSetSceneIds(ref List<int> _sceneIds)
    {

    }

    void OnClickCancel(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }

	void OnClickLeft(GameObject go)
	{
        OnSetSceneIds(ref _sceneIds);

        // If the current scene is not in the list, index stays 0 and the scene is treated like the
        // first entry.
        int index = 0;
        for (int i = 0; i < _sceneIds.Count; ++i)
        {
            if (_sceneId == _sceneIds[i])
            {
                index = i;
                break;
            }
        }
        // Wraps around: with ids [3, 5, 7], left from 3 goes to 7 and left from 5 goes to 3. An
        // empty list throws.
        if (index == 0)
        {
			_sceneId = _sceneIds[_sceneIds.Count - 1];
		}
        else
        {
			_sceneId = _sceneIds[index - 1];
		}

		UpdateScenes();
	}

	void OnClickRight(GameObject go)
	{
        OnSetSceneIds(ref _sceneIds);

        int index = 0;
        for (int i = 0; i < _sceneIds.Count; ++i)
        {
            if (_sceneId == _sceneIds[i])
            {
                index = i;
                break;
            }
        }
		// Wraps the other way, so right from 7 goes to 3, and a one-entry list stays on its only
		// scene.
		if(index == _sceneIds.Count-1)
			_sceneId = _sceneIds[0];
		else
			_sceneId = _sceneIds[index+1];
		UpdateScenes();
	}

	/// <summary>
	/// Does nothing here. Subclasses redraw the picker for _sceneId.
	/// </summary>
	protected virtual void UpdateScenes()
	{
		
	}
}
