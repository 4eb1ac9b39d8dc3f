/*
 * Drives the arena stage menu: an individual-match entry showing a fixed daily time range from
 * global config, and a guild-battle entry whose labels, countdown and click behaviour follow the
 * phase of the next guild battle plan. SetGuildBattleInfo reads that plan, asks the server for the
 * sign-up list and schedules two ticks: one that re-runs SetGuildBattleInfo just after the phase
 * ends, and one with a one-second step that rewrites the countdown. OnUpdate drives those ticks.
 * The sign-info response records whether the player's own guild is signed up, which shows the
 * countdown and changes what the guild button does. The song-info response completes a request
 * that the guild button sent earlier.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using XLua;
using UnityEngine;
using Common;
using BELROREN;

[Hotfix]
public class DanceGameArenaStageWindow : UIWindow
{
	UIButton _gerensaiButton = null;
	UILabel _gerensaiLabel = null;

	UIButton _tuanduiButton = null;

	UIButton _xuanwuButton = null;
	
	GuildBattleMgr.BattlePlan _GuildBattlePlan = null;
	/// <summary>
	/// Set only by the sign-info response, which searches for the player's own guild; it is cleared
	/// again when the Battle phase ends.
	/// </summary>
	bool _selfGuildSign = false;

	/// <summary>
	/// Holds the ticks for the current phase. Each phase branch adds two: a phase-end reload and a
	/// countdown.
	/// </summary>
	List<DanceGame1v1Window.Tick> _guildbattleticks = new List<DanceGame1v1Window.Tick>();
	UILabel _guildbattleTimeLab;
	UILabel _guildbattlecutdownLab;
	/// <summary>
	/// Scratch copy iterated by OnUpdate, so a tick may clear and refill _guildbattleticks during
	/// its own callback.
	/// </summary>
	List<DanceGame1v1Window.Tick> _uplist = new List<DanceGame1v1Window.Tick>();

	/// <summary>
	/// Guards a pending song-info request: set when a request is sent, cleared when the response
	/// arrives, so repeated clicks send only one request.
	/// </summary>
	bool _enterbatTag = false;
		
	protected override void OnInit()
	{
        GuildBattleMgr gbtmgr = Singleton<GuildBattleMgr>.Instance;
        base.OnInit();

		// Handlers are registered once per window instance and removed in OnDestroy, so they stay
		// active while the window is closed and reopened.
		Client.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
		Client.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SONGINFO, onGuildBattleSongInfoRes);
	}
	
	protected override void OnDestroy()
	{
		base.OnDestroy();

		Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SIGNINFO, onGuildBattleSignInfoRes);
		Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_BATTLE_SONGINFO, onGuildBattleSongInfoRes);
	}
	
	protected override void OnOpen(params object[] pars)
	{
		// Hides the main camera while this window is open; OnClose shows it again.
		ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
		base.OnOpen(pars);
		StartUpdate();
		TopUI.Instance.HideAll();
		
		UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick = onBackClick;
		
		_gerensaiButton = GetChildComponent<UIButton>("mask/Scroll View/Grid/Item1");
		EventDelegate.Add(_gerensaiButton.onClick, onGerensaiClick);
		_gerensaiLabel = GetChildComponent<UILabel>("mask/Scroll View/Grid/Item1/Label");

		_tuanduiButton = GetChildComponent<UIButton>("mask/Scroll View/Grid/Item2");
		EventDelegate.Add(_tuanduiButton.onClick, onTuanduisaiClick);

		_xuanwuButton = GetChildComponent<UIButton>("mask/Scroll View/Grid/Item3");

		// Both values are in seconds. For example, begin 72000 and length 3600 give "20:00-21:00".
		// The second and fourth fields are minutes, taken from value/60%60.
		int stime = Helper.GetGlobalConfig("BATTLE_BEGINING");
		int btime = Helper.GetGlobalConfig("BATTLE_TIME");
		_gerensaiLabel.text = string.Format("{0} {1:D2}:{2:D2}-{3:D2}:{4:D2}",
		                                    Helper.GetLanguage(4169),
		                                    stime/3600,stime/60%60,
		                                    (stime+btime)/3600,(stime+btime)/60%60);

		_guildbattleTimeLab = GetChildComponent<UILabel>("mask/Scroll View/Grid/Item2/Label");
		_guildbattlecutdownLab = GetChildComponent<UILabel>("mask/Scroll View/Grid/Item2/Label2");
		_guildbattlecutdownLab.gameObject.SetActive(false);

        Singleton<GuildBattleMgr>.Instance._gggg = 0;

		// Must run after the labels above are fetched, because it writes to both guild-battle
		// labels.
		SetGuildBattleInfo();
	}
	
	protected override void OnClose()
	{
		ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
		base.OnClose();
	}

	protected override bool OnUpdate(float time)
	{
		_uplist.Clear();
		// A tick callback can call SetGuildBattleInfo, which clears _guildbattleticks. Iterating
		// the live list would then throw, so the loop runs over a snapshot.
		_uplist.AddRange(_guildbattleticks);
		foreach (DanceGame1v1Window.Tick t in _uplist)
		{
			t.update();
		}
		return false;
	}
	
	#region UI_EVENT
	void onBackClick(GameObject go)
	{
		UIManager.OpenWindow(UINames.CommunityWindow.ToString());
	}
	
	void onGerensaiClick()
	{

		UIManager.OpenWindow("DanceGame1v1Window");
		
	}

	/// <summary>
	/// Reads _GuildBattlePlan, which OnOpen sets through SetGuildBattleInfo. In Sleep, a signed
	/// guild gets a tip. In BattleReview and any later step, a signed guild asks for song info, and
	/// the result is handled in onGuildBattleSongInfoRes. An unsigned guild gets the sofa dialog in
	/// every step except Signup.
	/// </summary>
	private void onTuanduisaiClick()
	{
		if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Prepare)
		{
			Singleton<GuildBattleMgr>.Instance.OpenSofaDlg();
		}
		else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Signup)
		{
			UIManager.OpenWindow("GuildBattleEnteredWindow");
		}
		else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Sleep)
		{
			if (_selfGuildSign)
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(4270), 0.5f);
			}
			else
			{
				Singleton<GuildBattleMgr>.Instance.OpenSofaDlg();
			}
		}
		else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)
		{
			if (_selfGuildSign)
			{
				if (_enterbatTag == false)
				{
					_enterbatTag = true;
					Singleton<GuildBattleMgr>.Instance.SendSongInfoReq();
				}
			}
			else {
				Singleton<GuildBattleMgr>.Instance.OpenSofaDlg();
			}
		}
		else
		{
			if (_selfGuildSign)
			{
				if (_enterbatTag == false)
				{
					_enterbatTag = true;
                    Singleton<GuildBattleMgr>.Instance.SendSongInfoReq();
				}
			}
			else
			{
				Singleton<GuildBattleMgr>.Instance.OpenSofaDlg();
			}
		}
	}
	#endregion

	void SetGuildBattleInfo()
	{
		// Dropping the old ticks here means a reload triggered by a phase-end tick replaces the
		// whole schedule, not adds to it.
		_guildbattleticks.Clear();

		_GuildBattlePlan = Singleton<GuildBattleMgr>.Instance.GetNextBattlePlan();
		DateTime curtime = Singleton<GuildBattleMgr>.Instance.GetCurDateTime();

		Debugger.Log(_GuildBattlePlan.step);
		
		if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Prepare)
		{
            Singleton<GuildBattleMgr>.Instance.SendSignInfoReq();

			// The extra second makes the reload run just after the phase end time, not exactly on
			// it.
			double surplustime = (_GuildBattlePlan.stependtime - curtime).TotalSeconds + 1;
			DanceGame1v1Window.Tick t2 = new DanceGame1v1Window.Tick((float)surplustime, delegate()
			                                {
								SetGuildBattleInfo();
													Debugger.Log("Prepare End");
								} , 1);
			_guildbattleticks.Add(t2);

			_guildbattlecutdownLab.text = string.Empty;
			int total = (int)surplustime;
			DanceGame1v1Window.Tick t = new DanceGame1v1Window.Tick(1, null, total);
			// Remaining seconds are total minus t.num minus one, floored at zero. For example,
			// total 3725 with num 0 gives 3724, shown as 01:02:04. The step check reads the field,
			// so text is written only while the current plan is still in this phase.
			t.fun = delegate()
				{
				int surplustimev = Math.Max(total - t.num - 1, 0);
				if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Prepare)
				{
					_guildbattlecutdownLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}",
							surplustimev/3600,surplustimev%3600/60,surplustimev%60, Helper.GetLanguage(4271));
				}
				};
				// Called once immediately so the label is filled without waiting for the first
				// tick.
				t.fun();
			_guildbattleticks.Add(t);
			
		}
		else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Signup)
		{
			Singleton<GuildBattleMgr>.Instance.SendSignInfoReq();

			double surplustime = (_GuildBattlePlan.stependtime - curtime).TotalSeconds + 1;
			DanceGame1v1Window.Tick t2 = new DanceGame1v1Window.Tick((float)surplustime, delegate()
			                                {
								SetGuildBattleInfo();
													Debugger.Log("Signup End");
			} , 1);
			_guildbattleticks.Add(t2);


			_guildbattlecutdownLab.text = string.Empty;
			int total = (int)surplustime;
			DanceGame1v1Window.Tick t = new DanceGame1v1Window.Tick(1, null, total);
			t.fun = delegate()
				{
				int surplustimev = Math.Max(total - t.num - 1, 0);
				if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Signup)
				{
					_guildbattlecutdownLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}",
							surplustimev/3600,surplustimev%3600/60,surplustimev%60, Helper.GetLanguage(4269));
				}
				};
				t.fun();
			_guildbattleticks.Add(t);
		}
		else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Sleep)
		{
			Singleton<GuildBattleMgr>.Instance.SendSignInfoReq();

			double surplustime = (_GuildBattlePlan.stependtime - curtime).TotalSeconds + 1;
			DanceGame1v1Window.Tick t2 = new DanceGame1v1Window.Tick((float)surplustime, delegate()
			                                {
								SetGuildBattleInfo();
													Debugger.Log("Sleep End");
			} , 1);
			_guildbattleticks.Add(t2);

			_guildbattlecutdownLab.text = string.Empty;
			int total = (int)surplustime;
			DanceGame1v1Window.Tick t = new DanceGame1v1Window.Tick(1, null, total);
			t.fun = delegate()
				{
				int surplustimev = Math.Max(total - t.num - 1, 0);
				if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Sleep)
				{
					_guildbattlecutdownLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}",
							surplustimev/3600,surplustimev%3600/60,surplustimev%60, Helper.GetLanguage(4288));
				}
				};
				t.fun();
			_guildbattleticks.Add(t);
		}
		else if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)
		{
			Singleton<GuildBattleMgr>.Instance.SendSignInfoReq();

			double surplustime = (_GuildBattlePlan.stependtime - curtime).TotalSeconds + 1;
			DanceGame1v1Window.Tick t2 = new DanceGame1v1Window.Tick((float)surplustime, delegate()
			                                {
								SetGuildBattleInfo();
													Debugger.Log("Signup End");
			} , 1);
			_guildbattleticks.Add(t2);

			_guildbattlecutdownLab.text = string.Empty;
			int total = (int)surplustime;
			DanceGame1v1Window.Tick t = new DanceGame1v1Window.Tick(1, null, total);
			t.fun = delegate()
				{
				int surplustimev = Math.Max(total - t.num - 1, 0);
				if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)
				{
					_guildbattlecutdownLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}",
							surplustimev/3600,surplustimev%3600/60,surplustimev%60, Helper.GetLanguage(4322));
				}
				};
				t.fun();
			_guildbattleticks.Add(t);
		}
		else
		{
			// Covers every step not handled above, and its countdown text is written only when the
			// step is Battle.
			Singleton<GuildBattleMgr>.Instance.SendSignInfoReq();

			double surplustime = (_GuildBattlePlan.stependtime - curtime).TotalSeconds + 1;
			DanceGame1v1Window.Tick t2 = new DanceGame1v1Window.Tick((float)surplustime, delegate()
			                                {
								// Once the battle ends, the guild counts as unsigned until a new
								// sign-info response arrives.
								_selfGuildSign = false;
								SetGuildBattleInfo();
													Debugger.Log("Battle End");
			} , 1);
			_guildbattleticks.Add(t2);

			_guildbattlecutdownLab.text = string.Empty;
			int total = (int)surplustime;
			DanceGame1v1Window.Tick t = new DanceGame1v1Window.Tick(1, null, total);
			t.fun = delegate()
				{
				int surplustimev = Math.Max(total - t.num - 1, 0);
				if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Battle)
				{
					_guildbattlecutdownLab.text = string.Format("{3} {0:D2}:{1:D2}:{2:D2}",
							surplustimev/3600,surplustimev%3600/60,surplustimev%60, Helper.GetLanguage(4268));
				}
				};
				t.fun();
			_guildbattleticks.Add(t);
		}

		// Weekday names are taken from language entries 4261 to 4267, offset by the end time's
		// DayOfWeek (Sunday = 0).
		_guildbattleTimeLab.text = Helper.GetLanguage(4261 + (int)_GuildBattlePlan.battleend.DayOfWeek)
			+ " " + _GuildBattlePlan.battlebegin.ToString("HH:mm") + "-" + _GuildBattlePlan.battleend.ToString("HH:mm");
	}

    void onLadderInfoRes(MemoryStream ms)
    {
        CS_PacketLadderInfoRes res = Serializer.Deserialize<CS_PacketLadderInfoRes>(ms);
    }
	/// <summary>
	/// The own guild is matched against each entry in res.guildinfo. The countdown label is shown
	/// only when a match is found, so for unsigned guilds it stays hidden even while the ticks keep
	/// rewriting its text.
	/// </summary>
	void onGuildBattleSignInfoRes(MemoryStream ms)
	{
		CS_PacketBattleSignInfoRes res = Serializer.Deserialize<CS_PacketBattleSignInfoRes>(ms);
		
		int guildid = GuildManager.Instance.SelfGuildId;
		_selfGuildSign = false;
		foreach (GuildBattleSignedGuild g in res.guildinfo)
		{
		    if (g.guildid == guildid)
		    {
		        _selfGuildSign = true;
		        break;
		    }
		}
		if(!_selfGuildSign)
			_guildbattlecutdownLab.gameObject.SetActive(false);
		else
			_guildbattlecutdownLab.gameObject.SetActive(true);
	}

	/// <summary>
	/// Acts only when _enterbatTag shows that the guild button sent the request. When the server
	/// reports success, a guildid of 0 gives a tip in Battle and the sofa dialog in BattleReview,
	/// and any other guildid opens the battle detail window. In other steps the response only
	/// clears the flag.
	/// </summary>
	void onGuildBattleSongInfoRes(MemoryStream ms)
	{
		CS_PacketBattleSongInfoRes res = Serializer.Deserialize<CS_PacketBattleSongInfoRes>(ms);
		if (_enterbatTag == true)
		{
			_enterbatTag = false;
			if (Helper.CheckServerErrorCode(res.res))
			{
				if (_GuildBattlePlan.step == GuildBattleMgr.BattleStep.Battle)
				{
					if (res.guildid == 0)
					{
						TopUI.Instance.ShowTip(Helper.GetLanguage(4273), 0.5f);
					}
					else
					{
						UIManager.OpenWindow("GuildBattleBatDetailWindow");
					}
				}
				else if(_GuildBattlePlan.step == GuildBattleMgr.BattleStep.BattleReview)
				{
					if (res.guildid == 0)
					{
						Singleton<GuildBattleMgr>.Instance.OpenSofaDlg();
					}
					else
					{
						UIManager.OpenWindow("GuildBattleBatDetailWindow");
					}
				}
			}
					
		}
	}
}
