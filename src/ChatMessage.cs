/*
 * Builds and holds one chat line for the client. Static factories turn each kind of server chat
 * packet, a saved log entry, a message the local player types or a system notice into a
 * ChatMessage, and FillData turns one back into a ClientChatLog.ChatInfo for saving. The server
 * packet factories share one shape: they return null unless res is ERROR_CHAT_NOTICE and
 * RoleManager.Instance.SelfData is loaded, copy the sender and style fields, push the sender's
 * profile to ChatManager.Instance.UpdateUserSimpleInfo, and then take a fresh idx from the shared
 * static counter g_idx. Read flags are settled last, so the local player's own messages and lobby
 * messages come out already read. GetSlotSn picks the user a message is grouped under.
 */
using BELROREN;
using System.Diagnostics;

public class ChatMessage
{
    #region Inspector Settings

    /// <summary>
    /// Pseudo sender serials written into sendusersn for messages that no player sent: SYS by the
    /// system announcement factory and OTHER by CreateOtherMsg.
    /// </summary>
    public enum CHATSENDER
    {
        SYS = 11,
        OTHER = 12,

        MAX = 999,
    }
    #endregion

    /// <summary>
    /// Next idx to hand out, shared by every ChatMessage. SetIdx reads it and then increments it,
    /// so from its initial 1 the first three calls give 1, 2 and 3. Messages restored from the log
    /// keep their saved idx and do not advance this counter.
    /// </summary>
    public static int g_idx = 1;

    #region Member Fields
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int __idx;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int __sendusersn;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int __recvusersn;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int __pencode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int __bgcode;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string __content;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private ChatChannel __channel;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool __read;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private int __type;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool __voiceread = false;

    #endregion

    #region Properties

    public int idx { get { return this.__idx; } private set { this.__idx = value; } }
    /// <summary>
    /// sendusersn is the only property with a public setter; every other value can be assigned only
    /// inside this class.
    /// </summary>
    public int sendusersn { get { return this.__sendusersn; } set { this.__sendusersn = value; } }
    public int recvusersn { get { return this.__recvusersn; } private set { this.__recvusersn = value; } }
    public int pencode { get { return this.__pencode; } private set { this.__pencode = value; } }
    public int bgcode { get { return this.__bgcode; } private set { this.__bgcode = value; } }
    public string content { get { return this.__content; } private set { this.__content = value; } }
    public ChatChannel channel { get { return this.__channel; } private set { this.__channel = value; } }
    public bool read { get { return this.__read; } private set { this.__read = value; } }
    public int type { get { return this.__type; } private set { this.__type = value; } }
    /// <summary>
    /// Starts false and is switched on only by SetVoiceRead, which also marks the message read.
    /// </summary>
    public bool voiceread { get { return this.__voiceread;} private set { this.__voiceread = value; } }

    #endregion

    #region Unity Methods

    #endregion

    #region Methods
    /// <summary>
    /// Gives this message the current counter value and advances the counter. Calling it twice on
    /// one message gives it a new idx and uses up a number.
    /// </summary>
    public void SetIdx()
    {
        this.idx = g_idx;
        g_idx++;
    }

    /// <summary>
    /// Builds a Private-channel message addressed to the local player from a private chat packet.
    /// If res is not ERROR_CHAT_NOTICE or no local player data is loaded, it returns null without
    /// touching g_idx or ChatManager.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketChatPrivateRes _msg)
    {
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        if (RoleManager.Instance.SelfData == null)
            return null;

        var _data = new ChatMessage();
        _data.channel = ChatChannel.Private;
        _data.sendusersn = _msg.sourcesn;

        // The receiver is set to the local player rather than read from the packet.
        _data.recvusersn = RoleManager.Instance.SelfData.ID;

        _data.pencode = _msg.pencode;
        _data.bgcode = _msg.bgcode;
        _data.content = _msg.content;
        _data.read = false;
        _data.type = _msg.type;

        // The sender's profile fields from the packet go to
        // ChatManager.Instance.UpdateUserSimpleInfo on every accepted packet, including packets
        // sent by the local player, and this happens before idx is assigned.
        UserSimpleInfo _info = new UserSimpleInfo();
        _info.usersn = _msg.sourcesn;
        _info.name = _msg.sourcenick;
        _info.gender = _msg.gender;
        _info.level = _msg.level;
        _info.icon = _msg.icon;
        _info.iconurl = _msg.url;
        _info.iconurlmd5 = _msg.urlmd5;
	    _info.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(_info);

        _data.SetIdx();

        // The local player's own messages come back read and voice-read. For example, with
        // SelfData.ID 100 and sourcesn 100 both flags end true, while sourcesn 200 leaves read
        // false.
        if (RoleManager.Instance.SelfData.ID == _data.sendusersn)
        {
            _data.SetRead();
            _data.SetVoiceRead();
        }

        // Messages on ChatChannel.Channel are marked read whoever sent them. Here the channel was
        // just set to Private, so the flags depend only on the sender check above.
        if (_data.channel == ChatChannel.Channel)
        {
            _data.SetRead();
        }

        return _data;
    }

