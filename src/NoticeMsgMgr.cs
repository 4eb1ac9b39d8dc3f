/*
 * Stores pending social notices keyed by notice kind and, when ExcuteMsg runs for a kind, turns
 * the stored payload into UI: windows, message boxes, network requests or a rose effect sequence.
 * Only the newest payload per kind is kept, because add replaces the old one. The confession path
 * shares currentConfess between ExcuteMsg, the rose click handler registered in the constructor
 * and a chain of 2.5-second timers. That chain ends by opening the confession window and clearing
 * the field.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class NoticeMsgMgr
{
    private static NoticeMsgMgr ins;

    /// <summary>
    /// The value's shape depends on the key: an invite stores object[] {DateTime, packet}, and the
    /// other kinds store the packet object directly.
    /// </summary>
    private Dictionary<NoticeClassName, object> noticeMsgDic;

    /// <summary>
    /// A non-null value means a confession is pending; cbEffOver clears it once the receive window
    /// opens.
    /// </summary>
    private BELROREN.CS_PacketCoupleConfessionRes currentConfess;

    private NoticeMsgMgr()
    {
        noticeMsgDic = new Dictionary<NoticeClassName, object>();

        // Runs in the private constructor, so the rose click handler is registered once, the first
        // time Ins is read.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Effect, MsgAction.MA_EffectTopRose, new ClinetMessage(onTopRoseClicked));
    }

    public static NoticeMsgMgr Ins
    {
        get
        {
            if (ins == null)
            {
                ins = new NoticeMsgMgr();
            }
            return ins;
        }
    }

    public Dictionary<NoticeClassName, object> NoticeMsgDic
    {
        get
        {
            return noticeMsgDic;
        }
    }

    public void RemoveMsgByKey(NoticeClassName key)
    {
        // Removing an absent key logs an error instead of throwing.
        if (noticeMsgDic.ContainsKey(key) == true)
        {
            noticeMsgDic.Remove(key);
        }
        else
        {
            Debugger.LogError("This notice Msg has already been removed");
        }
    }

    public void add(NoticeClassName key, object value)
    {
        // An existing key is replaced; for example, two invites arriving before handling keep only
        // the second.
        if (NoticeMsgDic.ContainsKey(key) == true)
        {
            NoticeMsgDic.Remove(key);
        }
        NoticeMsgDic.Add(key, value);
    }

    public void ExcuteMsg(NoticeClassName key)
    {
        // The indexer throws KeyNotFoundException for a key that was never added, so add must come
        // first.
        object value = noticeMsgDic[key];
        if (key == NoticeClassName.CS_PacketInviteRes)
        {
            object[] pars2 = value as object[];
            DateTime time = (DateTime)pars2[0];
            // Invites expire after 30 seconds. One stored 45 seconds ago opens nothing, but it is
            // still removed at the end.
            double seconds = (DateTime.Now - time).TotalSeconds;
            if (seconds < 30)
            {
                BELROREN.CS_PacketInviteRes pars = (BELROREN.CS_PacketInviteRes)pars2[1];
                BELROREN.UIManager.OpenWindow("RoomAcceptInviteWindow", new object[] { pars.channelno, pars.roominfo });
            }
        }
        else if (key == NoticeClassName.CS_PacketCoupleReplynRes)
        {
            BELROREN.CS_PacketCoupleReplynRes res = (BELROREN.CS_PacketCoupleReplynRes)value;
            // On acceptance, the code requests the confession list, the couple rank list and the
            // player's own user info, then shows the formatted notice.
            if (res.res == BELROREN.ret_error_code.ERROR_NONE)   //接受求爱
            {
                BELROREN.CS_PacketCoupleConfessListReq p = new BELROREN.CS_PacketCoupleConfessListReq();
                p.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
                p.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_CONFESS_LIST;
                Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketCoupleConfessListReq>(p);

                Singleton<LoversTreeMgr>.Instance.SendCoupleRankListReq(true);
                Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();

                BELROREN.UIManager.OpenWindow("ConfessOKJumpWindow", new object[] { string.Format(Helper.GetLanguage(2417), res.targetnick) });
            }
            else if (res.res == BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_REPLY_NOTICE)   //任意一方设置拒绝接收任何求爱
            {
                Singleton<LoversTreeMgr>.Instance.SendCoupleRankListReq(true);
                Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();

                // This notice is built as a coloured label, with the nickname in the nick colour
                // and the fixed text in white.
                MultiColorLabelTool label = new MultiColorLabelTool(null, false);
                label.Begin();
                label.addStr(res.targetnick, ChatManager.NICKCOLOR);
                label.addStr(Helper.GetLanguage(2418), "ffffff");
                label.End();

                BELROREN.UIManager.OpenWindow("ConfessOKJumpWindow", new object[] { label.getshortcmd() });
            }
        }
        else if (key == NoticeClassName.CS_PacketCoupleMarriageRes)  //对方发起结婚求爱
        {
            BELROREN.CS_PacketCoupleMarriageRes coupleMarriageRes = (BELROREN.CS_PacketCoupleMarriageRes)value;
            string str = string.Format(Helper.GetLanguage(3066), Singleton<LoversTreeMgr>.Instance.couplename);
            // The box callback closes the box first. Type 0 then sends FreeLookLoversReq, and any
            // other type opens the propose window with the item code.
            BELROREN.UIManager.OpenWindow("MessageBoxWindow2", new object[] { str, coupleMarriageRes.content, new MethodCallback1(() =>
            {
                BELROREN.UIManager.CloseWindow("MessageBoxWindow2", true);
                if (coupleMarriageRes.type == 0)
                {
                    Singleton<LoversTreeMgr>.Instance.FreeLookLoversReq();
                }
                else
                {
                    BELROREN.UIManager.OpenWindow("CoupleProposeSelectWindow", new object[] { coupleMarriageRes.itemcode });
                }
            }) });

            // This dispatch runs right away, before the player answers the box.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, new object[0]);
        }
        else if (key == NoticeClassName.CS_PacketCoupleConfessionRes)  //玩家被求爱
        {
            BELROREN.CS_PacketCoupleConfessionRes res = (BELROREN.CS_PacketCoupleConfessionRes)value;
            if (res.res == BELROREN.ret_error_code.ERROR_COUPLE_CONFESSION_NOTICE)
            {
                //接受求爱通知
                BELROREN.CS_PacketCoupleConfessListReq p = new BELROREN.CS_PacketCoupleConfessListReq();
                p.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
                p.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_CONFESS_LIST;
                Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketCoupleConfessListReq>(p);

                // Kept so that the rose click handler and the timer chain can read the sender,
                // content and type later.
                currentConfess = res;
                //播放玫瑰花特效
                GameObject topUI = GameObject.Find("/TopUI");
                EffectTarget effectTarget = topUI.transform.Find("Rose").GetComponent<EffectTarget>();
                // Without an EffectTarget, the effect chain and the collider step are skipped, but
                // currentConfess stays set.
                if (effectTarget != null)
                {
                    // For type 0, effect 170 plays; after 2.5 s cbEff2 plays 171, and after
                    // another 2.5 s cbEffOver opens the window, 5 s in total. Other types use 172
                    // and 173.
                    if (res.type == 0)
                    {
                        effectTarget.setEffectId(170);
                    }
                    else
                    {
                        effectTarget.setEffectId(172);
                    }
                    effectTarget.ShowEffect(2.5f);
                    Singleton<TimerManager>.Instance.AddTimer(2.5f, new TimerFinish(cbEff2), new object[] { res.type, effectTarget });

                    topUI.GetComponent<TopUI>().setRoseCollider(true);
                }
            }
            else if (res.res == BELROREN.ret_error_code.ERROR_NONE)
            {
                //发起求爱回复
                GameObject topUI = GameObject.Find("/TopUI");
                EffectTarget effectTarget = topUI.transform.Find("Rose").GetComponent<EffectTarget>();
                if (effectTarget != null)
                {
                    // The reply plays whatever effect id the target already has; it sets none.
                    effectTarget.ShowEffect(2.5f);
                }
            }
        }
        else if (key == NoticeClassName.CS_PacketGuildInviteRes)
        {
            BELROREN.CS_PacketGuildInviteRes guildRes = (BELROREN.CS_PacketGuildInviteRes)value;

            string str = string.Format(Helper.GetLanguage(3040), guildRes.sourcenick, guildRes.guildname);
            // Confirming sends a guild application marked as invited for that guild id; cancelling
            // sends nothing.
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", new object[] { str, new OnBoolChange((bool isConfirm) =>
            {
                if (isConfirm)
                {
                    BELROREN.CS_PacketGuildAppReq p = new BELROREN.CS_PacketGuildAppReq();
                    p.id1 = BELROREN.PacketID.GUILD_PROTOCOL;
                    p.id2 = BELROREN.PacketID2.GUILD_APP;
                    p.invited = true;
                    p.guildid = guildRes.guildid;
                    Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketGuildAppReq>(p);
                }
            }) });
        }
        else if (key == NoticeClassName.CS_PacketCoupleCreateRoomRes)
        {
            BELROREN.UIManager.CloseWindow("CreateWeddinRoomWindow", true);

            MultiColorLabelTool label = new MultiColorLabelTool(null, false);
            label.Begin();
            // The partner's nickname is chosen by comparing the male sn with the player's own id:
            // if the player is the male, the female nick is shown.
            label.addStr(Singleton<LoversTreeMgr>.Instance.coupleInfo.malesn == RoleManager.Instance.SelfData.ID ? Singleton<LoversTreeMgr>.Instance.coupleInfo.femalenick : Singleton<LoversTreeMgr>.Instance.coupleInfo.malenick, ChatManager.NICKCOLOR);
            label.addStr(Helper.GetLanguage(2425), "ffffff");
            label.End();
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", new object[] { label.getshortcmd(), new OnBoolChange(OnGoToCoupleRoom) });
        }
        else if (key == NoticeClassName.CS_PacketCoupleSeprateRes)
        {
            MultiColorLabelTool label = new MultiColorLabelTool(null, false);
            label.Begin();
            label.addStr(Singleton<LoversTreeMgr>.Instance.couplename, ChatManager.NICKCOLOR);
            label.addStr(Helper.GetLanguage(2422), "ffffff");
            label.End();
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", new object[] { label.getshortcmd(), new OnBoolChange(OnSeprateReply) });
        }
        // Runs for every key, including expired invites and kinds that no branch handles.
        RemoveMsgByKey(key);
    }

    private void cbEffOver(object[] pars)
    {
        // The null check lets only the first chain that reaches this point open the window, for
        // example when the arrival chain and a click chain overlap.
        if (currentConfess == null) return;
        BELROREN.UIManager.OpenWindow("RecvConfessionWindow", new object[] { currentConfess.sourcesn, currentConfess.sourcenick, currentConfess.content, currentConfess.type });
        currentConfess = null;
    }

    private void onTopRoseClicked(object[] pars)
    {
        // A click with no pending confession is ignored.
        if (currentConfess == null) return;
        GameObject topUI = GameObject.Find("/TopUI");
        EffectTarget effectTarget = topUI.transform.Find("Rose").GetComponent<EffectTarget>();
        if (effectTarget != null)
        {
            // A click skips the first effect: it plays 171 or 173 now, cbEff2 plays the same
            // effect again after 2.5 s, and the window opens 2.5 s later.
            if (currentConfess.type == 0)
            {
                effectTarget.setEffectId(171);
            }
            else
            {
                effectTarget.setEffectId(173);
            }
            effectTarget.ShowEffect(2.5f);
            Singleton<TimerManager>.Instance.AddTimer(2.5f, new TimerFinish(cbEff2), new object[] { currentConfess.type, effectTarget });
        }
    }

    private void cbEff2(object[] pars)
    {
        EffectTarget effectTarget = pars[1] as EffectTarget;
        // pars must be {boxed int type, EffectTarget}, which is how both callers build it.
        int type = (int)pars[0];

        if (effectTarget != null)
        {
            if (type == 0)
            {
                effectTarget.setEffectId(171);
            }
            else
            {
                effectTarget.setEffectId(173);
            }
            effectTarget.ShowEffect(2.5f);
            Singleton<TimerManager>.Instance.AddTimer(2.5f, new TimerFinish(cbEffOver), new object[0]);
        }
    }

    private static void OnGoToCoupleRoom(bool ok)
    {
        if (ok)
        {
            // The partner sn is chosen the same way as the nickname: whichever sn does not match
            // the player's own id.
            int sn = Singleton<LoversTreeMgr>.Instance.coupleInfo.malesn == RoleManager.Instance.SelfData.ID ? Singleton<LoversTreeMgr>.Instance.coupleInfo.femalesn : Singleton<LoversTreeMgr>.Instance.coupleInfo.malesn;

            Singleton<GameNetHandler>.Instance.GoToPlayerRoom(new int[] { sn });
        }
    }

    private static void OnSeprateReply(bool ok)
    {
        BELROREN.CS_PacketCoupleSeprateReplyReq p = new BELROREN.CS_PacketCoupleSeprateReplyReq();
        p.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        p.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_SEPRATE_REPLY;
        // The dialog answer is sent as-is, so a refusal also sends a reply.
        p.accept = ok;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketCoupleSeprateReplyReq>(p);
    }
}
