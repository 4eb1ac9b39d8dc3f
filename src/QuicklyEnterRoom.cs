/*
 * Asks the server for one user's status over TCP and, if the reply lists that user, sends the
 * player to that user's room. EnterRoom creates a throwaway GameObject carrying this component;
 * Awake runs during AddComponent and registers the reply handler before the user number is set and
 * the request goes out. The object survives scene loads until the reply arrives, destroys itself
 * on success or failure, and OnDestroy removes the handler.
 */
using BELROREN;
using ProtoBuf;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using XLua;
[Hotfix]
class QuicklyEnterRoom : LuaBehaviour
{
	int _usersn;
	UserStatusInfo _userStatusInfo;
	public static void EnterRoom(int usersn)
	{
		GameObject go = new GameObject();
		var com=go.AddComponent<QuicklyEnterRoom>();
		com._usersn = usersn;
		com.begin();
	}
	void Awake()
	{
		DontDestroyOnLoad(this.gameObject);
		regionMsg();
	}
	void regionMsg()
    {
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusRes);
	}
	void OnDestroy()
    {
		unRegionMsg();
	}
	void unRegionMsg()
    {
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, onUserStatusRes);
	}
	void begin()
	{
		sendUserStateReq();
	}
	void second()
    {
		Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new int[] { _userStatusInfo.usersn});  
		finish();
    }
	void finish()
	{
		Destroy(gameObject);
	}

	void sendUserStateReq()
	{
		CS_PacketGetUserStatusReq packet = new CS_PacketGetUserStatusReq();
		packet.id1 = PacketID.SOCIAL_PROTOCOL;
		packet.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
		packet.usersn.Add(_usersn);
		Singleton<Client>.Instance._tcpClient.Channel.Send(packet);

	}
	void onUserStatusRes(MemoryStream ms)
	{
		// Rewinds the stream so protobuf reads it from the start.
		ms.Position = 0;
		var packet = Serializer.Deserialize<CS_PacketGetUserStatusRes>(ms);
		if(packet.res==BELROREN.ret_error_code.ERROR_NONE)
        {
			foreach (var info in packet.info)
			{
				if(info.usersn==_usersn)
                {
					_userStatusInfo = info;
					second();
					return;
                }
			}
		}
		finish();
	}
}