    /// <summary>
    /// Follows the same steps as the private factory for room chat packets: the channel is Room and
    /// the receiver is the local player.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketChatRoomRes _msg)
    {
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        if (RoleManager.Instance.SelfData == null)
            return null;

        var _data = new ChatMessage();
        _data.channel = ChatChannel.Room;
        _data.sendusersn = _msg.sourcesn;

        _data.recvusersn = RoleManager.Instance.SelfData.ID;

        _data.pencode = _msg.pencode;
        _data.bgcode = _msg.bgcode;
        _data.content = _msg.content;
        _data.read = false;
        _data.type = _msg.type;

        UserSimpleInfo _info = new UserSimpleInfo();
        _info.usersn = _msg.sourcesn;
        _info.name = _msg.sourcenick;
        _info.gender = _msg.gender;
        _info.level = _msg.level;
        _info.icon = _msg.icon;
        _info.iconurl = _msg.url;
        _info.iconurlmd5 = _msg.urlmd5;
		_info.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(_info);

        _data.SetIdx();

        if (RoleManager.Instance.SelfData.ID == _data.sendusersn)
        {
            _data.SetRead();
            _data.SetVoiceRead();
        }

        if (_data.channel == ChatChannel.Channel)
        {
            _data.SetRead();
        }

        return _data;
    }

    /// <summary>
    /// Baby room talk packets are also filed under ChatChannel.Room, so they share a channel with
    /// ordinary room chat.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketBabyRoomTalkRes _msg)
    {
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        if (RoleManager.Instance.SelfData == null)
            return null;

        var _data = new ChatMessage();
        _data.channel = ChatChannel.Room;
        _data.sendusersn = _msg.sourcesn;

        _data.recvusersn = RoleManager.Instance.SelfData.ID;

        _data.pencode = _msg.pencode;
        _data.bgcode = _msg.bgcode;
        _data.content = _msg.content;
        _data.read = false;
        _data.type = _msg.type;

        UserSimpleInfo _info = new UserSimpleInfo();
        _info.usersn = _msg.sourcesn;
        _info.name = _msg.sourcenick;
        _info.gender = _msg.gender;
        _info.level = _msg.level;
        _info.icon = _msg.icon;
        _info.iconurl = _msg.url;
        _info.iconurlmd5 = _msg.urlmd5;
		_info.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(_info);

        _data.SetIdx();

        if (RoleManager.Instance.SelfData.ID == _data.sendusersn)
        {
            _data.SetRead();
            _data.SetVoiceRead();
        }

        if (_data.channel == ChatChannel.Channel)
        {
            _data.SetRead();
        }
        return _data;
    }

    /// <summary>
    /// Guild chat packets become Guild-channel messages by the same steps.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketChatGuildRes _msg)
    {
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        if (RoleManager.Instance.SelfData == null)
            return null;

        var _data = new ChatMessage();
        _data.channel = ChatChannel.Guild;
        _data.sendusersn = _msg.sourcesn;

        _data.recvusersn = RoleManager.Instance.SelfData.ID;

        _data.pencode = _msg.pencode;
        _data.bgcode = _msg.bgcode;
        _data.content = _msg.content;
        _data.read = false;
        _data.type = _msg.type;

        UserSimpleInfo _info = new UserSimpleInfo();
        _info.usersn = _msg.sourcesn;
        _info.name = _msg.sourcenick;
        _info.gender = _msg.gender;
        _info.level = _msg.level;
        _info.icon = _msg.icon;
        _info.iconurl = _msg.url;
        _info.iconurlmd5 = _msg.urlmd5;
		_info.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(_info);

        _data.SetIdx();

        if (RoleManager.Instance.SelfData.ID == _data.sendusersn)
        {
            _data.SetRead();
            _data.SetVoiceRead();
        }

        if (_data.channel == ChatChannel.Channel)
        {
            _data.SetRead();
        }

        return _data;
    }

