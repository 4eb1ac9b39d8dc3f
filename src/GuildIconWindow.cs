/*
 * Lists guild badges as a grid of GuildIconInfo tiles and opens GuildIconDetailWindow for the
 * clicked one. OnOpen takes every owned badge and adds the first badge (group * 1000 + 1) of each
 * badge group (id / 1000) that has nothing owned. It then sorts the badges and clones the template
 * tile once for each. Responses to equip and unlock requests update GuildManager's icon and
 * iconList, refresh the matching tiles and dispatch MA_SetIcon.
 */
using Common;
using BELROREN;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class GuildIconWindow : UIWindow
{
	private UIButton closeBtn;

	private GameObject iconInfoGO;

	private UIScrollView iconView;

	/// <summary>
	/// Tiles in display order; click handling and server responses find tiles by scanning this
	/// list.
	/// </summary>
	private List<GuildIconInfo> iconInfoList;

	private GuildIconInfo _current;

	public GuildIconWindow()
	{
		iconInfoList = new List<GuildIconInfo>();
	}

	protected override void OnInit()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_ICON, onGuildModifyIconRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ICON_OPEN, onGuildIconOpenRes);
	}

	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_ICON, onGuildModifyIconRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ICON_OPEN, onGuildIconOpenRes);
	}

	protected override void OnOpen(params object[] pars)
	{
		closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
		EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
		iconInfoGO = GetChild("Mask/Board/icon_view/GuildIconInfo");
		iconView = GetChildComponent<UIScrollView>("Mask/Board/icon_view");
		List<GuildBadge> badges = new List<GuildBadge>();
		foreach (int icon in GuildManager.Instance.iconList)
		{
			GuildBadge badge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(icon, true);
			badges.Add(badge);
		}
		// Buckets every configured badge by id / 1000; for example, 3001 and 3002 both go into
		// group 3.
		Dictionary<int, List<GuildBadge>> groups = new Dictionary<int, List<GuildBadge>>();
		Dictionary<object, GuildBadge> allBadges = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnits();
		foreach (KeyValuePair<object, GuildBadge> pair in allBadges)
		{
			if (groups.ContainsKey(pair.Value.id / 1000))
			{
				List<GuildBadge> groupList;
				groups.TryGetValue(pair.Value.id / 1000, out groupList);
				groupList.Add(pair.Value);
			}
			else
			{
				List<GuildBadge> newGroup = new List<GuildBadge>();
				newGroup.Add(pair.Value);
				groups.Add(pair.Value.id / 1000, newGroup);
			}
		}
		foreach (KeyValuePair<int, List<GuildBadge>> group in groups)
		{
			int groupId = group.Key;
			List<GuildBadge> groupBadges = group.Value;
			bool hasOwned = false;
			// A group counts as owned if any owned badge has the same id / 1000 as its members.
			foreach (GuildBadge groupBadge in groupBadges)
			{
				bool matched = false;
				foreach (GuildBadge ownedBadge in badges)
				{
					if (groupBadge.id / 1000 == ownedBadge.id / 1000)
					{
						matched = true;
						break;
					}
				}
				if (matched)
				{
					hasOwned = true;
					break;
				}
			}
			if (!hasOwned)
			{
				// Groups with nothing owned show their first level; for example, group 3 shows
				// badge 3001 as locked.
				GuildBadge firstBadge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(groupId * 1000 + 1, true);
				badges.Add(firstBadge);
			}
		}
		badges.Sort(CompareByIconType);
		Transform template = iconInfoGO.transform;
		for (int i = 0; i < badges.Count; i++)
		{
			GameObject iconGO = PrefabManager.Instantiate(iconInfoGO, iconView.transform);
			iconGO.name = "icon_" + i;
			// Places four tiles per row, 180 units apart across and 236 down per row; for example,
			// i = 5 lands in column 1, row 1, at x + 180 and y - 236.
			iconGO.transform.localPosition = new Vector3(template.localPosition.x + (float)(i % 4 * 180), template.localPosition.y - (float)(i / 4 * 236), template.localPosition.z);
			iconGO.SetActive(true);
			GuildIconInfo guildIconInfo = new GuildIconInfo(iconGO);
			guildIconInfo.SetData(badges[i]);
			EventDelegate.Add(guildIconInfo.btn.onClick, onIconInfoClicked);
			iconInfoList.Add(guildIconInfo);
		}
	}

	public void onIconInfoClicked()
	{
		foreach (GuildIconInfo iconInfo in iconInfoList)
		{
			// UIButton.current is the button whose click is being handled, so the matching tile's
			// badge id is passed to the detail window.
			if (iconInfo.btn == UIButton.current)
			{
				UIManager.OpenWindow("GuildIconDetailWindow", iconInfo.GuildBagInfo.id);
				break;
			}
		}
	}

	public void onBtnCloseClicked()
	{
		UIManager.CloseWindow(ConfigData.winName, true);
	}

	private void onGuildModifyIconRes(MemoryStream ms)
	{
		ms.Position = 0L;
		CS_PacketGuildModifyIconRes modifyRes = Serializer.Deserialize<CS_PacketGuildModifyIconRes>(ms);
		// On success the local icon is updated, listeners get MA_SetIcon, the use markers are
		// redrawn and the user info is requested again.
		if (modifyRes.res == ret_error_code.ERROR_NONE)
		{
			GuildManager.Instance.SelfGuildInfoDetail.icon = modifyRes.icon;
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_SetIcon, modifyRes.icon);
			refreshUse();
			Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
		}
	}

	private void onGuildIconOpenRes(MemoryStream ms)
	{
		ms.Position = 0L;
		CS_PacketGuildIconRes openRes = Serializer.Deserialize<CS_PacketGuildIconRes>(ms);
		if (openRes.res == ret_error_code.ERROR_NONE)
		{
			// The equipped icon follows the opened badge only when both have the same icon type,
			// so upgrading the equipped badge keeps it equipped.
			if (GuildManager.getIconType(GuildManager.Instance.SelfGuildInfoDetail.icon) == GuildManager.getIconType(openRes.guildicon))
			{
				GuildManager.Instance.SelfGuildInfoDetail.icon = openRes.guildicon;
			}
			// A level-1 id is a new unlock and is added; a higher level replaces the previous id,
			// so opening 3002 removes 3001 and adds 3002.
			if (GuildManager.getIconLevel(openRes.guildicon) == 1)
			{
				GuildManager.Instance.iconList.Add(openRes.guildicon);
			}
			else
			{
				GuildManager.Instance.iconList.Remove(openRes.guildicon - 1);
				GuildManager.Instance.iconList.Add(openRes.guildicon);
			}
			for (int i = 0; i < iconInfoList.Count; i++)
			{
				// Only the first tile with the same icon type is refreshed with the opened badge.
				if (GuildManager.getIconType(iconInfoList[i].GuildBagInfo.id) == GuildManager.getIconType(openRes.guildicon))
				{
					GuildBadge badge = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(openRes.guildicon, true);
					iconInfoList[i].SetData(badge);
					break;
				}
			}
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_SetIcon, openRes.guildicon);
		}
	}

	private void refreshUse()
	{
		for (int i = 0; i < iconInfoList.Count; i++)
		{
			if (iconInfoList[i].GuildBagInfo.id == GuildManager.Instance.SelfGuildInfoDetail.icon)
			{
				iconInfoList[i].setUse(isUse: true);
			}
			else
			{
				iconInfoList[i].setUse(isUse: false);
			}
		}
	}

	/// <summary>
	/// Orders badges by ascending GuildManager.getIconType of their ids.
	/// </summary>
	private static int CompareByIconType(GuildBadge a, GuildBadge b)
	{
		return GuildManager.getIconType(a.id).CompareTo(GuildManager.getIconType(b.id));
	}
}
