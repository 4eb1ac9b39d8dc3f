/*
 * Shows one guild badge in detail: its preview image, name, unlock or upgrade condition and point
 * cost, with buttons to equip it or to unlock or upgrade it. OnInit registers three guild protocol
 * handlers and OnDestroy removes them. OnOpen reads the badge id from its argument and bases every
 * choice on whether the guild already owns it (GuildManager.Instance.iconList). For an owned
 * badge, the condition and cost shown are those of the next id, iconId + 1. Where the condition is
 * not checked against the guild level, OnOpen sends a progress request and onGuildIconProcessRes
 * fills in the condition label later.
 */
using Common;
using BELROREN;
using ProtoBuf;
using System;
using System.IO;
using UnityEngine;

public class GuildIconDetailWindow : UIWindow
{
	private UIButton closeBtn;

	private UIButton equipBtn;

	private UISprite equipSpr;

	private UIButton promoteBtn;

	private UILabel promoteLab;

	private UISprite promoteSpr;

	private UILabel nameLab;

	private UILabel conditionLab;

	private UILabel costlab;

	/// <summary>
	/// Badge id passed to OnOpen; every handler and button checks it against
	/// GuildManager.Instance.iconList to choose between the owned and not-owned paths.
	/// </summary>
	private int iconId;

	private GuildBadge guildBadgeCfg;

	private GuildInfoDetail myGuildDetail;

	/// <summary>
	/// Config of badge iconId + 1, set only when iconId is owned and that id exists in the badge
	/// data; null means there is no further level, which turns the promote sprite black and empties
	/// the cost label.
	/// </summary>
	private GuildBadge nextGuildBadgeCfg;

	private UITexture iconTex;

	private EffectTarget eff;

	/// <summary>
	/// Holds SetLayerRecursive so that the method can recurse through this delegate; it is assigned
	/// in OnOpen only when the badge has a UI effect.
	/// </summary>
	private Func<GameObject, int, bool> setlayer;