    /// <summary>
    /// Xiaolaba packets map to ChatChannel.Area.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketChatXiaolabaRes _msg)
    {
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        if (RoleManager.Instance.SelfData == null)
            return null;

        var _data = new ChatMessage();
        _data.channel = ChatChannel.Area;
        _data.sendusersn = _msg.sourcesn;

        _data.recvusersn = RoleManager.Instance.SelfData.ID;

        _data.pencode = _msg.pencode;
        _data.bgcode = _msg.bgcode;
        _data.content = _msg.content;
        _data.read = false;
        _data.type = _msg.type;

        UserSimpleInfo _info = new UserSimpleInfo();
        _info.usersn = _msg.sourcesn;
        _info.name = _msg.sourcenick;
        _info.gender = _msg.gender;
        _info.level = _msg.level;
        _info.icon = _msg.icon;
        _info.iconurl = _msg.url;
        _info.iconurlmd5 = _msg.urlmd5;
		_info.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(_info);

        _data.SetIdx();

        if (RoleManager.Instance.SelfData.ID == _data.sendusersn)
        {
            _data.SetRead();
            _data.SetVoiceRead();
        }

        if (_data.channel == ChatChannel.Channel)
        {
            _data.SetRead();
        }

        return _data;
    }

    /// <summary>
    /// Dalaba packets map to ChatChannel.World.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketChatDalabaRes _msg)
    {
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;
        if (RoleManager.Instance.SelfData == null)
            return null;

        var _data = new ChatMessage();
        _data.channel = ChatChannel.World;
        _data.sendusersn = _msg.sourcesn;

        _data.recvusersn = RoleManager.Instance.SelfData.ID;

        _data.pencode = _msg.pencode;
        _data.bgcode = _msg.bgcode;
        _data.content = _msg.content;
        _data.read = false;
        _data.type = _msg.type;

        UserSimpleInfo _info = new UserSimpleInfo();
        _info.usersn = _msg.sourcesn;
        _info.name = _msg.sourcenick;
        _info.gender = _msg.gender;
        _info.level = _msg.level;
        _info.icon = _msg.icon;
        _info.iconurl = _msg.url;
        _info.iconurlmd5 = _msg.urlmd5;
		_info.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(_info);

        _data.SetIdx();

        if (RoleManager.Instance.SelfData.ID == _data.sendusersn)
        {
            _data.SetRead();
            _data.SetVoiceRead();
        }

        if (_data.channel == ChatChannel.Channel)
        {
            _data.SetRead();
        }

        return _data;
    }

    /// <summary>
    /// Rebuilds a message from a saved log entry. Unlike the packet factories, it makes no res
    /// check, keeps the saved receiver and idx, and does not update ChatManager's user profiles.
    /// </summary>
    public static ChatMessage CreateByMsg(ClientChatLog.ChatInfo _msg)
    {
        if (RoleManager.Instance.SelfData == null)
            return null;

        var _data = new ChatMessage();
        // Only World, Area, Guild, Room and Private are mapped. Any other log channel leaves
        // channel at the enum's default value.
        if (_msg.channel == ClientChatLog.ChatChannel.World)
        {
            _data.channel = ChatChannel.World;
        }
        else if (_msg.channel == ClientChatLog.ChatChannel.Area)
        {
            _data.channel = ChatChannel.Area;
        }
        else if (_msg.channel == ClientChatLog.ChatChannel.Guild)
        {
            _data.channel = ChatChannel.Guild;
        }
        else if (_msg.channel == ClientChatLog.ChatChannel.Room)
        {
            _data.channel = ChatChannel.Room;
        }
        else if (_msg.channel == ClientChatLog.ChatChannel.Private)
        {
            _data.channel = ChatChannel.Private;
        }
        _data.sendusersn = _msg.sendusersn;
        _data.recvusersn = _msg.recvusersn;
        _data.pencode = _msg.pencode;
        _data.bgcode = _msg.bgcode;
        _data.content = _msg.content;
        // Any nonzero stored value counts as read; FillData writes 1 or 0.
        _data.read = _msg.read == 0 ? false : true;
        // The saved idx is used as it is, and g_idx is not advanced.
        _data.idx = _msg.idx;
        _data.type = _msg.type;

        // voiceread is not part of the log entry, so after a reload it is true only for messages
        // the local player sent.
        if (RoleManager.Instance.SelfData.ID == _data.sendusersn)
        {
            _data.SetRead();
            _data.SetVoiceRead();
        }

        if (_data.channel == ChatChannel.Channel)
        {
            _data.SetRead();
        }

        return _data;
    }

