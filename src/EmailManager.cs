/*
 * Keeps the client's mailbox in memory and exchanges mail messages with the server. Requests go
 * out over the shared TCP channel under ITEM_PROTOCOL. The list response comes back through a
 * handler registered in the constructor and replaces the inbox. It is then split into a combined
 * list plus a player list and a system list, chosen by note type. Read flags and removals are
 * applied here by id, and the send methods never change the lists themselves. A reset message
 * empties all three lists.
 */
using System;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

public class EmailManager
{
    /// <summary>
    /// Every note from the last list response, in the order received; each note here also sits in
    /// exactly one of playerNoteList or sysNoteList.
    /// </summary>
    private List<PacketNoteInfoLite> packetNotelList;
    private List<PacketNoteInfoLite> playerNoteList;
    //非玩家邮件
    private List<PacketNoteInfoLite> sysNoteList;

    private static EmailManager ins;

    /// <summary>
    /// Creating the instance on first access runs the constructor, which registers the
    /// list-response and reset handlers, so nothing is received until Ins is first touched.
    /// </summary>
    public static EmailManager Ins
    {
        get
        {
            if (ins == null)
                ins = new EmailManager();
            return ins;
        }
    }

    /// <summary>
    /// These return the live lists, so callers see later parses and removals, and any change a
    /// caller makes is seen here too.
    /// </summary>
    public List<PacketNoteInfoLite> PacketNoteList { get { return packetNotelList; } }
    public List<PacketNoteInfoLite> PlayerNoteList { get { return playerNoteList; } }
    public List<PacketNoteInfoLite> SysNoteList { get { return sysNoteList; } }