	protected override void OnInit()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ICON_PROCESS, onGuildIconProcessRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_ICON, onGuildModifyIconRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ICON_OPEN, onGuildIconOpenRes);
	}

	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ICON_PROCESS, onGuildIconProcessRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_ICON, onGuildModifyIconRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ICON_OPEN, onGuildIconOpenRes);
	}

	protected override void OnOpen(params object[] pars)
	{
		// Exactly one argument, the int badge id, is expected; otherwise an error is logged and
		// iconId keeps whatever value it already had.
		if (pars.Length == 1)
		{
			iconId = (int)pars[0];
		}
		else
		{
			Debugger.LogError("Error params");
		}
		guildBadgeCfg = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(iconId, true);
		myGuildDetail = GuildManager.Instance.SelfGuildInfoDetail;
		closeBtn = GetChildComponent<UIButton>("Mask");
		EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
		equipBtn = GetChildComponent<UIButton>("Mask/Board/Buttons/btn_equip");
		EventDelegate.Add(equipBtn.onClick, onBtnEquipClicked);
		promoteBtn = GetChildComponent<UIButton>("Mask/Board/Buttons/btn_promote");
		EventDelegate.Add(promoteBtn.onClick, onBtnPromoteClicked);
		iconTex = GetChildComponent<UITexture>("Mask/Board/Icon/tex_icon");
		iconTex.mainTexture = Common.ResourceLoader.Load<UnityEngine.Texture>("UI/LD/GuildIconPreview/" + guildBadgeCfg.model + ".png");
		// The preview needs a separate alpha texture, so an existing UITextureAlpha is reused and
		// one is added only when the texture object has none.
		UITextureAlpha textureAlpha = iconTex.gameObject.GetComponent<UITextureAlpha>();
		if (textureAlpha == null)
		{
			textureAlpha = iconTex.gameObject.AddComponent<UITextureAlpha>();
		}
		textureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + guildBadgeCfg.model + ".png")));
		eff = GetChildComponent<EffectTarget>("Mask/Board/Icon/eff");
		nextGuildBadgeCfg = null;
		// The next level only matters for an owned badge: for example, owning 3002 looks up 3003,
		// and if 3003 is not in the data, nextGuildBadgeCfg stays null.
		if (GuildManager.Instance.iconList.Contains(iconId))
		{
			if (Singleton<DataManager>.Instance._guildBadgeDatas.ContainsKey(iconId + 1))
			{
				nextGuildBadgeCfg = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(iconId + 1, true);
			}
		}
		else
		{
			nextGuildBadgeCfg = null;
		}
		promoteLab = GetChildComponent<UILabel>("Mask/Board/Buttons/btn_promote/Label");
		promoteSpr = GetChildComponent<UISprite>("Mask/Board/Buttons/btn_promote");
		equipSpr = GetChildComponent<UISprite>("Mask/Board/Buttons/btn_equip");
		// Reset to the default colours and an enabled equip button before the branches below
		// change them, so that only the chosen branch's changes remain.
		promoteSpr.color = Color.white;
		equipSpr.color = Color.white;
		equipBtn.enabled = true;
		// Owned badges get label text 2343 and a black promote sprite when there is no next level;
		// unowned badges get text 2344 and a black, disabled equip button.
		if (GuildManager.Instance.iconList.Contains(iconId))
		{
			promoteLab.text = Helper.GetLanguage(2343);
			if (nextGuildBadgeCfg == null)
			{
				promoteSpr.color = Color.black;
			}
		}
		else
		{
			promoteLab.text = Helper.GetLanguage(2344);
			equipSpr.color = Color.black;
			equipBtn.enabled = false;
		}
		nameLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_name");
		conditionLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_condition");
		costlab = GetChildComponent<UILabel>("Mask/Board/Information/lab_cost");
		nameLab.text = guildBadgeCfg.name;
		// Type 1 conditions are compared with the guild level held locally; any other type needs
		// its progress from the server, which is requested here and shown by
		// onGuildIconProcessRes.
		int iconType = GuildManager.getIconType(iconId);
		if (GuildManager.Instance.iconList.Contains(iconId))
		{
			if (nextGuildBadgeCfg == null)
			{
				conditionLab.text = Helper.GetLanguage(2345);
			}
			else if (iconType == 1)
			{
				// Grey markup is used while the level is below the requirement and green once it
				// is met; for example, level 4 with condition 5 shows grey with 4/5.
				if (myGuildDetail.level < nextGuildBadgeCfg.condition)
				{
					conditionLab.text = string.Format("[7f7f7f]{0}\n({1}{2}/{3})[-]", nextGuildBadgeCfg.info, Helper.GetLanguage(5003), myGuildDetail.level, nextGuildBadgeCfg.condition);
				}
				else
				{
					conditionLab.text = string.Format("[00ff00]{0}\n({1}{2}/{3})[-]", nextGuildBadgeCfg.info, Helper.GetLanguage(5003), myGuildDetail.level, nextGuildBadgeCfg.condition);
				}
			}
			else
			{
				// Progress is requested for the next level's badge id, and the condition label
				// stays unchanged until the response arrives.
				CS_PacketGuildIconProcessReq processReq = new CS_PacketGuildIconProcessReq();
				processReq.id1 = PacketID.GUILD_PROTOCOL;
				processReq.id2 = PacketID2.GUILD_ICON_PROCESS;
				processReq.guildicon = nextGuildBadgeCfg.id;
				Singleton<Client>.Instance._tcpClient.Channel.Send(processReq);
			}
		}
		else if (iconType == 1)
		{
			if (myGuildDetail.level < guildBadgeCfg.condition)
			{
				conditionLab.text = string.Format("[7f7f7f]{0}\n({1}{2}/{3})[-]", guildBadgeCfg.info, Helper.GetLanguage(5003), myGuildDetail.level, guildBadgeCfg.condition);
			}
			else
			{
				conditionLab.text = string.Format("[00ff00]{0}\n({1}{2}/{3})[-]", guildBadgeCfg.info, Helper.GetLanguage(5003), myGuildDetail.level, guildBadgeCfg.condition);
			}
		}
		else
		{
			CS_PacketGuildIconProcessReq processReq = new CS_PacketGuildIconProcessReq();
			processReq.id1 = PacketID.GUILD_PROTOCOL;
			processReq.id2 = PacketID2.GUILD_ICON_PROCESS;
			processReq.guildicon = iconId;
			Singleton<Client>.Instance._tcpClient.Channel.Send(processReq);
		}
		// Spendable guild points are compared with the cost of the badge that would be opened: the
		// next level when owned, this badge otherwise. Format 2474 is used when points fall short
		// and 2475 when they are enough.
		if (GuildManager.Instance.iconList.Contains(iconId))
		{
			if (nextGuildBadgeCfg == null)
			{
				costlab.text = string.Empty;
			}
			else if (myGuildDetail.point_canuse < nextGuildBadgeCfg.cost)
			{
				costlab.text = string.Format(Helper.GetLanguage(2474), nextGuildBadgeCfg.cost, Helper.GetLanguage(5003), myGuildDetail.point_canuse, nextGuildBadgeCfg.cost);
			}
			else
			{
				costlab.text = string.Format(Helper.GetLanguage(2475), nextGuildBadgeCfg.cost, Helper.GetLanguage(5003), myGuildDetail.point_canuse, nextGuildBadgeCfg.cost);
			}
		}
		else if (myGuildDetail.point_canuse < guildBadgeCfg.cost)
		{
			costlab.text = string.Format(Helper.GetLanguage(2474), guildBadgeCfg.cost, Helper.GetLanguage(5003), myGuildDetail.point_canuse, guildBadgeCfg.cost);
		}
		else
		{
			costlab.text = string.Format(Helper.GetLanguage(2475), guildBadgeCfg.cost, Helper.GetLanguage(5003), myGuildDetail.point_canuse, guildBadgeCfg.cost);
		}
		// A positive uieffect id starts the effect and moves it and all its children onto the same
		// layer as the window root.
		int uieffect = guildBadgeCfg.uieffect;
		if (uieffect > 0)
		{
			eff.setEffectId(uieffect);
			eff.ShowEffect(0f);
			setlayer = SetLayerRecursive;
			setlayer(eff.effect, Root.layer);
		}
	}

	public void onBtnCloseClicked()
	{
		UIManager.CloseWindow(ConfigData.winName, true);
	}

	public void onBtnEquipClicked()
	{
		// Choosing the badge that is already equipped sends no request; the window just closes.
		if (iconId == myGuildDetail.icon)
		{
			UIManager.CloseWindow(ConfigData.winName, true);
			return;
		}
		CS_PacketGuildModifyIconReq modifyReq = new CS_PacketGuildModifyIconReq();
		modifyReq.id1 = PacketID.GUILD_PROTOCOL;
		modifyReq.id2 = PacketID2.GUILD_MODIFY_ICON;
		modifyReq.icon = iconId;
		Singleton<Client>.Instance._tcpClient.Channel.Send(modifyReq);
	}

	public void onBtnPromoteClicked()
	{
		int targetIcon;
		// Owned badges request the next level (iconId + 1) and unowned ones request iconId itself,
		// matching what OnOpen displayed.
		if (GuildManager.Instance.iconList.Contains(iconId))
		{
			targetIcon = iconId + 1;
		}
		else
		{
			targetIcon = iconId;
		}
		CS_PacketGuildIconReq iconReq = new CS_PacketGuildIconReq();
		iconReq.id1 = PacketID.GUILD_PROTOCOL;
		iconReq.id2 = PacketID2.GUILD_ICON_OPEN;
		iconReq.guildicon = targetIcon;
		Singleton<Client>.Instance._tcpClient.Channel.Send(iconReq);
	}

	private void onGuildIconProcessRes(MemoryStream ms)
	{
		// Uses the same owned or unowned target as OnOpen but shows the server's process value in
		// place of the guild level; for example, process 7 against condition 10 shows grey with
		// 7/10.
		CS_PacketGuildIconProcessRes processRes = Serializer.Deserialize<CS_PacketGuildIconProcessRes>(ms);
		if (GuildManager.Instance.iconList.Contains(iconId))
		{
			if (processRes.process < nextGuildBadgeCfg.condition)
			{
				conditionLab.text = string.Format("[7f7f7f]{0}\n({1}{2}/{3})[-]", nextGuildBadgeCfg.info, Helper.GetLanguage(5003), processRes.process, nextGuildBadgeCfg.condition);
			}
			else
			{
				conditionLab.text = string.Format("[00ff00]{0}\n({1}{2}/{3})[-]", nextGuildBadgeCfg.info, Helper.GetLanguage(5003), processRes.process, nextGuildBadgeCfg.condition);
			}
		}
		else if (processRes.process < guildBadgeCfg.condition)
		{
			conditionLab.text = string.Format("[7f7f7f]{0}\n({1}{2}/{3})[-]", guildBadgeCfg.info, Helper.GetLanguage(5003), processRes.process, guildBadgeCfg.condition);
		}
		else
		{
			conditionLab.text = string.Format("[00ff00]{0}\n({1}{2}/{3})[-]", guildBadgeCfg.info, Helper.GetLanguage(5003), processRes.process, guildBadgeCfg.condition);
		}
	}

	private void onGuildModifyIconRes(MemoryStream ms)
	{
		// Rewinds so that deserialization starts at the beginning of the payload even if the
		// stream was read before.
		ms.Position = 0L;
		CS_PacketGuildModifyIconRes modifyRes = Serializer.Deserialize<CS_PacketGuildModifyIconRes>(ms);
		// When Helper.CheckServerErrorCode returns true the window closes; otherwise it stays
		// open.
		if (Helper.CheckServerErrorCode(modifyRes.res))
		{
			UIManager.CloseWindow(ConfigData.winName, true);
		}
	}

	private void onGuildIconOpenRes(MemoryStream ms)
	{
		ms.Position = 0L;
		CS_PacketGuildIconRes openRes = Serializer.Deserialize<CS_PacketGuildIconRes>(ms);
		if (Helper.CheckServerErrorCode(openRes.res))
		{
			// The opened badge id from the response is passed to GuildIconOpenWindow before this
			// window closes.
			UIManager.OpenWindow("GuildIconOpenWindow", openRes.guildicon);
			UIManager.CloseWindow(ConfigData.winName, true);
		}
	}

	/// <summary>
	/// Sets the layer on go and recurses through setlayer for every child, so the whole hierarchy
	/// ends up on one layer; the return value is always true.
	/// </summary>
	private bool SetLayerRecursive(GameObject go, int layer)
	{
		go.layer = layer;
		for (int i = 0; i < go.transform.childCount; i++)
		{
			setlayer(go.transform.GetChild(i).gameObject, layer);
		}
		return true;
	}
}
