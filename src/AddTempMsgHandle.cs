/*
 * Sends a packet and waits for its reply through a short-lived component: a new GameObject holds a
 * handler registered for the packet's id pair, copies the first matching reply, and invokes the
 * callback once when destroyed. Destruction comes on reply, after 10 seconds, or from Recover,
 * which clears the callback first.
 */
using System;
using System.IO;
using System.Reflection;
using ProtoBuf;
using BELROREN;
using XLua;

/**
 * 指定消息返回回调
 * 用法
   AddTempMsgHandle.AddMsg<CS_Xxx>(t, (ms)=> {
       CS_Xxx xxx = ProtobufSerializer.DeserializeWithLengthPrefix<CS_Xxx>(ms, PrefixStyle.Fixed32);
   });
 */
[Hotfix]
public class AddTempMsgHandle : LuaBehaviour
{
	private bool _recvmsg;
	private PacketID _id1;
	private PacketID2 _id2;
	private MethodCallback2 _callback;
	private MemoryStream _ms;
	
	public static AddTempMsgHandle AddMsg<T>(T t, MethodCallback2 fun) where T : IExtensible
	{
		Type type = t.GetType();
		PropertyInfo id1Info = type.GetProperty("id1");
		PropertyInfo id2Info = type.GetProperty("id2");

		var gameObject = new UnityEngine.GameObject();
		var comp = gameObject.AddComponent<AddTempMsgHandle>();
		comp._callback = fun;
		// id1 and id2 are read by reflection, so T must expose properties with those names and
		// enum types.
		comp._id1 = (PacketID)id1Info.GetValue(t, null);
		comp._id2 = (PacketID2)id2Info.GetValue(t, null);
		comp.regionMsg();
		Singleton<Client>.Instance._tcpClient.Channel.Send<T>(t);
		
		return comp;
	}

	public static AddTempMsgHandle AddUserInfoMsg(int usersn, MethodCallback2 fun)
	{
		CS_PacketUserinfoDetailReq t = new CS_PacketUserinfoDetailReq();
		t.id1 = PacketID.GAME_PROTOCOL;
		t.id2 = PacketID2.GAME_USERINFO_DETAIL;
		t.targetsn = usersn;

		var gameObject = new UnityEngine.GameObject();
		var comp = gameObject.AddComponent<AddTempMsgHandle>();
		comp._callback = fun;
		comp._id1 = t.id1;
		comp._id2 = t.id2;
		comp.regionMsg();
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketUserinfoDetailReq>(t);
		
		return comp;
	}
	
	private void Awake()
	{
		_recvmsg = true;
		UnityEngine.Object.DontDestroyOnLoad(this.gameObject);
		// Awake runs inside AddComponent, so the 10-second timeout starts before the fields are
		// set.
		UnityEngine.Object.Destroy(this.gameObject, 10);
	}

	private void regionMsg()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(_id1, _id2, OnMsgRes);
	}
	
	private void OnDestroy()
	{
		_recvmsg = false;
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(_id1, _id2, OnMsgRes);
		if(_callback != null)
		{
			// On timeout no reply was copied, so the callback receives null.
			_callback(_ms);
			_callback = null;
		}
	}
	
	void OnMsgRes(MemoryStream ms)
	{
		if(!_recvmsg)
		{
			return;
		}
		_recvmsg = true;
		UnityEngine.Object.Destroy(this.gameObject);
		
		_ms = new MemoryStream();
		// The reply is copied into a stream this component owns, rewound to 0 for the callback.
		ms.Position = 0;
		ms.WriteTo(_ms);
		_ms.Position = 0;
	}
	
	public void Recover()
	{
		_recvmsg = false;
		UnityEngine.Object.Destroy(this.gameObject);
		// Destroy takes effect later in the frame, so clearing the callback here keeps OnDestroy
		// from invoking it.
		_callback = null;
	}
}
