/*
 * Shows a banner for incoming broadcast chat packets. While enabled it listens for the
 * CHAT_DALABA_HENGFU packet and the app reset message. Each successful packet becomes a
 * ChatMessage, and its sender and text are written to the label on the lamp panel, which hides
 * after five seconds. isHide suppresses new banners and hides the current one. _maxchatslot holds
 * the last shown message index.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BELROREN;
using XLua;

public class SuperHorn : LuaBehaviour 
{
	public static SuperHorn ins;

	public UIPanel _lamp;
	public UISprite _board;
	public UIPanel _clip;
	public UIWidget _container;
	public MyUILabel _label;
	public UISprite _horn;
	
	/// <summary>
	/// Used by onDaLaBaRes as the index after which messages are fetched.
	/// </summary>
	int _maxchatslot = 0;
	ChatMessage _curchatMessage;

	bool _hide = false;

    float _autohidetime = 5f;

	void Start()
	{
		ins = this;
	}

	void OnEnable()
	{
		_lamp.gameObject.SetActive(false);
		regionmsg();
	}

	void OnDisable()
	{
		unregionmsg();
	}

	void regionmsg()
	{
		//reg the socket msg callback 
		Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA_HENGFU, this.onDaLaBaHengFuRes);
		ClientMsgDispatcher.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
	}

	void unregionmsg()
	{
		Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA_HENGFU, this.onDaLaBaHengFuRes);
		
		ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
	}

	string GetContent()
	{
		UserSimpleInfo sendusersimpleinfo = ChatManager.Instance.GetUserSimpleInfoBySn(_curchatMessage.sendusersn);
		ChatSettingInfo skin;
		if (!DataManager.Instance._chatSettingDatas.ContainsKey(_curchatMessage.bgcode))
		{
			skin = DataManager.Instance._chatSettingDatas.GetUnit(ChatManager.Instance.DEFAULT_SKIN);
		}
		else
		{
			skin = DataManager.Instance._chatSettingDatas.GetUnit(_curchatMessage.bgcode);
		}
		// {0} is the coloured sender name and {1} the message text, wrapped in the white colour
		// given as {2}.
		string content = string.Format("{0}:[{2}]{1}[-]", ChatManager.Instance.GetColorName(sendusersimpleinfo), _curchatMessage.content, "ffffff", ChatManager.NICKCOLOR);
		return content;
	}

	void onDaLaBaHengFuRes(System.IO.MemoryStream ms)
	{
        if (_hide) return;//如果是隐藏状态则不播出
		try
		{
			CS_PacketChatDalabaRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketChatDalabaRes>(ms);
			if (packet.res == ret_error_code.ERROR_NONE)
			{
				// res is overwritten with ERROR_CHAT_NOTICE before conversion, so CreateByMsg
				// receives that code rather than ERROR_NONE.
				packet.res = ret_error_code.ERROR_CHAT_NOTICE;
				_curchatMessage = ChatMessage.CreateByMsg(packet);

				_maxchatslot = _curchatMessage.idx;

				// Deactivating the lamp stops any AutoHide coroutine running on it, and
				// reactivating restarts the display, so each new banner gets a full five seconds.
				_lamp.gameObject.SetActive(false);
				_lamp.gameObject.SetActive(true);

				_label.text = GetContent();

				// The coroutine belongs to _lamp, so it ends if the lamp is deactivated first.
				_lamp.StartCoroutine(AutoHide());
			}
		}
		catch (System.Exception e)
		{
			Debugger.Log(e);
		}
	}

	/// <summary>
	/// Shows only the newest message after _maxchatslot, then advances _maxchatslot to its idx so
	/// it is not shown again.
	/// </summary>
	void onDaLaBaRes(params object[] a)
	{
        if (_hide) return;//如果是隐藏状态则不播出
        List<ChatMessage> list = null;
        list = ChatManager.Instance.GetAllChatMessageList (_maxchatslot, 0, new ChatChannel[1]);
		if (list.Count > 0)
		{
			_curchatMessage = list[list.Count - 1];
			_maxchatslot = _curchatMessage.idx;
			
			_lamp.gameObject.SetActive(false);
			_lamp.gameObject.SetActive(true);
			
			_label.text = GetContent();
			
			_lamp.StartCoroutine(AutoHide());
		}
	}

	IEnumerator AutoHide()
	{
		yield return new WaitForSeconds(_autohidetime);
		_lamp.gameObject.SetActive(false);
	}

	/// <summary>
	/// After an app reset the message index restarts at 0 and any visible banner is hidden.
	/// </summary>
	void AppReset(params object[] list)
	{
		_maxchatslot = 0;
		_lamp.gameObject.SetActive(false);
	}

	public bool isHide
	{
		get { return _hide;}
		set 
		{
			// Setting the same value does nothing. Clearing the flag doesn't bring back a hidden
			// banner; only the next packet does.
			if(_hide == value)
			{
				return;
			}
			else
			{
				_hide = value;
				if(_hide)
				{
					_lamp.gameObject.SetActive(false);
				}
			}
		}
	}
}
