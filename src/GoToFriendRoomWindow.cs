/*
 * Takes a list of user serial numbers and asks the server for their status one at a time. It sends
 * the player to the first user found in a room they can join. OnOpen sends the first request, and
 * GetUserStatusRes either acts on the reply or requests the next id. If the room is in another
 * channel, a channel change is requested. From inside a room, the player leaves and loads the
 * Community scene first. Otherwise EnterChannelRes enters the room after the channel reply.
 * Handlers are registered in OnInit and removed in OnDestroy.
 */
using Common;
using BELROREN;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;

public class GoToFriendRoomWindow : UIWindow
{
	/// <summary>
	/// Ids still to query. Each one is removed as soon as its request is sent.
	/// </summary>
	List<int> _usersn = new List<int>();
	UserStatusInfo _roleInfo;
	/// <summary>
	/// Set from the optional second open argument. When true, rooms are entered through the
	/// EnterRoomReq overload with an extra false argument, and the window closes at once.
	/// </summary>
	bool _haspwd = false;

	protected override void OnInit()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, GetUserStatusRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, EnterChannelRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER, EnterRoomRes);
	}
	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_USERSTATUS_GET, GetUserStatusRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, EnterChannelRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER, EnterRoomRes);
	}
	protected override void OnOpen(params object[] pars)
	{
		// pars[0] must be a non-empty int[]: null makes AddRange throw, and an empty array makes
		// _usersn[0] throw.
		_usersn.AddRange(pars[0] as int[]);
		if (pars.Length > 1 && pars[1] is bool)
		{
			_haspwd = (bool)pars[1];
		}
		CS_PacketGetUserStatusReq sd = new CS_PacketGetUserStatusReq();
		sd.id1 = PacketID.SOCIAL_PROTOCOL;
		sd.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
		sd.usersn.Add(_usersn[0]);
		Singleton<Client>.Instance._tcpClient.Channel.Send(sd);
		// Removing after sending means Count == 0 in the reply marks it as the last candidate.
		_usersn.RemoveAt(0);
	}
	void GetUserStatusRes(MemoryStream ms)
	{
		ms.Position = 0;
		var sd = Serializer.Deserialize<CS_PacketGetUserStatusRes>(ms);
		// If the check fails, nothing else happens and no further ids are queried.
		if (Helper.CheckServerErrorCode(sd.res))
		{
			// Last candidate: any unusable status shows a tip and closes the window, because no
			// one is left to try.
			if (_usersn.Count == 0)
			{
				if (sd.info.Count > 0)
				{
					_roleInfo = sd.info[0];
					if (_roleInfo.status == USER_STATUS.USER_STATUS_OFFLINE)
					{
						TopUI.Instance.ShowTip(Helper.GetLanguage(4115), 0.5f);
						UIManager.CloseWindow(ConfigData.winName);
						return;
					}
					else if (_roleInfo.roomno == 0)
					{
						TopUI.Instance.ShowTip(Helper.GetLanguage(363), 0.5f);
						UIManager.CloseWindow(ConfigData.winName);
						return;
					}
					else if (_roleInfo.status == USER_STATUS.USER_STATUS_GAME)
					{
						TopUI.Instance.ShowTip(Helper.GetLanguage(4300), 0.5f);
						UIManager.CloseWindow(ConfigData.winName);
						return;
					}
					else if (_roleInfo.channelno != RoleManager.Instance.Channel)
					{
						Singleton<GameNetHandler>.Instance.ChangeChannelReq(_roleInfo.channelno, false);
						if (Room.CurrentRoom != null)
						{
							Room.LeaveRoomReq(() =>
							{
								SceneManager.Instance.ChangeScene("Community", () =>
								{
									Room.LeaveRoomeSceneFinish();
									if (_haspwd)
									{
										GameNetHandler.EnterRoomReq(_roleInfo.roomno, string.Empty, false, _roleInfo.roomkind, _roleInfo.roommusicid);
										UIManager.CloseWindow(ConfigData.winName);
									}
									else
									{
										if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno == _roleInfo.roomno)
										{
											UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4227));
											UIManager.CloseWindow(ConfigData.winName);
											return;
										}
										GameNetHandler.EnterRoomReq(_roleInfo.roomno, string.Empty, _roleInfo.roomkind, _roleInfo.roommusicid);
									}
								}, 1);
							});
						}
					}
					else
					{
						if (_haspwd)
						{
							GameNetHandler.EnterRoomReq(_roleInfo.roomno, string.Empty, false, _roleInfo.roomkind, _roleInfo.roommusicid);
							UIManager.CloseWindow(ConfigData.winName);
						}
						else
						{
							// Already in the target room: show a message and close instead of
							// entering again.
							if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno == _roleInfo.roomno)
							{
								UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4227));
								UIManager.CloseWindow(ConfigData.winName);
								return;
							}
							GameNetHandler.EnterRoomReq(_roleInfo.roomno, string.Empty, _roleInfo.roomkind, _roleInfo.roommusicid);
						}
					}
				}
				else
				{
					TopUI.Instance.ShowTip(Helper.GetLanguage(4115), 0.5f);
					UIManager.CloseWindow(ConfigData.winName);
					return;
				}
			}
			else
			{
				// Runs at most once, since every path breaks or returns. A break skips this user
				// and falls through to query the next id. Example: with ids [A,B,C], OnOpen sends
				// A and leaves [B,C]. A is offline, so B is requested and [C] remains. B is in a
				// room on the same channel, so B's room is entered.
				while (sd.info.Count > 0)
				{
					_roleInfo = sd.info[0];
					if (_roleInfo.status == USER_STATUS.USER_STATUS_OFFLINE)
						break;
					else if (_roleInfo.roomno == 0)
						break;
					else if (_roleInfo.status == USER_STATUS.USER_STATUS_GAME)
						break;
					else if (_roleInfo.channelno != RoleManager.Instance.Channel)
					{
						Singleton<GameNetHandler>.Instance.ChangeChannelReq(_roleInfo.channelno, false);
						if (Room.CurrentRoom != null)
						{
							Room.LeaveRoomReq(() =>
							{
								SceneManager.Instance.ChangeScene("Community", () =>
								{
									Room.LeaveRoomeSceneFinish();
									if (_haspwd)
									{
										GameNetHandler.EnterRoomReq(_roleInfo.roomno, string.Empty, false, _roleInfo.roomkind, _roleInfo.roommusicid);
										UIManager.CloseWindow(ConfigData.winName);
									}
									else
									{
										if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno == _roleInfo.roomno)
										{
											UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4227));
											UIManager.CloseWindow(ConfigData.winName);
											return;
										}
										GameNetHandler.EnterRoomReq(_roleInfo.roomno, string.Empty, _roleInfo.roomkind, _roleInfo.roommusicid);
									}
								}, 1);
							});
						}
					}
					else
					{
						if (_haspwd)
						{
							GameNetHandler.EnterRoomReq(_roleInfo.roomno, string.Empty, false, _roleInfo.roomkind, _roleInfo.roommusicid);
							UIManager.CloseWindow(ConfigData.winName);
						}
						else
						{
							if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno == _roleInfo.roomno)
							{
								UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4227));
								UIManager.CloseWindow(ConfigData.winName);
								return;
							}
							GameNetHandler.EnterRoomReq(_roleInfo.roomno, string.Empty, _roleInfo.roomkind, _roleInfo.roommusicid);
						}
					}
					// The first usable candidate ends the search.
					return;
				}
				// Reached when the reply has no info or the user cannot be joined.
				CS_PacketGetUserStatusReq sd2 = new CS_PacketGetUserStatusReq();
				sd2.id1 = PacketID.SOCIAL_PROTOCOL;
				sd2.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
				sd2.usersn.Add(_usersn[0]);
				Singleton<Client>.Instance._tcpClient.Channel.Send(sd2);
				_usersn.RemoveAt(0);
			}
		}
	}
	void EnterChannelRes(MemoryStream ms)
	{
		ms.Position = 0;
		var sd = Serializer.Deserialize<CS_PacketChannelenterRes>(ms);
		// Only a successful channel entry continues to the room.
		if (sd.res == ret_error_code.ERROR_NONE)
		{
			// Skipped while SceneManager.startLoad is set.
			if (SceneManager.Instance.startLoad == false)
			{
				if (_haspwd)
				{
					GameNetHandler.EnterRoomReq(_roleInfo.roomno, string.Empty, false, _roleInfo.roomkind, _roleInfo.roommusicid);
					UIManager.CloseWindow(ConfigData.winName);
				}
				else
				{
					if (Room.CurrentRoom != null && Room.CurrentRoom.RoomInfo.roomno == _roleInfo.roomno)
					{
						UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4227));
						UIManager.CloseWindow(ConfigData.winName);
						return;
					}
					GameNetHandler.EnterRoomReq(_roleInfo.roomno, string.Empty, _roleInfo.roomkind, _roleInfo.roommusicid);
				}
			}
		}
	}
	void EnterRoomRes(MemoryStream ms)
	{
		ms.Position = 0;
		var sd = Serializer.Deserialize<CS_PacketRoomEnterRes>(ms);
		// On a password error, retries with the overload that takes the extra false argument. The
		// window closes either way.
		if (sd.res == ret_error_code.ERROR_ROOMENTER_PASSWORD_ERROR)
		{
			GameNetHandler.EnterRoomReq(_roleInfo.roomno, string.Empty, false, _roleInfo.roomkind, _roleInfo.roommusicid);
		}
		UIManager.CloseWindow(ConfigData.winName);
	}
}