    /// <summary>
    /// Builds a message the local player sends to _sn on _channel, styled with the player's current
    /// ChatManager PencilID and SkinID. Because the sender is always the local player, it comes out
    /// read and voice-read. SetIdx is not called here, so idx stays 0 until a caller sets it.
    /// </summary>
    public static ChatMessage CreateBySelf(int _sn, string _content, ChatChannel _channel, int _type)
    {
        if (RoleManager.Instance.SelfData == null)
            return null;

        var _data = new ChatMessage();
        _data.sendusersn = RoleManager.Instance.SelfData.ID;
        _data.recvusersn = _sn;
		_data.pencode = ChatManager.Instance.PencilID;
		_data.bgcode = ChatManager.Instance.SkinID;
        _data.content = _content;
        _data.channel = _channel;
        _data.read = true;
        _data.type = _type;

        // With sendusersn just set to the local player's ID, this check always matches here.
        if (RoleManager.Instance.SelfData.ID == _data.sendusersn)
        {
            _data.SetRead();
            _data.SetVoiceRead();
        }

        if (_data.channel == ChatChannel.Channel)
        {
            _data.SetRead();
        }

        return _data;
    }

    /// <summary>
    /// Builds a message from no player, shown under sender OTHER on the given channel. A style code
    /// of zero falls back to ChatManager's default: _pencode 0 uses DEFAULT_PENCIL, while _pencode
    /// 5 keeps 5. recvusersn stays 0 and type is forced to 0.
    /// </summary>
    public static ChatMessage CreateOtherMsg(string _content, ChatChannel _channel, int _pencode = 0, int _skincode = 0)
    {
        if (RoleManager.Instance.SelfData == null)
            return null;

        var _data = new ChatMessage();
        _data.sendusersn = (int)CHATSENDER.OTHER;
        _data.content = _content;
        _data.pencode = (_pencode == 0 ? ChatManager.Instance.DEFAULT_PENCIL : _pencode);
        _data.bgcode = (_skincode == 0 ? ChatManager.Instance.DEFAULT_SKIN : _skincode);
        _data.channel = _channel;
        _data.read = true;

        _data.SetIdx();
        _data.type = 0;

        if (RoleManager.Instance.SelfData.ID == _data.sendusersn)
        {
            _data.SetRead();
            _data.SetVoiceRead();
        }

        if (_data.channel == ChatChannel.Channel)
        {
            _data.SetRead();
        }

        return _data;
    }

    /// <summary>
    /// Turns a system announcement packet into a Sys-channel message from sender SYS with the
    /// default pencil and skin. There is no res check, so every packet gives a message once local
    /// player data is loaded.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketSystemGonggaoRes _msg)
    {
        if (RoleManager.Instance.SelfData == null)
            return null;

        var _data = new ChatMessage();
        _data.sendusersn = (int)CHATSENDER.SYS;
        _data.content = _msg.str;
        _data.pencode = ChatManager.Instance.DEFAULT_PENCIL;
        _data.bgcode = ChatManager.Instance.DEFAULT_SKIN;
        _data.channel = ChatChannel.Sys;
        _data.read = true;

        _data.SetIdx();
        _data.type = 0;

        if (RoleManager.Instance.SelfData.ID == _data.sendusersn)
        {
            _data.SetRead();
            _data.SetVoiceRead();
        }

        if (_data.channel == ChatChannel.Channel)
        {
            _data.SetRead();
        }

        return _data;
    }