    /// <summary>
    /// Registers the reset handler and the note-list handler, then creates empty lists so queries
    /// work before any response arrives.
    /// </summary>
    public EmailManager()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, OnClearData);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_NOTE_LIST, new HandleMsgCallback(onEmailListRes));

        if (packetNotelList == null)
            packetNotelList = new List<PacketNoteInfoLite>();
        if (sysNoteList == null)
            sysNoteList = new List<PacketNoteInfoLite>();
        if (playerNoteList == null)
            playerNoteList = new List<PacketNoteInfoLite>();
    }

    /// <summary>
    /// Clears all three lists first, so an empty response empties the inbox, and foreach over a
    /// null list throws. Each note goes into the combined list and into one split list, e.g. a
    /// FRIEND_REQ note lands in packetNotelList and playerNoteList, a GUILD note in packetNotelList
    /// and sysNoteList.
    /// </summary>
    public void ParsePacketNoteList(List<PacketNoteInfoLite> packetInfoList)
    {
        packetNotelList.Clear();
        sysNoteList.Clear();
        playerNoteList.Clear();
        foreach (PacketNoteInfoLite packetInfo in packetInfoList)
        {
            packetNotelList.Add(packetInfo);
            if (IsFromPlayer((int)packetInfo.type))
                playerNoteList.Add(packetInfo);
            else
                sysNoteList.Add(packetInfo);
        }
    }

    /// <summary>
    /// Linear scan of the combined list; returns the first note with that id, or null when none
    /// matches.
    /// </summary>
    public PacketNoteInfoLite GetPacketNoteById(int id)
    {
        PacketNoteInfoLite packetNoteInfo = null;
        for (int i = 0; i < packetNotelList.Count; i++)
        {
            if (packetNotelList[i].id == id)
            {
                packetNoteInfo = packetNotelList[i];
                break;
            }
        }
        return packetNoteInfo;
    }

    /// <summary>
    /// The twelve types listed count as player mail; every other value, including ones outside the
    /// enum, is treated as system mail.
    /// </summary>
    public bool IsFromPlayer(int emailType)
    {
        switch ((NOTE_TYPE)emailType)
        {
            case NOTE_TYPE.NOTE_TYPE_FRIEND_REQ:
            case NOTE_TYPE.NOTE_TYPE_FRIEND_ADD:
            case NOTE_TYPE.NOTE_TYPE_FRIEND_SEND:
            case NOTE_TYPE.NOTE_TYPE_TAKE:
            case NOTE_TYPE.NOTE_TYPE_TAKE_REFUSE:
            case NOTE_TYPE.NOTE_TYPE_WISHADD:
            case NOTE_TYPE.NOTE_TYPE_WISHSEND:
            case NOTE_TYPE.NOTE_TYPE_COUPLE_REQ:
            case NOTE_TYPE.NOTE_TYPE_COUPLE_REFUSE:
            case NOTE_TYPE.NOTE_TYPE_COUPLE_BREAK:
            case NOTE_TYPE.NOTE_TYPE_COUPLE_ADD:
            case NOTE_TYPE.NOTE_TYPE_TAKEBACK:
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Only TAKE_REFUSE gets a title built from key s7010 with the nickname as {0}; every other
    /// type gets the fixed s7001 title.
    /// </summary>
    string GetTitleByTypeAndSenderNickName(int _type, string _nickName)
    {
        if (_type == (int)NOTE_TYPE.NOTE_TYPE_TAKE_REFUSE)
        {
            return string.Format(LanguageConfigManager.Instance.GetLanguage("s7010"), _nickName);
        }
        else
        {
            return LanguageConfigManager.Instance.GetLanguage("s7001");
        }
    }

    public string GetTileByNoteInfo(PacketNoteInfoLite _noteInfo)
    {
        return GetTitleByTypeAndSenderNickName((int)_noteInfo.type, _noteInfo.sendernick);
    }

    /// <summary>
    /// Maps a type to its language template. COUPLE_ADD and COUPLE_REFUSE share s7014, and WISHSEND
    /// reuses s7006. WISHADD, ROOM_INVITE and unlisted types give an empty string.
    /// </summary>
    string GetContentByType(int _type)
    {
        switch (_type)
        {
            case (int)NOTE_TYPE.NOTE_TYPE_TAKE:
                return LanguageConfigManager.Instance.GetLanguage("s7003");
            case (int)NOTE_TYPE.NOTE_TYPE_FRIEND_ADD:
                return LanguageConfigManager.Instance.GetLanguage("s7004");
            case (int)NOTE_TYPE.NOTE_TYPE_FRIEND_REQ:
                return LanguageConfigManager.Instance.GetLanguage("s7005");
            case (int)NOTE_TYPE.NOTE_TYPE_FRIEND_SEND:
                return LanguageConfigManager.Instance.GetLanguage("s7006");
            case (int)NOTE_TYPE.NOTE_TYPE_SHOP_SEND:
                return LanguageConfigManager.Instance.GetLanguage("s7007");
            case (int)NOTE_TYPE.NOTE_TYPE_SHOP_REFUSE:
                return LanguageConfigManager.Instance.GetLanguage("s7008");
            case (int)NOTE_TYPE.NOTE_TYPE_TAKE_REFUSE:
                return LanguageConfigManager.Instance.GetLanguage("s7009");
            case (int)NOTE_TYPE.NOTE_TYPE_WISHADD:
                return string.Empty;
            case (int)NOTE_TYPE.NOTE_TYPE_WISHSEND:
                return LanguageConfigManager.Instance.GetLanguage("s7006");
            case (int)NOTE_TYPE.NOTE_TYPE_ROOM_INVITE:
                return string.Empty;
            case (int)NOTE_TYPE.NOTE_TYPE_COUPLE_REQ:
                return LanguageConfigManager.Instance.GetLanguage("s7013");
            case (int)NOTE_TYPE.NOTE_TYPE_COUPLE_REFUSE:
                return LanguageConfigManager.Instance.GetLanguage("s7014");
            case (int)NOTE_TYPE.NOTE_TYPE_COUPLE_BREAK:
                return LanguageConfigManager.Instance.GetLanguage("s7015");
            case (int)NOTE_TYPE.NOTE_TYPE_GUILD:
                return LanguageConfigManager.Instance.GetLanguage("s7016");
            case (int)NOTE_TYPE.NOTE_TYPE_COUPLE_ADD:
                return LanguageConfigManager.Instance.GetLanguage("s7014");
            case (int)NOTE_TYPE.NOTE_TYPE_TAKEBACK:
                return LanguageConfigManager.Instance.GetLanguage("s7017");
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Each type either formats a local template with sender details or shows the server content.
    /// SEND and WISHSEND prefer server content and fall back to the template when it is null or
    /// empty.
    /// </summary>
    public string GetContentByNoteInfo(CS_PacketNoteReadRes _info)
    {
        string str = string.Empty;
        int contentIndex = (int)_info.noteinfo.type;
        if (_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_TAKE)
        {
            str = GetContentByType(contentIndex);
            // Turns literal backslash-n pairs in the template into real newlines and each pipe
            // into three spaces before formatting.
            str = str.Replace(@"\n", "\n");
            str = str.Replace(@"|", "   ");
            if (string.IsNullOrEmpty(_info.content))
            {
                // {0} is the nickname, {1} is "Lv." plus the level (level 12 gives "Lv.12"), and
                // {2} is language entry 2081 in place of the missing message.
                str = string.Format(str, _info.noteinfo.sendernick, "Lv." + _info.noteinfo.senderlevel, Helper.GetLanguage(2081));
                // The template's own pairs were converted above, so this only finds literal
                // backslash-n pairs brought in by the inserted values; each becomes a newline plus
                // five spaces.
                str = str.Replace(@"\n", "\n     ");
            }
            else
            {
                str = string.Format(str, _info.noteinfo.sendernick, "Lv." + _info.noteinfo.senderlevel, _info.content);
            }
        }
        else if (_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_SEND || _info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_WISHSEND)
        {
            if (string.IsNullOrEmpty(_info.content))
            {
                str = GetContentByType(contentIndex);
            }
            else
            {
                str = _info.content;
            }
        }
        else if (_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_TAKE_REFUSE)
        {
            str = GetContentByType(contentIndex);
            str = string.Format(str, _info.noteinfo.sendernick);
        }
        else if (_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_COUPLE_BREAK)
        {
            // Here the server content itself is the format string, filled with nickname as {0} and
            // "Lv." plus level as {1}.
            str = _info.content;
            str = string.Format(str, _info.noteinfo.sendernick, "Lv." + _info.noteinfo.senderlevel);
        }
        else if (_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_GUILD)
        {
            str = _info.content;
        }
        else if (_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_TAKEBACK)
        {
            str = GetContentByType(contentIndex);
            str = string.Format(str, _info.noteinfo.sendernick, "Lv." + _info.noteinfo.senderlevel);
        }
        else if (_info.noteinfo.type == NOTE_TYPE.NOTE_TYPE_COUPLE_REFUSE)
        {
            str = GetContentByType(contentIndex);
            str = string.Format(str, _info.noteinfo.sendernick);
        }
        else
        {
            // Any other type shows the server content as it came.
            str = _info.content;
        }
        return str;
    }

    /// <summary>
    /// The type picks which split list is searched, so it has to be the note's own type for the
    /// note to leave its split list. In each list only the first match scanning from the end is
    /// removed.
    /// </summary>
    public void RemovePacketNoteByIdandType(int emailId, int type)
    {
        if (IsFromPlayer(type))
        {
            for (int i = playerNoteList.Count - 1; i >= 0; i--)
            {
                if (playerNoteList[i].id == emailId)
                {
                    playerNoteList.RemoveAt(i);
                    break;
                }
            }
        }
        else
        {
            for (int i = sysNoteList.Count - 1; i >= 0; i--)
            {
                if (sysNoteList[i].id == emailId)
                {
                    sysNoteList.RemoveAt(i);
                    break;
                }
            }
        }
        for (int i = packetNotelList.Count - 1; i >= 0; i--)
        {
            if (packetNotelList[i].id == emailId)
            {
                packetNotelList.RemoveAt(i);
                break;
            }
        }
    }

    /// <summary>
    /// Sets the flag in all three lists, stopping at the first match in each; unknown ids change
    /// nothing.
    /// </summary>
    public void SetReadFlagById(int _id)
    {
        for (int i = 0; i < packetNotelList.Count; i++)
        {
            if (packetNotelList[i].id == _id)
            {
                packetNotelList[i].readflag = true;
                break;
            }
        }
        for (int i = 0; i < playerNoteList.Count; i++)
        {
            if (playerNoteList[i].id == _id)
            {
                playerNoteList[i].readflag = true;
                break;
            }
        }
        for (int i = 0; i < sysNoteList.Count; i++)
        {
            if (sysNoteList[i].id == _id)
            {
                sysNoteList[i].readflag = true;
                break;
            }
        }
    }

    #region 邮箱红点提示
    private OnBoolChange m_ShowRedDot = null;
    public OnBoolChange OnShowRedDot { get { return m_ShowRedDot; } set { m_ShowRedDot = value; } }

    /// <summary>
    /// True as soon as one unread note is found in the combined list; an empty list gives false.
    /// The two variants below apply the same check to their own split list only.
    /// </summary>
    public bool CheckShowRedDot()
    {
        bool showRedPoint = false;
        for (int i = 0; i < packetNotelList.Count; i++)
        {
            if (!packetNotelList[i].readflag)
            {
                showRedPoint = true;
                break;
            }
        }
        return showRedPoint;
    }
    public bool ChekcShowPlayerEmailRedDot()
    {
        bool showRed = false;
        for (int i = 0; i < playerNoteList.Count; i++)
        {
            if (!playerNoteList[i].readflag)
            {
                showRed = true;
                break;
            }
        }
        return showRed;
    }

    public bool ChekcShowSysEmailRedDot()
    {
        bool showRed = false;
        for (int i = 0; i < sysNoteList.Count; i++)
        {
            if (!sysNoteList[i].readflag)
            {
                showRed = true;
                break;
            }
        }
        return showRed;
    }
    #endregion
    /// <summary>
    /// The response reaches onEmailListRes through the handler registered in the constructor. The
    /// read, delete and fetch requests below only send; local state changes only through
    /// SetReadFlagById, RemovePacketNoteByIdandType or a new list.
    /// </summary>
    public void RequestEmailList()
    {
        CS_PacketNoteListReq req = new CS_PacketNoteListReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_NOTE_LIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void RequestReadEmail(int emailId)
    {
        CS_PacketNoteReadReq req = new CS_PacketNoteReadReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_NOTE_READ;
        req.noteid = emailId;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void RequestDelEmail(int emailId)
    {
        CS_PacketNoteDelReq req = new CS_PacketNoteDelReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_NOTE_DEL;
        req.noteid = emailId;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    public void RequestRefusePayEmail(int id)
    {
        CS_PacketItemShopRefuseReq req = new CS_PacketItemShopRefuseReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_SHOP_REFUSE;
        req.noteid = id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Only entries whose isitem flag is false go into the batch; pid and pidcnt are walked
    /// separately with the same flag index, so shopid and buycnt pair up by position. Example: pid
    /// [5,9,3], isitem [false,true,false], pidcnt [1,2,4] gives shopid [5,3] and buycnt [1,4].
    /// </summary>
    public void RequestAcceptPayEmail(PacketNoteInfoLite noteInfo)
    {
        CS_PacketItemShopSendReq req = new CS_PacketItemShopSendReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_SHOP_SEND;
        req.targetsn = noteInfo.sendersn;
        req.noteid = noteInfo.id;

        ShopBatch batch = new ShopBatch();
        for (int i = 0; i < noteInfo.pid.Count; i++)
        {
            if (!noteInfo.isitem[i])
            {
                batch.shopid.Add(noteInfo.pid[i]);
            }
        }
        for (int i = 0; i < noteInfo.pidcnt.Count; i++)
        {
            if (!noteInfo.isitem[i])
            {
                batch.buycnt.Add(noteInfo.pidcnt[i]);
            }
        }
        req.shopbatch = batch;

        // Title is s7001, since only TAKE_REFUSE is special, and content is the SHOP_SEND template
        // s7007.
        req.title = GetTitleByTypeAndSenderNickName((int)NOTE_TYPE.NOTE_TYPE_SHOP_SEND, noteInfo.sendernick);
        req.content = GetContentByType((int)NOTE_TYPE.NOTE_TYPE_SHOP_SEND);
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);

        // The callback pushed under "emailtuhao" captures req, so it reads req.shopbatch when it
        // runs, with language entry 9048 as its label.
        Singleton<AliCollection>.Instance.Push("emailtuhao", () => { AliCollection.consumeCoins(Helper.GetLanguage(9048), req.shopbatch); });
    }

    //领取附件
    public void RequestSaveEmailReward(int _id)
    {
        // Asks the server to hand over the attachments of note _id.
        CS_PacketNoteFetchReq req = new CS_PacketNoteFetchReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_NOTE_FETCH;
        req.noteid = _id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Deserializes the protobuf list response from the stream and replaces the whole inbox with
    /// its notelist.
    /// </summary>
    private void onEmailListRes(System.IO.MemoryStream ms)
    {
        ParsePacketNoteList(ProtoBuf.Serializer.Deserialize<CS_PacketNoteListRes>(ms).notelist);
    }

    //重置数据
    private void OnClearData(object[] pars)
    {
        // Reset handler: the arguments are ignored and all three lists are emptied.
        packetNotelList.Clear();
        sysNoteList.Clear();
        playerNoteList.Clear();
    }
}