    /// <summary>
    /// Lobby chat packets become ChatChannel.Channel messages. Here the local-player check comes
    /// before the res check, and if either fails the result is null, as in the other packet
    /// factories.
    /// </summary>
    public static ChatMessage CreateByMsg(CS_PacketChatLobbyRes _msg)
    {
        if (RoleManager.Instance.SelfData == null)
            return null;
        if (_msg.res != ret_error_code.ERROR_CHAT_NOTICE)
            return null;

        var _data = new ChatMessage();
        _data.channel = ChatChannel.Channel;
        _data.sendusersn = _msg.sourcesn;

        _data.recvusersn = RoleManager.Instance.SelfData.ID;

        _data.pencode = _msg.pencode;
        _data.bgcode = _msg.bgcode;
        _data.content = _msg.content;
        _data.read = false;
        _data.type = _msg.type;

        UserSimpleInfo _info = new UserSimpleInfo();
        _info.usersn = _msg.sourcesn;
        _info.name = _msg.sourcenick;
        _info.gender = _msg.gender;
        _info.level = _msg.level;
        _info.icon = _msg.icon;
        _info.iconurl = _msg.url;
        _info.iconurlmd5 = _msg.urlmd5;
		_info.viplevel = _msg.viplevel;
        ChatManager.Instance.UpdateUserSimpleInfo(_info);

        _data.SetIdx();

        if (RoleManager.Instance.SelfData.ID == _data.sendusersn)
        {
            _data.SetRead();
            _data.SetVoiceRead();
        }

        // This branch always applies to lobby messages, so they are returned read whoever sent
        // them.
        if (_data.channel == ChatChannel.Channel)
        {
            _data.SetRead();
        }

        return _data;
    }

    /// <summary>
    /// Nothing in this class sets read back to false once this has run.
    /// </summary>
    public void SetRead()
    {
        this.read = true;
    }

    /// <summary>
    /// Marks the message read before marking its voice as played, so voiceread being true implies
    /// read is true.
    /// </summary>
    public void SetVoiceRead()
    {
        SetRead();
        this.voiceread = true;
    }

    /// <summary>
    /// Returns the serial of the user a message is grouped under. For private chat it is the other
    /// party: when the local player is 100, sending to 200 gives 200 and receiving from 200 also
    /// gives 200. For every other channel it is the sender. Private messages need
    /// RoleManager.Instance.SelfData to be loaded.
    /// </summary>
    public int GetSlotSn()
    {
        if (this.channel == ChatChannel.Private)
        {
            if (RoleManager.Instance.SelfData.ID == this.sendusersn)
                return this.recvusersn;
            return this.sendusersn;
        }

        return this.sendusersn;
    }

    /// <summary>
    /// Copies this message into a new log entry for saving, the reverse of
    /// CreateByMsg(ClientChatLog.ChatInfo).
    /// </summary>
    public void FillData(out ClientChatLog.ChatInfo _msg)
    {
        _msg = new ClientChatLog.ChatInfo();
        // Sys and Channel messages have no branch here, so their log entry keeps whatever channel
        // a new ChatInfo starts with.
        if (this.channel == ChatChannel.World)
        {
            _msg.channel = ClientChatLog.ChatChannel.World;
        }
        else if (this.channel == ChatChannel.Area)
        {
            _msg.channel = ClientChatLog.ChatChannel.Area;
        }
        else if (this.channel == ChatChannel.Guild)
        {
            _msg.channel = ClientChatLog.ChatChannel.Guild;
        }
        else if (this.channel == ChatChannel.Room)
        {
            _msg.channel = ClientChatLog.ChatChannel.Room;
        }
        else if (this.channel == ChatChannel.Private)
        {
            _msg.channel = ClientChatLog.ChatChannel.Private;
        }
        _msg.sendusersn = this.sendusersn;
        _msg.recvusersn = this.recvusersn;
        _msg.pencode = this.pencode;
        _msg.bgcode = this.bgcode;
        _msg.content = this.content;
        // read is stored as 1 or 0; voiceread is not written.
        _msg.read = this.read ? 1 : 0;
        _msg.idx = this.idx;
        _msg.type = this.type;
    }

    #endregion
}
