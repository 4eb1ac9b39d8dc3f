/*
 * Declares ret_error_code, an int-backed enum that protobuf-net maps to a protocol enum of the
 * same name, so each result travels as its number and not as text. ERROR_NONE holds 0. The named
 * codes after it mostly sit in blocks that share a tens digit and a name prefix, such as 141 to
 * 146 for ERROR_SHOP_BUY_ and 151 to 157 for ERROR_SHOP_SEND_, with numbers between blocks left to
 * no member. ERROR_CODE_RESERVED1 to ERROR_CODE_RESERVED499 fill 1401 to 1899 one by one, and
 * ERROR_UNKNOW_CHAR at 1999 and ERROR_UNKNOW at 2000 close the list. Every member repeats its C#
 * name and number in its ProtoEnum Name and Value.
 */
using ProtoBuf;
using ProtoBuf.Meta;
namespace BELROREN
{
    /// <summary>
    /// ProtoContract with Name ret_error_code tells protobuf-net what to call this enum in a
    /// generated .proto schema. On the wire only the member numbers are written, so a change to
    /// this Name alone does not alter any bytes exchanged. No underlying type is given, so every
    /// member is an int, and the largest number below, 2000, is far inside that range.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ret_error_code")]
    public enum ret_error_code
    {
            
      /// <summary>
      /// Value 0 is also default(ret_error_code), so a new field, a zeroed array slot or an
      /// unassigned struct member of this type reads as ERROR_NONE rather than as any failure. Code
      /// that tests for success by comparing with ERROR_NONE therefore also treats a value that was
      /// never set as success. As a protobuf varint, 0 is the single byte 0x00.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_NONE", Value=0)]
      ERROR_NONE = 0,
            
      /// <summary>
      /// The ERROR_LOGIN_ codes take 1 to 7 in a row. This is the only block that starts directly
      /// after 0. The values 8, 9 and 10 belong to no member, so casting one of those ints to
      /// ret_error_code gives a value with no name, whose ToString returns just the digits, for
      /// example "9".
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LOGIN_WRONG_USERNAME", Value=1)]
      ERROR_LOGIN_WRONG_USERNAME = 1,
            
      /// <summary>
      /// ERROR_LOGIN_ALREADY_LOGIN is 2. Each value is written twice, once in the attribute and
      /// once after the equals sign. Changing the member's number without changing the attribute's
      /// Value, or the reverse, would leave the two out of step.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LOGIN_ALREADY_LOGIN", Value=2)]
      ERROR_LOGIN_ALREADY_LOGIN = 2,
            
      /// <summary>
      /// ERROR_LOGIN_WRONG_VERSION is 3. Because every member has an explicit number, moving this
      /// line elsewhere in the enum does not change its value or its bytes on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LOGIN_WRONG_VERSION", Value=3)]
      ERROR_LOGIN_WRONG_VERSION = 3,
            
      /// <summary>
      /// ERROR_LOGIN_BANID at 4 and ERROR_LOGIN_BANIP at 5 differ by a single letter in their
      /// names. A peer sees only the numbers, so swapping the two numbers would swap their meaning
      /// for every receiver without any compile error.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LOGIN_BANID", Value=4)]
      ERROR_LOGIN_BANID = 4,
            
      /// <summary>
      /// ERROR_LOGIN_BANIP is 5. Its ProtoEnum Name repeats the member name exactly, and that Name
      /// is the one a generated schema shows.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LOGIN_BANIP", Value=5)]
      ERROR_LOGIN_BANIP = 5,
            
      /// <summary>
      /// ERROR_LOGIN_NO_SERVER is 6. This is one of three members whose names contain NO_SERVER or
      /// NO_GS in this area, at 6, 11 and 21. They are separate values, so a check for one does not
      /// catch the others.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LOGIN_NO_SERVER", Value=6)]
      ERROR_LOGIN_NO_SERVER = 6,
            
      /// <summary>
      /// ERROR_LOGIN_NOT_JINGYING ends the login block at 7. The name is used as written in both
      /// places. Values 8 to 10 lie between this member and ERROR_ENTERGAME_NO_GS at 11, and no
      /// member holds them.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LOGIN_NOT_JINGYING", Value=7)]
      ERROR_LOGIN_NOT_JINGYING = 7,
                        
      /// <summary>
      /// The ERROR_ENTERGAME_ codes start a new decade at 11 rather than continuing at 8. Most
      /// later blocks follow the same pattern, with the first value ending in 1: 21, 31, 41, 51,
      /// and so on.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ENTERGAME_NO_GS", Value=11)]
      ERROR_ENTERGAME_NO_GS = 11,
            
      /// <summary>
      /// ERROR_ENTERGAME_ALREADY is 12, the middle entry of the three enter-game codes at 11 to 13.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ENTERGAME_ALREADY", Value=12)]
      ERROR_ENTERGAME_ALREADY = 12,
            
      /// <summary>
      /// ERROR_ENTERGAME_NO_CHAR at 13 closes its block. Values 14 to 20 belong to no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ENTERGAME_NO_CHAR", Value=13)]
      ERROR_ENTERGAME_NO_CHAR = 13,
            
      /// <summary>
      /// ERROR_LEAVEGAME_NO_GS sits alone in the twenties at 21. Several later decades have the
      /// same single-member shape, among them 41, 101, 111 and 171.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LEAVEGAME_NO_GS", Value=21)]
      ERROR_LEAVEGAME_NO_GS = 21,
            
      /// <summary>
      /// ERROR_REGIST_SAME_USERNAME at 31 and ERROR_REGIST_FAILED at 32 make up the thirties.
      /// Values 33 to 40 are not assigned.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_REGIST_SAME_USERNAME", Value=31)]
      ERROR_REGIST_SAME_USERNAME = 31,
            
      /// <summary>
      /// ERROR_REGIST_FAILED is 32. Other blocks also end in a FAILED or FAIL member, so a generic
      /// failure code is separate in each block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_REGIST_FAILED", Value=32)]
      ERROR_REGIST_FAILED = 32,
            
      /// <summary>
      /// ERROR_GET_USERINFO_FAILED is the only member between 33 and 50.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GET_USERINFO_FAILED", Value=41)]
      ERROR_GET_USERINFO_FAILED = 41,
            
      /// <summary>
      /// ERROR_CREATECHAR_ fills 51 to 54. Reordering these lines changes nothing on the wire, but
      /// editing a number changes what every peer reads.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CREATECHAR_NICK_ALREADY", Value=51)]
      ERROR_CREATECHAR_NICK_ALREADY = 51,
            
      /// <summary>
      /// ERROR_CREATECHAR_ALREADY is 52. ERROR_CREATECHAR_NICK_ALREADY at 51 is a separate value,
      /// told apart only by its number.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CREATECHAR_ALREADY", Value=52)]
      ERROR_CREATECHAR_ALREADY = 52,
            
      /// <summary>
      /// ERROR_CREATECHAR_INVALID_NICK is 53. ERROR_ITEM_CHANGE_NICK_INVALID at 383 is a different
      /// member with a similar suffix and its own number.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CREATECHAR_INVALID_NICK", Value=53)]
      ERROR_CREATECHAR_INVALID_NICK = 53,
            
      /// <summary>
      /// ERROR_CREATECHAR_FAILED at 54 ends the fifties. Values 55 to 60 are not assigned.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CREATECHAR_FAILED", Value=54)]
      ERROR_CREATECHAR_FAILED = 54,
            
      /// <summary>
      /// ERROR_ENTERCHANNEL_FULL at 61 and ERROR_ENTERCHANNEL_NOTEXIST at 62 form the channel
      /// block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ENTERCHANNEL_FULL", Value=61)]
      ERROR_ENTERCHANNEL_FULL = 61,
      /// <summary>
      /// ERROR_ENTERCHANNEL_NOTEXIST is 62. Values 63 to 70 hold no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ENTERCHANNEL_NOTEXIST", Value=62)]
      ERROR_ENTERCHANNEL_NOTEXIST = 62,
      /// <summary>
      /// ERROR_ROOMENTER_ takes 71 to 75. The decade then goes on with ERROR_ROOM_PRAISE_ and
      /// ERROR_ROOM_KTV_ codes up to 79. The seventies therefore hold nine members with three
      /// prefixes, so a prefix does not always tell which decade a code is in.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOMENTER_NOT_RIGHT_LOCATION", Value=71)]
      ERROR_ROOMENTER_NOT_RIGHT_LOCATION = 71,
            
      /// <summary>
      /// ERROR_ROOMENTER_FIELD_NOT_EXIST is 72.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOMENTER_FIELD_NOT_EXIST", Value=72)]
      ERROR_ROOMENTER_FIELD_NOT_EXIST = 72,
            
      /// <summary>
      /// ERROR_ROOMENTER_OVERFLOW is 73. It is an ordinary enum member and has nothing to do with
      /// numeric overflow of the int value.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOMENTER_OVERFLOW", Value=73)]
      ERROR_ROOMENTER_OVERFLOW = 73,
            
      /// <summary>
      /// ERROR_ROOMENTER_PASSWORD_ERROR is 74.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOMENTER_PASSWORD_ERROR", Value=74)]
      ERROR_ROOMENTER_PASSWORD_ERROR = 74,
            
      /// <summary>
      /// ERROR_ROOMENTER_NOT_STATE at 75 is the last room-entry code. ERROR_ROOM_READY_NOT_STATE at
      /// 591 carries a similar suffix under a different number.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOMENTER_NOT_STATE", Value=75)]
      ERROR_ROOMENTER_NOT_STATE = 75,
            
      /// <summary>
      /// ERROR_ROOM_PRAISE_NEGATIVE_LOWER_CD at 76 and ERROR_ROOM_PRAISE_NEGATIVE_UNTIME at 77
      /// share the seventies with the room-entry codes instead of opening a decade of their own.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_PRAISE_NEGATIVE_LOWER_CD", Value=76)]
      ERROR_ROOM_PRAISE_NEGATIVE_LOWER_CD = 76,
            
      /// <summary>
      /// ERROR_ROOM_PRAISE_NEGATIVE_UNTIME is 77. The ERROR_MEDIA_ codes at 700 to 707 use their
      /// own numbers, even though some names there also contain PRAISE and NEGATIVE.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_PRAISE_NEGATIVE_UNTIME", Value=77)]
      ERROR_ROOM_PRAISE_NEGATIVE_UNTIME = 77,
            
      /// <summary>
      /// The ERROR_ROOM_KTV_DISPOS_ codes use 78 and 79, the last two slots of the seventies. Other
      /// ERROR_ROOM_KTV_ codes appear at 82 and 83, so the KTV values do not form one continuous
      /// range.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_KTV_DISPOS_HAVE", Value=78)]
      ERROR_ROOM_KTV_DISPOS_HAVE = 78,
            
      /// <summary>
      /// ERROR_ROOM_KTV_DISPOS_CLOSE at 79 fills the seventies. Value 80 holds no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_KTV_DISPOS_CLOSE", Value=79)]
      ERROR_ROOM_KTV_DISPOS_CLOSE = 79,
            
      /// <summary>
      /// ERROR_ROOMLEAVE_FAILED opens the eighties at 81. Song-related room codes follow at 82 to
      /// 84.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOMLEAVE_FAILED", Value=81)]
      ERROR_ROOMLEAVE_FAILED = 81,
            
      /// <summary>
      /// ERROR_ROOM_KTV_SET_HAVE_SONG is 82. It continues the KTV naming from 78 and 79, one decade
      /// later.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_KTV_SET_HAVE_SONG", Value=82)]
      ERROR_ROOM_KTV_SET_HAVE_SONG = 82,
            
      /// <summary>
      /// ERROR_ROOM_KTV_DELETE_NO_SONG is 83. ERROR_ANCHOR_DEL_SONG_NOSONG at 961 is a separate
      /// member under a similar name.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_KTV_DELETE_NO_SONG", Value=83)]
      ERROR_ROOM_KTV_DELETE_NO_SONG = 83,
            
      /// <summary>
      /// ERROR_ROOM_NOT_SET_SONG_INFO at 84 ends the eighties. Values 85 to 90 are not assigned.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_NOT_SET_SONG_INFO", Value=84)]
      ERROR_ROOM_NOT_SET_SONG_INFO = 84,
            
      /// <summary>
      /// ERROR_GAMESTART_ covers 91 to 95. The value 95 is the last one below 100 that any member
      /// uses.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GAMESTART_NOT_START", Value=91)]
      ERROR_GAMESTART_NOT_START = 91,
            
      /// <summary>
      /// ERROR_GAMESTART_NOT_READY is 92.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GAMESTART_NOT_READY", Value=92)]
      ERROR_GAMESTART_NOT_READY = 92,
            
      /// <summary>
      /// ERROR_GAMESTART_NOT_TEAM is 93.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GAMESTART_NOT_TEAM", Value=93)]
      ERROR_GAMESTART_NOT_TEAM = 93,
            
      /// <summary>
      /// ERROR_GAMESTART_NO_SONG is 94. ERROR_ROOM_NOT_SET_SONG_INFO at 84 is a different number
      /// under a similar theme.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GAMESTART_NO_SONG", Value=94)]
      ERROR_GAMESTART_NO_SONG = 94,
            
      /// <summary>
      /// ERROR_GAMESTART_NO_TIMES at 95 closes the block. Several later blocks also have a NO_TIMES
      /// or NOTIMES member, for example 303, 682 and 792, each with its own value.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GAMESTART_NO_TIMES", Value=95)]
      ERROR_GAMESTART_NO_TIMES = 95,
            
      /// <summary>
      /// ERROR_OPERATE_FAILED at 101 is the first three-digit member. Values 96 to 100 hold none.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_OPERATE_FAILED", Value=101)]
      ERROR_OPERATE_FAILED = 101,
            
      /// <summary>
      /// ERROR_CHANGE_MASTER_FAILED stands alone at 111.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHANGE_MASTER_FAILED", Value=111)]
      ERROR_CHANGE_MASTER_FAILED = 111,
            
      /// <summary>
      /// The ERROR_ENTER_USERSLOT_ pair at 121 and 122 and the ERROR_ENTER_AUDIENCESLOT_ trio at
      /// 131 to 133 share the ERROR_ENTER_ prefix but occupy separate decades.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ENTER_USERSLOT_FULL", Value=121)]
      ERROR_ENTER_USERSLOT_FULL = 121,
            
      /// <summary>
      /// ERROR_ENTER_USERSLOT_ALREADY is 122. Values 123 to 130 are not assigned.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ENTER_USERSLOT_ALREADY", Value=122)]
      ERROR_ENTER_USERSLOT_ALREADY = 122,
            
      /// <summary>
      /// At 131, this is the first member whose protobuf varint takes two bytes. Each varint byte
      /// carries seven bits, so 127 is the largest value that fits in one byte. 131 is binary
      /// 10000011, which is eight bits. Every member up to 2000 fits in at most two bytes, because
      /// two seven-bit groups reach 16383.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ENTER_AUDIENCESLOT_FULL", Value=131)]
      ERROR_ENTER_AUDIENCESLOT_FULL = 131,
            
      /// <summary>
      /// ERROR_ENTER_AUDIENCESLOT_ALREADY is 132.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ENTER_AUDIENCESLOT_ALREADY", Value=132)]
      ERROR_ENTER_AUDIENCESLOT_ALREADY = 132,
            
      /// <summary>
      /// ERROR_ENTER_AUDIENCESLOT_ONLYONE at 133 closes the enter block. Values 134 to 140 hold no
      /// member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ENTER_AUDIENCESLOT_ONLYONE", Value=133)]
      ERROR_ENTER_AUDIENCESLOT_ONLYONE = 133,
            
      /// <summary>
      /// ERROR_SHOP_BUY_ spans 141 to 146. It is the first of three shop decades: buy in the 140s,
      /// send in the 150s and take in the 160s.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_BUY_NO_ITEM", Value=141)]
      ERROR_SHOP_BUY_NO_ITEM = 141,
            
      /// <summary>
      /// ERROR_SHOP_BUY_NO_MONEY is 142. ERROR_SHOP_SEND_NO_MONEY at 152 has the same suffix one
      /// decade up, so the difference between the two is 10.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_BUY_NO_MONEY", Value=142)]
      ERROR_SHOP_BUY_NO_MONEY = 142,
            
      /// <summary>
      /// ERROR_SHOP_BUY_NO_SLOT is 143.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_BUY_NO_SLOT", Value=143)]
      ERROR_SHOP_BUY_NO_SLOT = 143,
            
      /// <summary>
      /// ERROR_SHOP_BUY_WRONG_GENDER is 144. ERROR_LOTTERY_SHOP_GENDERWRONG at 743 is a separate
      /// member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_BUY_WRONG_GENDER", Value=144)]
      ERROR_SHOP_BUY_WRONG_GENDER = 144,
            
      /// <summary>
      /// ERROR_SHOP_BUY_UNKNOWN at 145 is not the last of its block, because
      /// ERROR_SHOP_BUY_CANNOT_USECARD follows at 146. A test such as value &gt;= 145 would
      /// therefore catch both members.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_BUY_UNKNOWN", Value=145)]
      ERROR_SHOP_BUY_UNKNOWN = 145,
            
      /// <summary>
      /// ERROR_SHOP_BUY_CANNOT_USECARD at 146 ends the buy block. Its partner in the send block is
      /// ERROR_SHOP_SEND_CANNOTUSECARD at 157, whose name has no underscore before USECARD.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_BUY_CANNOT_USECARD", Value=146)]
      ERROR_SHOP_BUY_CANNOT_USECARD = 146,
            
      /// <summary>
      /// ERROR_SHOP_SEND_ runs from 151 to 157. With seven members it is the longest of the three
      /// shop blocks.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_SEND_NO_ITEM", Value=151)]
      ERROR_SHOP_SEND_NO_ITEM = 151,
            
      /// <summary>
      /// ERROR_SHOP_SEND_NO_MONEY is 152.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_SEND_NO_MONEY", Value=152)]
      ERROR_SHOP_SEND_NO_MONEY = 152,
            
      /// <summary>
      /// ERROR_SHOP_SEND_SELF is 153. ERROR_SHOP_TAKE_SELF at 162 is its counterpart in the take
      /// block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_SEND_SELF", Value=153)]
      ERROR_SHOP_SEND_SELF = 153,
            
      /// <summary>
      /// ERROR_SHOP_SEND_WISH_ALREADY is 154. The ERROR_WISH_ codes at 661 to 663 are separate
      /// values.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_SEND_WISH_ALREADY", Value=154)]
      ERROR_SHOP_SEND_WISH_ALREADY = 154,
            
      /// <summary>
      /// ERROR_SHOP_SEND_UNKNOWN is 155. Two more send codes follow it, at 156 and 157.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_SEND_UNKNOWN", Value=155)]
      ERROR_SHOP_SEND_UNKNOWN = 155,
            
      /// <summary>
      /// ERROR_SHOP_SEND_NOLEVEL is 156. Other NOLEVEL members, such as 278, 342 and 833, each have
      /// their own number.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_SEND_NOLEVEL", Value=156)]
      ERROR_SHOP_SEND_NOLEVEL = 156,
            
      /// <summary>
      /// ERROR_SHOP_SEND_CANNOTUSECARD at 157 ends the send block. Values 158 to 160 are not
      /// assigned.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_SEND_CANNOTUSECARD", Value=157)]
      ERROR_SHOP_SEND_CANNOTUSECARD = 157,

      /// <summary>
      /// ERROR_SHOP_TAKE_ uses 161 to 164.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_TAKE_NO_ITEM", Value=161)]
      ERROR_SHOP_TAKE_NO_ITEM = 161,
            
      /// <summary>
      /// ERROR_SHOP_TAKE_SELF is 162.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_TAKE_SELF", Value=162)]
      ERROR_SHOP_TAKE_SELF = 162,
            
      /// <summary>
      /// ERROR_SHOP_TAKE_UNKNOWN is 163. Like the other UNKNOWN members at 145 and 155, it is not
      /// the last member of its block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_TAKE_UNKNOWN", Value=163)]
      ERROR_SHOP_TAKE_UNKNOWN = 163,
            
      /// <summary>
      /// ERROR_SHOP_TAKE_REFUSE at 164 ends the shop decades. ERROR_SHOP_REFUSED_NOMAIL appears
      /// later at 331.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_TAKE_REFUSE", Value=164)]
      ERROR_SHOP_TAKE_REFUSE = 164,
            
      /// <summary>
      /// ERROR_ITEM_SELL_CANNOT_DEL at 171, ERROR_READ_NOTE_NOT_EXISTS at 181 and the
      /// ERROR_NOTE_FETCH_ pair at 191 and 192 each open a new decade with one or two members.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_SELL_CANNOT_DEL", Value=171)]
      ERROR_ITEM_SELL_CANNOT_DEL = 171,
            
      /// <summary>
      /// ERROR_READ_NOTE_NOT_EXISTS is 181.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_READ_NOTE_NOT_EXISTS", Value=181)]
      ERROR_READ_NOTE_NOT_EXISTS = 181,
            
      /// <summary>
      /// ERROR_NOTE_FETCH_NOMAIL is 191. It shares the NOMAIL suffix with ERROR_SHOP_REFUSED_NOMAIL
      /// at 331.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_NOTE_FETCH_NOMAIL", Value=191)]
      ERROR_NOTE_FETCH_NOMAIL = 191,
            
      /// <summary>
      /// ERROR_NOTE_FETCH_NO_SLOT at 192 is followed by a jump to the guild codes at 201.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_NOTE_FETCH_NO_SLOT", Value=192)]
      ERROR_NOTE_FETCH_NO_SLOT = 192,
            
      /// <summary>
      /// The ERROR_GUILD_ codes start at 201 and take one decade per operation up to 313, in this
      /// order: CREATE, APP, ACP, KICK, QUIT, CANCEL_APP, APPOINTMENT, INVITE, MODIFY, ENLARGE,
      /// CONRIBUTE or CONTRIBUTE, and SIGN.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_CREATE_NO_LEVEL", Value=201)]
      ERROR_GUILD_CREATE_NO_LEVEL = 201,
            
      /// <summary>
      /// ERROR_GUILD_CREATE_NO_MONEY is 202. Several guild blocks have a NO_MONEY member, at 202,
      /// 282 and 292.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_CREATE_NO_MONEY", Value=202)]
      ERROR_GUILD_CREATE_NO_MONEY = 202,
            
      /// <summary>
      /// ERROR_GUILD_CREATE_ALREADY is 203.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_CREATE_ALREADY", Value=203)]
      ERROR_GUILD_CREATE_ALREADY = 203,
            
      /// <summary>
      /// ERROR_GUILD_CREATE_SAMENAME is 204. ERROR_GUILD_MODIFY_NAME_EXISTS at 285 is a separate
      /// value.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_CREATE_SAMENAME", Value=204)]
      ERROR_GUILD_CREATE_SAMENAME = 204,
            
      /// <summary>
      /// ERROR_GUILD_CREATE_FAILED at 205 closes the create block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_CREATE_FAILED", Value=205)]
      ERROR_GUILD_CREATE_FAILED = 205,
            
      /// <summary>
      /// ERROR_GUILD_APP_ fills 211 to 219, which is all nine slots after the leading 1 of its
      /// decade. No free value is left before 221.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APP_NO_LEVEL", Value=211)]
      ERROR_GUILD_APP_NO_LEVEL = 211,
            
      /// <summary>
      /// ERROR_GUILD_APP_ALREADY is 212.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APP_ALREADY", Value=212)]
      ERROR_GUILD_APP_ALREADY = 212,
            
      /// <summary>
      /// ERROR_GUILD_APP_MAX_APPUSER at 213 and ERROR_GUILD_APP_MAX_MEMBER at 214 share the MAX_
      /// part of their names and are told apart by number.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APP_MAX_APPUSER", Value=213)]
      ERROR_GUILD_APP_MAX_APPUSER = 213,
            
      /// <summary>
      /// ERROR_GUILD_APP_MAX_MEMBER is 214.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APP_MAX_MEMBER", Value=214)]
      ERROR_GUILD_APP_MAX_MEMBER = 214,
            
      /// <summary>
      /// ERROR_GUILD_APP_APPING is 215. ERROR_GUILD_APP_ALREADY_APPING at 219 is a different
      /// member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APP_APPING", Value=215)]
      ERROR_GUILD_APP_APPING = 215,
            
      /// <summary>
      /// ERROR_GUILD_APP_NO_GUILD is 216. ERROR_GUILD_QUIT_NO_GUILD at 241 is separate.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APP_NO_GUILD", Value=216)]
      ERROR_GUILD_APP_NO_GUILD = 216,
            
      /// <summary>
      /// ERROR_GUILD_APP_TOOMANY_APP is 217.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APP_TOOMANY_APP", Value=217)]
      ERROR_GUILD_APP_TOOMANY_APP = 217,
            
      /// <summary>
      /// ERROR_GUILD_APP_FAILED is 218. Unlike most blocks, this FAILED member is not the last one.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APP_FAILED", Value=218)]
      ERROR_GUILD_APP_FAILED = 218,
            
      /// <summary>
      /// ERROR_GUILD_APP_ALREADY_APPING at 219 takes the last slot of the decade.
      /// ERROR_GUILD_APP_ALREADY at 212 and ERROR_GUILD_APP_APPING at 215 have similar names and
      /// are told apart only by number.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APP_ALREADY_APPING", Value=219)]
      ERROR_GUILD_APP_ALREADY_APPING = 219,
            
      /// <summary>
      /// ERROR_GUILD_ACP_ takes 221 to 224.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_ACP_NO_DUTY", Value=221)]
      ERROR_GUILD_ACP_NO_DUTY = 221,
            
      /// <summary>
      /// ERROR_GUILD_ACP_NO_APP is 222.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_ACP_NO_APP", Value=222)]
      ERROR_GUILD_ACP_NO_APP = 222,
            
      /// <summary>
      /// ERROR_GUILD_ACP_FULL is 223.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_ACP_FULL", Value=223)]
      ERROR_GUILD_ACP_FULL = 223,
            
      /// <summary>
      /// ERROR_GUILD_ACP_FAILED at 224 ends the ACP block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_ACP_FAILED", Value=224)]
      ERROR_GUILD_ACP_FAILED = 224,
            
      /// <summary>
      /// ERROR_GUILD_KICK_ uses 231 to 233. ERROR_HIDE_KICK_NOTEXIST at 1251 is outside this group.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_KICK_NO_DUTY", Value=231)]
      ERROR_GUILD_KICK_NO_DUTY = 231,
            
      /// <summary>
      /// ERROR_GUILD_KICK_NO_BODY is 232.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_KICK_NO_BODY", Value=232)]
      ERROR_GUILD_KICK_NO_BODY = 232,
            
      /// <summary>
      /// ERROR_GUILD_KICK_FAILED is 233.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_KICK_FAILED", Value=233)]
      ERROR_GUILD_KICK_FAILED = 233,
            
      /// <summary>
      /// ERROR_GUILD_QUIT_ runs from 241 to 244.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_QUIT_NO_GUILD", Value=241)]
      ERROR_GUILD_QUIT_NO_GUILD = 241,
            
      /// <summary>
      /// ERROR_GUILD_QUIT_ADMIN is 242.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_QUIT_ADMIN", Value=242)]
      ERROR_GUILD_QUIT_ADMIN = 242,
            
      /// <summary>
      /// ERROR_GUILD_QUIT_FAILED is 243. ERROR_GUILD_QUIT_BATTLE comes after it at 244.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_QUIT_FAILED", Value=243)]
      ERROR_GUILD_QUIT_FAILED = 243,
            
      /// <summary>
      /// ERROR_GUILD_QUIT_BATTLE at 244 sits far from the ERROR_GUILD_BATTLE_ codes, which start at
      /// 1011.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_QUIT_BATTLE", Value=244)]
      ERROR_GUILD_QUIT_BATTLE = 244,
            
      /// <summary>
      /// ERROR_GUILD_CANCEL_APP_FAIL stands alone at 251. Its name links it to the application
      /// codes at 211 to 219, but its number is in a different decade. It ends in FAIL, where most
      /// blocks use FAILED.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_CANCEL_APP_FAIL", Value=251)]
      ERROR_GUILD_CANCEL_APP_FAIL = 251,
            
      /// <summary>
      /// The ERROR_GUILD_APPOINTMENT_ codes are 261 to 264.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APPOINTMENT_NO_DUTY", Value=261)]
      ERROR_GUILD_APPOINTMENT_NO_DUTY = 261,
            
      /// <summary>
      /// ERROR_GUILD_APPOINTMENT_FULL is 262.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APPOINTMENT_FULL", Value=262)]
      ERROR_GUILD_APPOINTMENT_FULL = 262,
            
      /// <summary>
      /// ERROR_GUILD_APPOINTMENT_FAILED is 263. It is followed by
      /// ERROR_GUILD_APPOINTMENT_NOT_MEMBER at 264.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APPOINTMENT_FAILED", Value=263)]
      ERROR_GUILD_APPOINTMENT_FAILED = 263,
            
      /// <summary>
      /// ERROR_GUILD_APPOINTMENT_NOT_MEMBER at 264 ends the block. Values 265 to 271 are not
      /// assigned.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_APPOINTMENT_NOT_MEMBER", Value=264)]
      ERROR_GUILD_APPOINTMENT_NOT_MEMBER = 264,
            
      /// <summary>
      /// ERROR_GUILD_INVITE_ begins at 272, not 271, because 271 belongs to no member. This is one
      /// of the few blocks whose first value does not end in 1. The block then runs to 278.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_INVITE_NO_DUTY", Value=272)]
      ERROR_GUILD_INVITE_NO_DUTY = 272,
            
      /// <summary>
      /// ERROR_GUILD_INVITE_FULL is 273.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_INVITE_FULL", Value=273)]
      ERROR_GUILD_INVITE_FULL = 273,
            
      /// <summary>
      /// ERROR_GUILD_INVITE_NOTAVIABLE is 274. The name is used as written, both here and in the
      /// ProtoEnum Name.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_INVITE_NOTAVIABLE", Value=274)]
      ERROR_GUILD_INVITE_NOTAVIABLE = 274,
            
      /// <summary>
      /// ERROR_GUILD_INVITE_OFFLINE is 275.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_INVITE_OFFLINE", Value=275)]
      ERROR_GUILD_INVITE_OFFLINE = 275,
            
      /// <summary>
      /// ERROR_GUILD_INVITE_FAILED is 276. Two more invite codes follow it.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_INVITE_FAILED", Value=276)]
      ERROR_GUILD_INVITE_FAILED = 276,
            
      /// <summary>
      /// ERROR_GUILD_INVITE_NOTICE at 277 is a NOTICE member placed inside its block. In the couple
      /// blocks from 502, most NOTICE members take the value ending in 9 instead.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_INVITE_NOTICE", Value=277)]
      ERROR_GUILD_INVITE_NOTICE = 277,
            
      /// <summary>
      /// ERROR_GUILD_INVITE_NOLEVEL at 278 ends the invite block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_INVITE_NOLEVEL", Value=278)]
      ERROR_GUILD_INVITE_NOLEVEL = 278,
            
      /// <summary>
      /// ERROR_GUILD_MODIFY_ uses 281 to 285.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_MODIFY_NO_DUTY", Value=281)]
      ERROR_GUILD_MODIFY_NO_DUTY = 281,
            
      /// <summary>
      /// ERROR_GUILD_MODIFY_NO_MONEY is 282.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_MODIFY_NO_MONEY", Value=282)]
      ERROR_GUILD_MODIFY_NO_MONEY = 282,
            
      /// <summary>
      /// ERROR_GUILD_MODIFY_INVALID_PARA is 283.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_MODIFY_INVALID_PARA", Value=283)]
      ERROR_GUILD_MODIFY_INVALID_PARA = 283,
            
      /// <summary>
      /// ERROR_GUILD_MODIFY_FAILED is 284. ERROR_GUILD_MODIFY_NAME_EXISTS comes after it.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_MODIFY_FAILED", Value=284)]
      ERROR_GUILD_MODIFY_FAILED = 284,
            
      /// <summary>
      /// ERROR_GUILD_MODIFY_NAME_EXISTS is 285. It is a separate value from
      /// ERROR_GUILD_CREATE_SAMENAME at 204.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_MODIFY_NAME_EXISTS", Value=285)]
      ERROR_GUILD_MODIFY_NAME_EXISTS = 285,
            
      /// <summary>
      /// ERROR_GUILD_ENLARGE_ takes 291 to 294.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_ENLARGE_NO_DUTY", Value=291)]
      ERROR_GUILD_ENLARGE_NO_DUTY = 291,
            
      /// <summary>
      /// ERROR_GUILD_ENLARGE_NO_MONEY is 292.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_ENLARGE_NO_MONEY", Value=292)]
      ERROR_GUILD_ENLARGE_NO_MONEY = 292,
            
      /// <summary>
      /// ERROR_GUILD_ENLARGE_LIMIT is 293.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_ENLARGE_LIMIT", Value=293)]
      ERROR_GUILD_ENLARGE_LIMIT = 293,
            
      /// <summary>
      /// ERROR_GUILD_ENLARGE_FAILED is 294. Values 295 to 300 hold no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_ENLARGE_FAILED", Value=294)]
      ERROR_GUILD_ENLARGE_FAILED = 294,
            
      /// <summary>
      /// ERROR_GUILD_CONRIBUTE_NO_MONEY opens the 300s at 301. Enum.Parse and a generated schema
      /// know it only by this exact spelling. A name search for the prefix ERROR_GUILD_CONTRIBUTE_
      /// finds 302 and 303 but not 301.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_CONRIBUTE_NO_MONEY", Value=301)]
      ERROR_GUILD_CONRIBUTE_NO_MONEY = 301,
            
      /// <summary>
      /// ERROR_GUILD_CONTRIBUTE_FAILED is 302.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_CONTRIBUTE_FAILED", Value=302)]
      ERROR_GUILD_CONTRIBUTE_FAILED = 302,
            
      /// <summary>
      /// ERROR_GUILD_CONTRIBUTE_NO_TIMES is 303. ERROR_ITEM_USE_CONTRIBUTE_NOGUILD at 395 is a
      /// separate member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_CONTRIBUTE_NO_TIMES", Value=303)]
      ERROR_GUILD_CONTRIBUTE_NO_TIMES = 303,
            
      /// <summary>
      /// ERROR_GUILD_SIGN_ at 311 to 313 is the last guild decade here. Guild codes resume at 825
      /// and again from 1011.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_SIGN_ALREADY", Value=311)]
      ERROR_GUILD_SIGN_ALREADY = 311,
            
      /// <summary>
      /// ERROR_GUILD_SIGN_NOBAG is 312. The ERROR_SIGN_ codes at 631 to 633 are a different block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_SIGN_NOBAG", Value=312)]
      ERROR_GUILD_SIGN_NOBAG = 312,
            
      /// <summary>
      /// ERROR_GUILD_SIGN_FAILED is 313.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_SIGN_FAILED", Value=313)]
      ERROR_GUILD_SIGN_FAILED = 313,
            
      /// <summary>
      /// ERROR_ITEM_BUY_BAG_ uses 321, 322 and 324, skipping 323. A loop that casts each int from
      /// 321 to 324 meets one value with no name, whose ToString gives "323".
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_BUY_BAG_NO_MONEY", Value=321)]
      ERROR_ITEM_BUY_BAG_NO_MONEY = 321,
            
      /// <summary>
      /// ERROR_ITEM_BUY_BAG_LIMIT is 322.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_BUY_BAG_LIMIT", Value=322)]
      ERROR_ITEM_BUY_BAG_LIMIT = 322,
            
      /// <summary>
      /// ERROR_ITEM_BUY_BAG_FAILED is 324. It comes right after 322 in declaration order even
      /// though the numbers are not consecutive.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_BUY_BAG_FAILED", Value=324)]
      ERROR_ITEM_BUY_BAG_FAILED = 324,
            
      /// <summary>
      /// ERROR_SHOP_REFUSED_NOMAIL at 331 stands apart from the other shop codes, which are in the
      /// 140s to 160s.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_REFUSED_NOMAIL", Value=331)]
      ERROR_SHOP_REFUSED_NOMAIL = 331,
            
      /// <summary>
      /// ERROR_CHAT_NOTICE at 340 starts on a value ending in 0. Outside the ERROR_CODE_RESERVED
      /// run, only 0, 340, 350, 420, 700, 710 and 2000 end in zero.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHAT_NOTICE", Value=340)]
      ERROR_CHAT_NOTICE = 340,
            
      /// <summary>
      /// ERROR_CHAT_OFFLINE is 341. Other OFFLINE members at 275, 522, 557, 713, 1211, 1221 and
      /// 1231 each have their own number.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHAT_OFFLINE", Value=341)]
      ERROR_CHAT_OFFLINE = 341,
            
      /// <summary>
      /// ERROR_CHAT_BANTALK is declared before ERROR_CHAT_NOLEVEL but holds 350, while
      /// ERROR_CHAT_NOLEVEL holds 342. Declaration order does not affect values. Enum.GetValues
      /// sorts members by value, so it lists 342 before 350.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHAT_BANTALK", Value=350)]
      ERROR_CHAT_BANTALK = 350,

      /// <summary>
      /// ERROR_CHAT_NOLEVEL at 342 follows ERROR_CHAT_OFFLINE at 341 by number. Values 343 to 349
      /// hold no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHAT_NOLEVEL", Value=342)]
      ERROR_CHAT_NOLEVEL = 342,

      /// <summary>
      /// The ERROR_CHAT_ money codes step by ten: 351, 361 and 371, one per decade. Only
      /// ERROR_CHAT_XIAOLABA_NOMONEY shares the fifties with ERROR_CHAT_BANTALK at 350.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHAT_XIAOLABA_NOMONEY", Value=351)]
      ERROR_CHAT_XIAOLABA_NOMONEY = 351,
            
      /// <summary>
      /// ERROR_CHAT_DALABA_NOMONEY is 361, ten above ERROR_CHAT_XIAOLABA_NOMONEY.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHAT_DALABA_NOMONEY", Value=361)]
      ERROR_CHAT_DALABA_NOMONEY = 361,
            
      /// <summary>
      /// ERROR_CHAT_HENGFU_NOMONEY at 371 ends the chat codes.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHAT_HENGFU_NOMONEY", Value=371)]
      ERROR_CHAT_HENGFU_NOMONEY = 371,
            
      /// <summary>
      /// ERROR_ITEM_CHANGE_NICK_ takes 381 to 383. These nick codes are separate values from the
      /// ERROR_CREATECHAR_ nick codes at 51 and 53.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_CHANGE_NICK_ALREADY", Value=381)]
      ERROR_ITEM_CHANGE_NICK_ALREADY = 381,
            
      /// <summary>
      /// ERROR_ITEM_CHANGE_NICK_NOMONEY is 382.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_CHANGE_NICK_NOMONEY", Value=382)]
      ERROR_ITEM_CHANGE_NICK_NOMONEY = 382,
            
      /// <summary>
      /// ERROR_ITEM_CHANGE_NICK_INVALID is 383.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_CHANGE_NICK_INVALID", Value=383)]
      ERROR_ITEM_CHANGE_NICK_INVALID = 383,
            
      /// <summary>
      /// ERROR_ITEM_USE_ runs from 391 to 395. After 395 nothing is assigned until 420, a stretch
      /// of 24 numbers from 396 to 419.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_USE_NO_ITEM", Value=391)]
      ERROR_ITEM_USE_NO_ITEM = 391,
                  
      /// <summary>
      /// ERROR_ITEM_USE_LIMITED is 392.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_USE_LIMITED", Value=392)]
      ERROR_ITEM_USE_LIMITED = 392,
            
      /// <summary>
      /// ERROR_ITEM_USE_FAILED is 393. Two more item-use codes follow it.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_USE_FAILED", Value=393)]
      ERROR_ITEM_USE_FAILED = 393,
            
      /// <summary>
      /// ERROR_ITEM_USE_ALREADY_ROOMTOP is 394.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_USE_ALREADY_ROOMTOP", Value=394)]
      ERROR_ITEM_USE_ALREADY_ROOMTOP = 394,
            
      /// <summary>
      /// ERROR_ITEM_USE_CONTRIBUTE_NOGUILD at 395 ends the item-use block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_USE_CONTRIBUTE_NOGUILD", Value=395)]
      ERROR_ITEM_USE_CONTRIBUTE_NOGUILD = 395,
            
      /// <summary>
      /// ERROR_SOCIAL_ starts at 420 and runs to 428 without a break. That is nine members,
      /// beginning on a value ending in 0 rather than 1.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SOCIAL_FAILED", Value=420)]
      ERROR_SOCIAL_FAILED = 420,
            
      /// <summary>
      /// ERROR_SOCIAL_OPERATE_REPEAT is 421.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SOCIAL_OPERATE_REPEAT", Value=421)]
      ERROR_SOCIAL_OPERATE_REPEAT = 421,
            
      /// <summary>
      /// ERROR_SOCIAL_FRIEND_ALREADY is 422. ERROR_FRIEND_GIFT_ at 981 and 982 is a different
      /// block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SOCIAL_FRIEND_ALREADY", Value=422)]
      ERROR_SOCIAL_FRIEND_ALREADY = 422,
            
      /// <summary>
      /// ERROR_SOCIAL_FRIEND_LIMIT is 423.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SOCIAL_FRIEND_LIMIT", Value=423)]
      ERROR_SOCIAL_FRIEND_LIMIT = 423,
            
      /// <summary>
      /// ERROR_SOCIAL_FAN_ALREADY is 424.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SOCIAL_FAN_ALREADY", Value=424)]
      ERROR_SOCIAL_FAN_ALREADY = 424,
            
      /// <summary>
      /// ERROR_SOCIAL_USER_NOEXIST is 425.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SOCIAL_USER_NOEXIST", Value=425)]
      ERROR_SOCIAL_USER_NOEXIST = 425,
            
      /// <summary>
      /// ERROR_SOCIAL_BLACKLIST_ALREADY at 426 and ERROR_SOCIAL_BLACKLIST_EXIST at 427 have close
      /// names and are told apart only by number.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SOCIAL_BLACKLIST_ALREADY", Value=426)]
      ERROR_SOCIAL_BLACKLIST_ALREADY = 426,
            
      /// <summary>
      /// ERROR_SOCIAL_BLACKLIST_EXIST is 427. ERROR_MEDIA_COMMENTLIMIT_INBLACKLIST at 706 is a
      /// separate member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SOCIAL_BLACKLIST_EXIST", Value=427)]
      ERROR_SOCIAL_BLACKLIST_EXIST = 427,
            
      /// <summary>
      /// ERROR_SOCIAL_NOTIN_CITY is 428. The next member is 502, so the 73 numbers from 429 to 501
      /// hold no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SOCIAL_NOTIN_CITY", Value=428)]
      ERROR_SOCIAL_NOTIN_CITY = 428,
            
      /// <summary>
      /// ERROR_COUPLE_ codes fill the 500s from 502 to 583. In most of these decades the NOTICE
      /// member takes the value ending in 9: 509, 519, 529, 539 and 549.
      /// ERROR_COUPLE_MARRIAGE_NOTICE at 554 breaks that pattern.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_I_COUPLED", Value=502)]
      ERROR_COUPLE_CONFESSION_I_COUPLED = 502,
            
      /// <summary>
      /// ERROR_COUPLE_CONFESSION_U_REFUSE is 504. Values 501 and 503 belong to no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_U_REFUSE", Value=504)]
      ERROR_COUPLE_CONFESSION_U_REFUSE = 504,
            
      /// <summary>
      /// ERROR_COUPLE_CONFESSION_NOMONEY is 505.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_NOMONEY", Value=505)]
      ERROR_COUPLE_CONFESSION_NOMONEY = 505,
            
      /// <summary>
      /// ERROR_COUPLE_CONFESSION_NOTICE is declared before the members at 506, 507 and 508 but
      /// holds 509. A switch or lookup keyed on numbers is not affected by this order, and
      /// Enum.GetValues lists 509 after 508.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_NOTICE", Value=509)]
      ERROR_COUPLE_CONFESSION_NOTICE = 509,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_I_LEVEL", Value=506)]
      ERROR_COUPLE_CONFESSION_I_LEVEL = 506,
            
      /// <summary>
      /// ERROR_COUPLE_CONFESSION_U_LEVEL is 507.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_U_LEVEL", Value=507)]
      ERROR_COUPLE_CONFESSION_U_LEVEL = 507,
            
      /// <summary>
      /// ERROR_COUPLE_CONFESSION_INTRO is 508, the highest of the confession codes before NOTICE at
      /// 509.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_INTRO", Value=508)]
      ERROR_COUPLE_CONFESSION_INTRO = 508,
            
      /// <summary>
      /// The reply block from 511 to 519 follows the confession block one decade up, with its own
      /// NOTICE at 519. ERROR_COUPLE_CONFESSION_REPLY_I_COUPLED at 511 sits nine above
      /// ERROR_COUPLE_CONFESSION_I_COUPLED at 502.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_REPLY_I_COUPLED", Value=511)]
      ERROR_COUPLE_CONFESSION_REPLY_I_COUPLED = 511,
            
      /// <summary>
      /// ERROR_COUPLE_CONFESSION_REPLY_U_COUPLED is 512.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_REPLY_U_COUPLED", Value=512)]
      ERROR_COUPLE_CONFESSION_REPLY_U_COUPLED = 512,
            
      /// <summary>
      /// ERROR_COUPLE_CONFESSION_REPLY_FAILED is 513. Values 514 to 518 hold no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_REPLY_FAILED", Value=513)]
      ERROR_COUPLE_CONFESSION_REPLY_FAILED = 513,
            
      /// <summary>
      /// ERROR_COUPLE_CONFESSION_REPLY_NOTICE is 519, the value ending in 9 in its decade.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_CONFESSION_REPLY_NOTICE", Value=519)]
      ERROR_COUPLE_CONFESSION_REPLY_NOTICE = 519,
            
      /// <summary>
      /// The ERROR_COUPLE_SEPRATE_ codes at 521, 522 and 529, and the reply codes at 531, 532 and
      /// 539, keep the layout with NOTICE on 9. The names are written SEPRATE and must be matched
      /// exactly as written.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_SEPRATE_SINGLE", Value=521)]
      ERROR_COUPLE_SEPRATE_SINGLE = 521,
            
      /// <summary>
      /// ERROR_COUPLE_SEPRATE_OFFLINE is 522.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_SEPRATE_OFFLINE", Value=522)]
      ERROR_COUPLE_SEPRATE_OFFLINE = 522,
            
      /// <summary>
      /// ERROR_COUPLE_SEPRATE_NOTICE is 529. Values 523 to 528 are not assigned.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_SEPRATE_NOTICE", Value=529)]
      ERROR_COUPLE_SEPRATE_NOTICE = 529,
            
      /// <summary>
      /// ERROR_COUPLE_SEPRATE_REPLY_SINGLE at 531 is ten above ERROR_COUPLE_SEPRATE_SINGLE at 521.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_SEPRATE_REPLY_SINGLE", Value=531)]
      ERROR_COUPLE_SEPRATE_REPLY_SINGLE = 531,
            
      /// <summary>
      /// ERROR_COUPLE_SEPRATE_REPLY_FAILED is 532.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_SEPRATE_REPLY_FAILED", Value=532)]
      ERROR_COUPLE_SEPRATE_REPLY_FAILED = 532,
            
      /// <summary>
      /// ERROR_COUPLE_SEPRATE_REPLY_NOTICE is 539, ten above 529.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_SEPRATE_REPLY_NOTICE", Value=539)]
      ERROR_COUPLE_SEPRATE_REPLY_NOTICE = 539,
            
      /// <summary>
      /// ERROR_COUPLE_BREAK_ uses 541 to 543, plus a NOTICE at 549.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_BREAK_NO_MONEY", Value=541)]
      ERROR_COUPLE_BREAK_NO_MONEY = 541,
            
      /// <summary>
      /// ERROR_COUPLE_BREAK_SINGLE is 542. A SINGLE suffix also appears at 521 and 531.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_BREAK_SINGLE", Value=542)]
      ERROR_COUPLE_BREAK_SINGLE = 542,
            
      /// <summary>
      /// ERROR_COUPLE_BREAK_FAILED is 543.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_BREAK_FAILED", Value=543)]
      ERROR_COUPLE_BREAK_FAILED = 543,
            
      /// <summary>
      /// ERROR_COUPLE_BREAK_NOTICE at 549 is the last couple NOTICE that ends in 9.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_BREAK_NOTICE", Value=549)]
      ERROR_COUPLE_BREAK_NOTICE = 549,
            
      /// <summary>
      /// ERROR_COUPLE_MARRIAGE_ fills 551 to 557, with its NOTICE at 554 in the middle. The rule of
      /// ending in 9 from the earlier couple blocks does not hold here.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MARRIAGE_NOSTATUS", Value=551)]
      ERROR_COUPLE_MARRIAGE_NOSTATUS = 551,
            
      /// <summary>
      /// ERROR_COUPLE_MARRIAGE_NO_LEV is 552. It ends in LEV, where other members use LEVEL.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MARRIAGE_NO_LEV", Value=552)]
      ERROR_COUPLE_MARRIAGE_NO_LEV = 552,
            
      /// <summary>
      /// ERROR_COUPLE_MARRIAGE_NO_RING is 553. ERROR_COUPLE_MODIFY_NORING at 572 is written without
      /// the underscore.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MARRIAGE_NO_RING", Value=553)]
      ERROR_COUPLE_MARRIAGE_NO_RING = 553,
            
      /// <summary>
      /// ERROR_COUPLE_MARRIAGE_NOTICE is 554.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MARRIAGE_NOTICE", Value=554)]
      ERROR_COUPLE_MARRIAGE_NOTICE = 554,
            
      /// <summary>
      /// ERROR_COUPLE_MARRIAGE_APPNOMONEY is 555.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MARRIAGE_APPNOMONEY", Value=555)]
      ERROR_COUPLE_MARRIAGE_APPNOMONEY = 555,
            
      /// <summary>
      /// ERROR_COUPLE_MARRIAGE_COUPLE_NOTSTATUS is 556. ERROR_COUPLE_MARRIAGE_NOSTATUS at 551 is a
      /// different member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MARRIAGE_COUPLE_NOTSTATUS", Value=556)]
      ERROR_COUPLE_MARRIAGE_COUPLE_NOTSTATUS = 556,
            
      /// <summary>
      /// ERROR_COUPLE_MARRIAGE_COUPLE_OFFLINE at 557 ends the marriage block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MARRIAGE_COUPLE_OFFLINE", Value=557)]
      ERROR_COUPLE_MARRIAGE_COUPLE_OFFLINE = 557,
            
      /// <summary>
      /// ERROR_COUPLE_MARRIAGEREPLY_ takes 561 to 564, one decade above the marriage codes.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MARRIAGEREPLY_NO_ITEMMONEY", Value=561)]
      ERROR_COUPLE_MARRIAGEREPLY_NO_ITEMMONEY = 561,
            
      /// <summary>
      /// ERROR_COUPLE_MARRIAGEREPLY_FAILED is 562.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MARRIAGEREPLY_FAILED", Value=562)]
      ERROR_COUPLE_MARRIAGEREPLY_FAILED = 562,
            
      /// <summary>
      /// ERROR_COUPLE_MARRIAGEREPLY_ACCEPT is 563. Only ERROR_NONE is 0, so this member, like every
      /// other, is non-zero. A zero test alone cannot tell it apart from 561 or 562.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MARRIAGEREPLY_ACCEPT", Value=563)]
      ERROR_COUPLE_MARRIAGEREPLY_ACCEPT = 563,
            
      /// <summary>
      /// ERROR_COUPLE_MARRIAGEREPLY_REFUSE is 564.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MARRIAGEREPLY_REFUSE", Value=564)]
      ERROR_COUPLE_MARRIAGEREPLY_REFUSE = 564,
            
      /// <summary>
      /// ERROR_COUPLE_MODIFY_ uses 571 to 573.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MODIFY_NOSTATUS", Value=571)]
      ERROR_COUPLE_MODIFY_NOSTATUS = 571,
            
      /// <summary>
      /// ERROR_COUPLE_MODIFY_NORING is 572.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MODIFY_NORING", Value=572)]
      ERROR_COUPLE_MODIFY_NORING = 572,
            
      /// <summary>
      /// ERROR_COUPLE_MODIFY_FAILED is 573.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_MODIFY_FAILED", Value=573)]
      ERROR_COUPLE_MODIFY_FAILED = 573,
            
      /// <summary>
      /// ERROR_COUPLE_BUYRING_ at 581 to 583 ends the couple run in the 500s. Two more
      /// ERROR_COUPLE_ members appear much later, at 823 and 824.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_BUYRING_NOMONEY", Value=581)]
      ERROR_COUPLE_BUYRING_NOMONEY = 581,
            
      /// <summary>
      /// ERROR_COUPLE_BUYRING_ALREADY is 582.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_BUYRING_ALREADY", Value=582)]
      ERROR_COUPLE_BUYRING_ALREADY = 582,
            
      /// <summary>
      /// ERROR_COUPLE_BUYRING_FAILED is 583.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_BUYRING_FAILED", Value=583)]
      ERROR_COUPLE_BUYRING_FAILED = 583,
            
      /// <summary>
      /// ERROR_ROOM_READY_NOT_STATE and the ERROR_ROOM_POS_ codes use 591 to 594. These room codes
      /// are far from the other room codes at 71 to 84 and 801 to 805.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_READY_NOT_STATE", Value=591)]
      ERROR_ROOM_READY_NOT_STATE = 591,
            
      /// <summary>
      /// ERROR_ROOM_POS_FULL is 592. ERROR_HOUSE_POS_FULL at 1292 is a separate member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_POS_FULL", Value=592)]
      ERROR_ROOM_POS_FULL = 592,
            
      /// <summary>
      /// ERROR_ROOM_POS_SET is 593.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_POS_SET", Value=593)]
      ERROR_ROOM_POS_SET = 593,
            
      /// <summary>
      /// ERROR_ROOM_POS_HIDE is 594. ERROR_ROOM_ACTION_HIDE at 805 is a different value.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_POS_HIDE", Value=594)]
      ERROR_ROOM_POS_HIDE = 594,
            
      /// <summary>
      /// ERROR_ITEM_EQUIP_NOITEM stands alone at 601.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_EQUIP_NOITEM", Value=601)]
      ERROR_ITEM_EQUIP_NOITEM = 601,
            
      /// <summary>
      /// ERROR_QUEST_ takes 611 to 614.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_QUEST_GET_ALREADY", Value=611)]
      ERROR_QUEST_GET_ALREADY = 611,
            
      /// <summary>
      /// ERROR_QUEST_GET_NO_GOAL is 612.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_QUEST_GET_NO_GOAL", Value=612)]
      ERROR_QUEST_GET_NO_GOAL = 612,
            
      /// <summary>
      /// ERROR_QUEST_GET_FAIL is 613.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_QUEST_GET_FAIL", Value=613)]
      ERROR_QUEST_GET_FAIL = 613,
            
      /// <summary>
      /// ERROR_QUEST_ACH_GET_FAIL is 614. It keeps the ERROR_QUEST_ prefix even though its name
      /// adds ACH.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_QUEST_ACH_GET_FAIL", Value=614)]
      ERROR_QUEST_ACH_GET_FAIL = 614,
            
      /// <summary>
      /// ERROR_BUYPEN_ runs from 621 to 624. ERROR_BUYPEN_NO_MONEY at 621 and ERROR_BUYPEN_NO_CASH
      /// at 624 are distinct numbers.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BUYPEN_NO_MONEY", Value=621)]
      ERROR_BUYPEN_NO_MONEY = 621,
            
      /// <summary>
      /// ERROR_BUYPEN_FAIL is 622.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BUYPEN_FAIL", Value=622)]
      ERROR_BUYPEN_FAIL = 622,
            
      /// <summary>
      /// ERROR_BUYPEN_VIP is 623.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BUYPEN_VIP", Value=623)]
      ERROR_BUYPEN_VIP = 623,
            
      /// <summary>
      /// ERROR_BUYPEN_NO_CASH is 624. The NO_CASH suffix recurs at 681 and 691.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BUYPEN_NO_CASH", Value=624)]
      ERROR_BUYPEN_NO_CASH = 624,
            
      /// <summary>
      /// ERROR_SIGN_ at 631 to 633 is a separate block from ERROR_GUILD_SIGN_ at 311 to 313.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SIGN_ALREADY", Value=631)]
      ERROR_SIGN_ALREADY = 631,
            
      /// <summary>
      /// ERROR_SIGN_BAG_FULL is 632.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SIGN_BAG_FULL", Value=632)]
      ERROR_SIGN_BAG_FULL = 632,
            
      /// <summary>
      /// ERROR_SIGN_FAIL is 633.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SIGN_FAIL", Value=633)]
      ERROR_SIGN_FAIL = 633,
            
      /// <summary>
      /// ERROR_VIP_REWARD_NOLEVEL at 641 and ERROR_VIP_REWARD_ALREADY at 642 make up the VIP block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_VIP_REWARD_NOLEVEL", Value=641)]
      ERROR_VIP_REWARD_NOLEVEL = 641,

      /// <summary>
      /// ERROR_VIP_REWARD_ALREADY is 642.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_VIP_REWARD_ALREADY", Value=642)]
      ERROR_VIP_REWARD_ALREADY = 642,
      
      /// <summary>
      /// ERROR_EXCHANGE_CDKEY_ runs from 651 to 655.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_EXCHANGE_CDKEY_NOTEXISTS", Value=651)]
      ERROR_EXCHANGE_CDKEY_NOTEXISTS = 651,
            
      /// <summary>
      /// ERROR_EXCHANGE_CDKEY_ALREADY is 652.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_EXCHANGE_CDKEY_ALREADY", Value=652)]
      ERROR_EXCHANGE_CDKEY_ALREADY = 652,
            
      /// <summary>
      /// ERROR_EXCHANGE_CDKEY_OVERTIME is 653.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_EXCHANGE_CDKEY_OVERTIME", Value=653)]
      ERROR_EXCHANGE_CDKEY_OVERTIME = 653,
            
      /// <summary>
      /// ERROR_EXCHANGE_CDKEY_SAME is 654.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_EXCHANGE_CDKEY_SAME", Value=654)]
      ERROR_EXCHANGE_CDKEY_SAME = 654,

      /// <summary>
      /// ERROR_EXCHANGE_CDKEY_TOOEARLY is 655. It comes after ERROR_EXCHANGE_CDKEY_OVERTIME at 653,
      /// not next to it.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_EXCHANGE_CDKEY_TOOEARLY", Value=655)]
      ERROR_EXCHANGE_CDKEY_TOOEARLY = 655,
            
      /// <summary>
      /// ERROR_WISH_ uses 661 to 663. This block is separate from ERROR_SHOP_SEND_WISH_ALREADY at
      /// 154.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_WISH_NO_ITEM", Value=661)]
      ERROR_WISH_NO_ITEM = 661,
            
      /// <summary>
      /// ERROR_WISH_NO_MONEY is 662.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_WISH_NO_MONEY", Value=662)]
      ERROR_WISH_NO_MONEY = 662,

      /// <summary>
      /// ERROR_WISH_CD is 663. Other CD members sit at 804, 1191 and 1273.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_WISH_CD", Value=663)]
      ERROR_WISH_CD = 663,

      /// <summary>
      /// ERROR_MODIFY_USER_FAILED stands alone at 671.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MODIFY_USER_FAILED", Value=671)]
      ERROR_MODIFY_USER_FAILED = 671,
            
      /// <summary>
      /// ERROR_BUY_MONEY_ at 681 and 682 and ERROR_BUY_TILI_ at 691 and 692 share one layout:
      /// NO_CASH ends in 1 and NO_TIMES ends in 2. Matching members therefore differ by 10, for
      /// example 691 - 681 = 10.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BUY_MONEY_NO_CASH", Value=681)]
      ERROR_BUY_MONEY_NO_CASH = 681,
            
      /// <summary>
      /// ERROR_BUY_MONEY_NO_TIMES is 682.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BUY_MONEY_NO_TIMES", Value=682)]
      ERROR_BUY_MONEY_NO_TIMES = 682,

      /// <summary>
      /// ERROR_BUY_TILI_NO_CASH is 691.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BUY_TILI_NO_CASH", Value=691)]
      ERROR_BUY_TILI_NO_CASH = 691,
            
      /// <summary>
      /// ERROR_BUY_TILI_NO_TIMES is 692. Values 693 to 699 hold no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BUY_TILI_NO_TIMES", Value=692)]
      ERROR_BUY_TILI_NO_TIMES = 692,

      /// <summary>
      /// ERROR_MEDIA_ fills 700 to 707, starting on a value ending in 0 like ERROR_SOCIAL_ does.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MEDIA_PRAISEAGAIN", Value=700)]
      ERROR_MEDIA_PRAISEAGAIN = 700,
            
      /// <summary>
      /// ERROR_MEDIA_NEGATIVEAGAIN is 701.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MEDIA_NEGATIVEAGAIN", Value=701)]
      ERROR_MEDIA_NEGATIVEAGAIN = 701,
            
      /// <summary>
      /// ERROR_MEDIA_PRAISELIMIT at 702 and ERROR_MEDIA_NEGATIVELIMIT at 703 follow the AGAIN pair
      /// one step up.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MEDIA_PRAISELIMIT", Value=702)]
      ERROR_MEDIA_PRAISELIMIT = 702,
            
      /// <summary>
      /// ERROR_MEDIA_NEGATIVELIMIT is 703.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MEDIA_NEGATIVELIMIT", Value=703)]
      ERROR_MEDIA_NEGATIVELIMIT = 703,
            
      /// <summary>
      /// ERROR_MEDIA_FLOWERAGAIN is 704.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MEDIA_FLOWERAGAIN", Value=704)]
      ERROR_MEDIA_FLOWERAGAIN = 704,
            
      /// <summary>
      /// ERROR_MEDIA_EGGAGAIN is 705.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MEDIA_EGGAGAIN", Value=705)]
      ERROR_MEDIA_EGGAGAIN = 705,
            
      /// <summary>
      /// ERROR_MEDIA_COMMENTLIMIT_INBLACKLIST is 706. Its ProtoEnum Name repeats the member name
      /// letter for letter.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MEDIA_COMMENTLIMIT_INBLACKLIST", Value=706)]
      ERROR_MEDIA_COMMENTLIMIT_INBLACKLIST = 706,

      /// <summary>
      /// ERROR_MEDIA_GIFTAGAIN is 707. Values 708 and 709 are not assigned.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MEDIA_GIFTAGAIN", Value=707)]
      ERROR_MEDIA_GIFTAGAIN = 707,
      
      /// <summary>
      /// ERROR_SEND_PRESENT_ runs from 710 to 713, with its NOTICE first at 710.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SEND_PRESENT_NOTICE", Value=710)]
      ERROR_SEND_PRESENT_NOTICE = 710,
            
      /// <summary>
      /// ERROR_SEND_PRESENT_NOITEM is 711.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SEND_PRESENT_NOITEM", Value=711)]
      ERROR_SEND_PRESENT_NOITEM = 711,
            
      /// <summary>
      /// ERROR_SEND_PRESENT_NOROOM is 712. ERROR_ROOM_ACTION_NOROOM at 802 is a separate member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SEND_PRESENT_NOROOM", Value=712)]
      ERROR_SEND_PRESENT_NOROOM = 712,
            
      /// <summary>
      /// ERROR_SEND_PRESENT_OFFLINE is 713.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SEND_PRESENT_OFFLINE", Value=713)]
      ERROR_SEND_PRESENT_OFFLINE = 713,
            
      /// <summary>
      /// ERROR_ITEM_EXCHANGE_NOSALE at 721 and ERROR_ITEM_EXCHANGE_NOMONEY at 722 form the
      /// item-exchange block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_EXCHANGE_NOSALE", Value=721)]
      ERROR_ITEM_EXCHANGE_NOSALE = 721,
            
      /// <summary>
      /// ERROR_ITEM_EXCHANGE_NOMONEY is 722.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ITEM_EXCHANGE_NOMONEY", Value=722)]
      ERROR_ITEM_EXCHANGE_NOMONEY = 722,
            
      /// <summary>
      /// ERROR_LOTTERY_ at 731 and 732 and ERROR_LOTTERY_SHOP_ at 741 to 743 share the NOMONEY and
      /// BAGFULL suffixes, offset by ten: 731 and 741, then 732 and 742.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LOTTERY_NOMONEY", Value=731)]
      ERROR_LOTTERY_NOMONEY = 731,
            
      /// <summary>
      /// ERROR_LOTTERY_BAGFULL is 732.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LOTTERY_BAGFULL", Value=732)]
      ERROR_LOTTERY_BAGFULL = 732,
            
      /// <summary>
      /// ERROR_LOTTERY_SHOP_NOMONEY is 741.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LOTTERY_SHOP_NOMONEY", Value=741)]
      ERROR_LOTTERY_SHOP_NOMONEY = 741,
            
      /// <summary>
      /// ERROR_LOTTERY_SHOP_BAGFULL is 742.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LOTTERY_SHOP_BAGFULL", Value=742)]
      ERROR_LOTTERY_SHOP_BAGFULL = 742,
            
      /// <summary>
      /// ERROR_LOTTERY_SHOP_GENDERWRONG is 743. It has no counterpart in the plain lottery block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LOTTERY_SHOP_GENDERWRONG", Value=743)]
      ERROR_LOTTERY_SHOP_GENDERWRONG = 743,
                  
      /// <summary>
      /// ERROR_CREATE_ROOM_ takes 751 to 754.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CREATE_ROOM_NOT_WEDDING", Value=751)]
      ERROR_CREATE_ROOM_NOT_WEDDING = 751,
            
      /// <summary>
      /// ERROR_CREATE_ROOM_NO_MONEY is 752.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CREATE_ROOM_NO_MONEY", Value=752)]
      ERROR_CREATE_ROOM_NO_MONEY = 752,
            
      /// <summary>
      /// ERROR_CREATE_ROOM_NOVIP is 753. ERROR_ACTIVITY_GET_NOVIP at 778 is separate.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CREATE_ROOM_NOVIP", Value=753)]
      ERROR_CREATE_ROOM_NOVIP = 753,
            
      /// <summary>
      /// ERROR_CREATE_ROOM_NOT_BATTLETIME is 754.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CREATE_ROOM_NOT_BATTLETIME", Value=754)]
      ERROR_CREATE_ROOM_NOT_BATTLETIME = 754,
            
      /// <summary>
      /// ERROR_START_WEDDING_NOT_STATUS at 761 and ERROR_START_WEDDING_NOT_INROOM at 762 form the
      /// start-wedding block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_START_WEDDING_NOT_STATUS", Value=761)]
      ERROR_START_WEDDING_NOT_STATUS = 761,
            
      /// <summary>
      /// ERROR_START_WEDDING_NOT_INROOM is 762.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_START_WEDDING_NOT_INROOM", Value=762)]
      ERROR_START_WEDDING_NOT_INROOM = 762,
            
      /// <summary>
      /// ERROR_HONGBAO_ at 771 and 772 shares its decade with ERROR_ACTIVITY_GET_, which starts at
      /// 773. More ERROR_HONGBAO_SEND_ and ERROR_HONGBAO_GET_ codes appear at 911 to 929.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HONGBAO_NO_MONEY", Value=771)]
      ERROR_HONGBAO_NO_MONEY = 771,
            
      /// <summary>
      /// ERROR_HONGBAO_NOT_INROOM is 772.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HONGBAO_NOT_INROOM", Value=772)]
      ERROR_HONGBAO_NOT_INROOM = 772,

      /// <summary>
      /// ERROR_ACTIVITY_GET_ runs from 773 to 779. It then skips 780 and 781 and continues at 782
      /// and 783.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ACTIVITY_GET_CLOSE", Value=773)]
      ERROR_ACTIVITY_GET_CLOSE = 773,
            
      /// <summary>
      /// ERROR_ACTIVITY_GET_UNREACH is 774.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ACTIVITY_GET_UNREACH", Value=774)]
      ERROR_ACTIVITY_GET_UNREACH = 774,
            
      /// <summary>
      /// ERROR_ACTIVITY_GET_ALREADY is 775.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ACTIVITY_GET_ALREADY", Value=775)]
      ERROR_ACTIVITY_GET_ALREADY = 775,
            
      /// <summary>
      /// ERROR_ACTIVITY_GET_EXPIRED is 776.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ACTIVITY_GET_EXPIRED", Value=776)]
      ERROR_ACTIVITY_GET_EXPIRED = 776,
            
      /// <summary>
      /// ERROR_ACTIVITY_GET_BAGFULL is 777.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ACTIVITY_GET_BAGFULL", Value=777)]
      ERROR_ACTIVITY_GET_BAGFULL = 777,
            
      /// <summary>
      /// ERROR_ACTIVITY_GET_NOVIP is 778.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ACTIVITY_GET_NOVIP", Value=778)]
      ERROR_ACTIVITY_GET_NOVIP = 778,
            
      /// <summary>
      /// ERROR_ACTIVITY_GET_NOMONEY is 779. Value 780 holds no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ACTIVITY_GET_NOMONEY", Value=779)]
      ERROR_ACTIVITY_GET_NOMONEY = 779,
            
      /// <summary>
      /// ERROR_ACTIVITY_GET_NOLEFT at 782 and ERROR_ACTIVITY_GET_NOITEM at 783 are declared before
      /// ERROR_WEDDING_STAFF_FULL, whose value 781 lies below them.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ACTIVITY_GET_NOLEFT", Value=782)]
      ERROR_ACTIVITY_GET_NOLEFT = 782,
            
      /// <summary>
      /// ERROR_ACTIVITY_GET_NOITEM is 783.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ACTIVITY_GET_NOITEM", Value=783)]
      ERROR_ACTIVITY_GET_NOITEM = 783,
            
      /// <summary>
      /// ERROR_WEDDING_STAFF_FULL is declared after 783 but numbered 781. Enum.GetValues lists it
      /// after ERROR_ACTIVITY_GET_NOMONEY at 779 and before ERROR_ACTIVITY_GET_NOLEFT at 782.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_WEDDING_STAFF_FULL", Value=781)]
      ERROR_WEDDING_STAFF_FULL = 781,
            
      /// <summary>
      /// ERROR_MYSTERY_SHOP_ uses 791 to 794.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MYSTERY_SHOP_REFRESH_NOMONEY", Value=791)]
      ERROR_MYSTERY_SHOP_REFRESH_NOMONEY = 791,
            
      /// <summary>
      /// ERROR_MYSTERY_SHOP_REFRESH_NOTIMES is 792.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MYSTERY_SHOP_REFRESH_NOTIMES", Value=792)]
      ERROR_MYSTERY_SHOP_REFRESH_NOTIMES = 792,
            
      /// <summary>
      /// ERROR_MYSTERY_SHOP_BUY_BAGFULL is 793.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MYSTERY_SHOP_BUY_BAGFULL", Value=793)]
      ERROR_MYSTERY_SHOP_BUY_BAGFULL = 793,
            
      /// <summary>
      /// ERROR_MYSTERY_SHOP_BUY_NOMONEY is 794.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_MYSTERY_SHOP_BUY_NOMONEY", Value=794)]
      ERROR_MYSTERY_SHOP_BUY_NOMONEY = 794,
            
      /// <summary>
      /// ERROR_ROOM_ACTION_ takes 801 to 805.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_ACTION_NOBODY", Value=801)]
      ERROR_ROOM_ACTION_NOBODY = 801,
            
      /// <summary>
      /// ERROR_ROOM_ACTION_NOROOM is 802.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_ACTION_NOROOM", Value=802)]
      ERROR_ROOM_ACTION_NOROOM = 802,
            
      /// <summary>
      /// ERROR_ROOM_ACTION_NOMONEY is 803.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_ACTION_NOMONEY", Value=803)]
      ERROR_ROOM_ACTION_NOMONEY = 803,
            
      /// <summary>
      /// ERROR_ROOM_ACTION_CD is 804.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_ACTION_CD", Value=804)]
      ERROR_ROOM_ACTION_CD = 804,
            
      /// <summary>
      /// ERROR_ROOM_ACTION_HIDE is 805.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ROOM_ACTION_HIDE", Value=805)]
      ERROR_ROOM_ACTION_HIDE = 805,
            
      /// <summary>
      /// ERROR_GROWTASK_BAGFULL stands alone at 811.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GROWTASK_BAGFULL", Value=811)]
      ERROR_GROWTASK_BAGFULL = 811,
            
      /// <summary>
      /// The 820s mix three prefixes: ERROR_FRAG_ at 821 and 822, ERROR_COUPLE_ at 823 and 824, and
      /// ERROR_GUILD_BUYICON_ at 825 and 826.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_FRAG_BAGFULL", Value=821)]
      ERROR_FRAG_BAGFULL = 821,
            
      /// <summary>
      /// ERROR_FRAG_NOITEM is 822.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_FRAG_NOITEM", Value=822)]
      ERROR_FRAG_NOITEM = 822,
            
      /// <summary>
      /// ERROR_COUPLE_BLESS_NOMONEY is 823.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_BLESS_NOMONEY", Value=823)]
      ERROR_COUPLE_BLESS_NOMONEY = 823,
            
      /// <summary>
      /// ERROR_COUPLE_NO_EXISTS at 824 is the last ERROR_COUPLE_ member. The others are at 502 to
      /// 583 and at 823.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_COUPLE_NO_EXISTS", Value=824)]
      ERROR_COUPLE_NO_EXISTS = 824,
            
      /// <summary>
      /// ERROR_GUILD_BUYICON_NOPOINT at 825 is where guild codes resume after 313.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BUYICON_NOPOINT", Value=825)]
      ERROR_GUILD_BUYICON_NOPOINT = 825,
            
      /// <summary>
      /// ERROR_GUILD_BUYICON_NOCONDITION is 826.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BUYICON_NOCONDITION", Value=826)]
      ERROR_GUILD_BUYICON_NOCONDITION = 826,
            
      /// <summary>
      /// ERROR_GUILD_EXCHANGE_ takes 831 to 833.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_EXCHANGE_NOBAG", Value=831)]
      ERROR_GUILD_EXCHANGE_NOBAG = 831,
            
      /// <summary>
      /// ERROR_GUILD_EXCHANGE_NOPOINT is 832.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_EXCHANGE_NOPOINT", Value=832)]
      ERROR_GUILD_EXCHANGE_NOPOINT = 832,
            
      /// <summary>
      /// ERROR_GUILD_EXCHANGE_NOLEVEL is 833.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_EXCHANGE_NOLEVEL", Value=833)]
      ERROR_GUILD_EXCHANGE_NOLEVEL = 833,
            
      /// <summary>
      /// ERROR_GUILD_OPEN_ICON_NODUTY stands alone at 841. The NODUTY form also appears at 1012 and
      /// 1021, while earlier guild blocks write NO_DUTY.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_OPEN_ICON_NODUTY", Value=841)]
      ERROR_GUILD_OPEN_ICON_NODUTY = 841,
            
      /// <summary>
      /// ERROR_SEVENDAY_ALREADY is 851.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SEVENDAY_ALREADY", Value=851)]
      ERROR_SEVENDAY_ALREADY = 851,
            
      /// <summary>
      /// The ERROR_PET_ codes are 861 and 862, then 871, then 881 and 882, one small group per
      /// decade.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_PET_FEED_NOITEM", Value=861)]
      ERROR_PET_FEED_NOITEM = 861,
            
      /// <summary>
      /// ERROR_PET_FEED_FULL is 862. ERROR_BABY_FEED_FULL at 1082 is separate.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_PET_FEED_FULL", Value=862)]
      ERROR_PET_FEED_FULL = 862,
            
      /// <summary>
      /// ERROR_PET_HUNGRY is 871.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_PET_HUNGRY", Value=871)]
      ERROR_PET_HUNGRY = 871,

      /// <summary>
      /// ERROR_PET_NOEVOL_ITEM is 881.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_PET_NOEVOL_ITEM", Value=881)]
      ERROR_PET_NOEVOL_ITEM = 881,

      /// <summary>
      /// ERROR_PET_EVOL_NOLEVEL is 882.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_PET_EVOL_NOLEVEL", Value=882)]
      ERROR_PET_EVOL_NOLEVEL = 882,
            
      /// <summary>
      /// ERROR_CHALLENGE_RESET_NOTIME at 891 and the ERROR_CHALLENGE_BUY_BUFF_ codes at 901 and 902
      /// make up the challenge codes.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHALLENGE_RESET_NOTIME", Value=891)]
      ERROR_CHALLENGE_RESET_NOTIME = 891,
            
      /// <summary>
      /// ERROR_CHALLENGE_BUY_BUFF_NOMONEY is 901.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHALLENGE_BUY_BUFF_NOMONEY", Value=901)]
      ERROR_CHALLENGE_BUY_BUFF_NOMONEY = 901,
            
      /// <summary>
      /// ERROR_CHALLENGE_BUY_BUFF_CANNOT is 902.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CHALLENGE_BUY_BUFF_CANNOT", Value=902)]
      ERROR_CHALLENGE_BUY_BUFF_CANNOT = 902,
            
      /// <summary>
      /// ERROR_HONGBAO_SEND_ uses 911, 912 and 913, with NOTICE at 919.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HONGBAO_SEND_NOMONEY", Value=911)]
      ERROR_HONGBAO_SEND_NOMONEY = 911,
            
      /// <summary>
      /// ERROR_HONGBAO_SEND_NOTROOM is 912.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HONGBAO_SEND_NOTROOM", Value=912)]
      ERROR_HONGBAO_SEND_NOTROOM = 912,

      /// <summary>
      /// ERROR_HONGBAO_SEND_NOTICE is declared before ERROR_HONGBAO_SEND_NO_CHARM but holds 919,
      /// while NO_CHARM holds 913. Sorting by value puts NO_CHARM first.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HONGBAO_SEND_NOTICE", Value=919)]
      ERROR_HONGBAO_SEND_NOTICE = 919,
            
      /// <summary>
      /// ERROR_HONGBAO_SEND_NO_CHARM is 913.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HONGBAO_SEND_NO_CHARM", Value=913)]
      ERROR_HONGBAO_SEND_NO_CHARM = 913,
            
      /// <summary>
      /// ERROR_HONGBAO_GET_ has 921 and 922, with NOTICE at 929. This is the same layout as the
      /// send block, ten higher.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HONGBAO_GET_NOCNT", Value=921)]
      ERROR_HONGBAO_GET_NOCNT = 921,
            
      /// <summary>
      /// ERROR_HONGBAO_GET_ALREADY is 922.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HONGBAO_GET_ALREADY", Value=922)]
      ERROR_HONGBAO_GET_ALREADY = 922,
            
      /// <summary>
      /// ERROR_HONGBAO_GET_NOTICE is 929.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HONGBAO_GET_NOTICE", Value=929)]
      ERROR_HONGBAO_GET_NOTICE = 929,
            
      /// <summary>
      /// ERROR_EXCHANGESHOP_RESET_NOMONEY stands alone at 931.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_EXCHANGESHOP_RESET_NOMONEY", Value=931)]
      ERROR_EXCHANGESHOP_RESET_NOMONEY = 931,
            
      /// <summary>
      /// ERROR_BUY_GROW_ takes 941 to 943.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BUY_GROW_NO_VIP", Value=941)]
      ERROR_BUY_GROW_NO_VIP = 941,
            
      /// <summary>
      /// ERROR_BUY_GROW_NO_MONEY is 942.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BUY_GROW_NO_MONEY", Value=942)]
      ERROR_BUY_GROW_NO_MONEY = 942,
            
      /// <summary>
      /// ERROR_BUY_GROW_ALREADY is 943.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BUY_GROW_ALREADY", Value=943)]
      ERROR_BUY_GROW_ALREADY = 943,
            
      /// <summary>
      /// The ERROR_ANCHOR_ codes are grouped by operation: ADD_SONG at 951 to 953, DEL_SONG at 961
      /// and 962, and SET_PRICE at 971 and 972.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ANCHOR_ADD_SONG_NOMONEY", Value=951)]
      ERROR_ANCHOR_ADD_SONG_NOMONEY = 951,
      /// <summary>
      /// ERROR_ANCHOR_ADD_SONG_NOMASTER is 952.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ANCHOR_ADD_SONG_NOMASTER", Value=952)]
      ERROR_ANCHOR_ADD_SONG_NOMASTER = 952,
            
      /// <summary>
      /// ERROR_ANCHOR_ADD_SONG_ALREADY is 953.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ANCHOR_ADD_SONG_ALREADY", Value=953)]
      ERROR_ANCHOR_ADD_SONG_ALREADY = 953,
            
      /// <summary>
      /// ERROR_ANCHOR_DEL_SONG_NOSONG is 961.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ANCHOR_DEL_SONG_NOSONG", Value=961)]
      ERROR_ANCHOR_DEL_SONG_NOSONG = 961,
            
      /// <summary>
      /// ERROR_ANCHOR_DEL_SONG_FIRST is 962.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ANCHOR_DEL_SONG_FIRST", Value=962)]
      ERROR_ANCHOR_DEL_SONG_FIRST = 962,
            
      /// <summary>
      /// ERROR_ANCHOR_SET_PRICE_INVALID is 971.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ANCHOR_SET_PRICE_INVALID", Value=971)]
      ERROR_ANCHOR_SET_PRICE_INVALID = 971,
            
      /// <summary>
      /// ERROR_ANCHOR_SET_PRICE_NOTICE is 972.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_ANCHOR_SET_PRICE_NOTICE", Value=972)]
      ERROR_ANCHOR_SET_PRICE_NOTICE = 972,
            
      /// <summary>
      /// ERROR_FRIEND_GIFT_NOPOINT at 981 and ERROR_FRIEND_GIFT_ALREADY at 982 form the friend-gift
      /// block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_FRIEND_GIFT_NOPOINT", Value=981)]
      ERROR_FRIEND_GIFT_NOPOINT = 981,
            
      /// <summary>
      /// ERROR_FRIEND_GIFT_ALREADY is 982.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_FRIEND_GIFT_ALREADY", Value=982)]
      ERROR_FRIEND_GIFT_ALREADY = 982,
            
      /// <summary>
      /// ERROR_LADDER_PP_ fills 991 to 995 and ERROR_CLAWTOY_ takes 996 and 997, so the 990s hold
      /// two prefixes. Values 998 to 1000 are not assigned.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LADDER_PP_NOTTIME", Value=991)]
      ERROR_LADDER_PP_NOTTIME = 991,
            
      /// <summary>
      /// ERROR_LADDER_PP_CLOSE is 992.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LADDER_PP_CLOSE", Value=992)]
      ERROR_LADDER_PP_CLOSE = 992,
            
      /// <summary>
      /// ERROR_LADDER_PP_FAILED is 993.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LADDER_PP_FAILED", Value=993)]
      ERROR_LADDER_PP_FAILED = 993,
            
      /// <summary>
      /// ERROR_LADDER_PP_ALREADY is 994.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LADDER_PP_ALREADY", Value=994)]
      ERROR_LADDER_PP_ALREADY = 994,
            
      /// <summary>
      /// ERROR_LADDER_PP_NOTICE is 995.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_LADDER_PP_NOTICE", Value=995)]
      ERROR_LADDER_PP_NOTICE = 995,
      
      /// <summary>
      /// ERROR_CLAWTOY_NOTOKEN is 996.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CLAWTOY_NOTOKEN", Value=996)]
      ERROR_CLAWTOY_NOTOKEN = 996,
      
      /// <summary>
      /// ERROR_CLAWTOY_ERROR is 997.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CLAWTOY_ERROR", Value=997)]
      ERROR_CLAWTOY_ERROR = 997,
      
      /// <summary>
      /// ERROR_EVALUATE_MEDIA_NOTICE at 1001 is the first four-digit value. Its varint is still two
      /// bytes: 1001 = 7 × 128 + 105, written as 0xE9 then 0x07.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_EVALUATE_MEDIA_NOTICE", Value=1001)]
      ERROR_EVALUATE_MEDIA_NOTICE = 1001,
            
      /// <summary>
      /// ERROR_GUILD_BATTLE_ runs from 1011 to 1043 over four decades: SIGN at 1011 to 1014,
      /// MODIFY_MEMBER at 1021 to 1024, SONGINFO at 1031, and BUY_TIMES at 1041 to 1043.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BATTLE_SIGN_NOTTIME", Value=1011)]
      ERROR_GUILD_BATTLE_SIGN_NOTTIME = 1011,
            
      /// <summary>
      /// ERROR_GUILD_BATTLE_SIGN_NODUTY is 1012.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BATTLE_SIGN_NODUTY", Value=1012)]
      ERROR_GUILD_BATTLE_SIGN_NODUTY = 1012,
            
      /// <summary>
      /// ERROR_GUILD_BATTLE_SIGN_ALREADY is 1013.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BATTLE_SIGN_ALREADY", Value=1013)]
      ERROR_GUILD_BATTLE_SIGN_ALREADY = 1013,

      /// <summary>
      /// ERROR_GUILD_BATTLE_SIGN_NOLEVEL is 1014.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BATTLE_SIGN_NOLEVEL", Value=1014)]
      ERROR_GUILD_BATTLE_SIGN_NOLEVEL = 1014,

      /// <summary>
      /// ERROR_GUILD_BATTLE_MODIFY_MEMBER_NODUTY is 1021.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BATTLE_MODIFY_MEMBER_NODUTY", Value=1021)]
      ERROR_GUILD_BATTLE_MODIFY_MEMBER_NODUTY = 1021,
            
      /// <summary>
      /// ERROR_GUILD_BATTLE_MODIFY_MEMBER_TOOMANY is 1022.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BATTLE_MODIFY_MEMBER_TOOMANY", Value=1022)]
      ERROR_GUILD_BATTLE_MODIFY_MEMBER_TOOMANY = 1022,
            
      /// <summary>
      /// ERROR_GUILD_BATTLE_MODIFY_MEMBER_NOSIGNED is 1023.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BATTLE_MODIFY_MEMBER_NOSIGNED", Value=1023)]
      ERROR_GUILD_BATTLE_MODIFY_MEMBER_NOSIGNED = 1023,
            
      /// <summary>
      /// ERROR_GUILD_BATTLE_MODIFY_MEMBER_NOTIME is 1024.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BATTLE_MODIFY_MEMBER_NOTIME", Value=1024)]
      ERROR_GUILD_BATTLE_MODIFY_MEMBER_NOTIME = 1024,
            
      /// <summary>
      /// ERROR_GUILD_BATTLE_SONGINFO_NOTOPEN is 1031.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BATTLE_SONGINFO_NOTOPEN", Value=1031)]
      ERROR_GUILD_BATTLE_SONGINFO_NOTOPEN = 1031,
           
      /// <summary>
      /// ERROR_GUILD_BATTLE_BUY_TIMES_NOMONEY is 1041.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BATTLE_BUY_TIMES_NOMONEY", Value=1041)]
      ERROR_GUILD_BATTLE_BUY_TIMES_NOMONEY = 1041,
            
      /// <summary>
      /// ERROR_GUILD_BATTLE_BUY_TIMES_LIMITED is 1042.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BATTLE_BUY_TIMES_LIMITED", Value=1042)]
      ERROR_GUILD_BATTLE_BUY_TIMES_LIMITED = 1042,
            
      /// <summary>
      /// ERROR_GUILD_BATTLE_BUY_TIMES_NOPLAY is 1043.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_GUILD_BATTLE_BUY_TIMES_NOPLAY", Value=1043)]
      ERROR_GUILD_BATTLE_BUY_TIMES_NOPLAY = 1043,

      /// <summary>
      /// ERROR_SHOP_BUY_ZHEKOU_ takes 1051 to 1056. Despite its ERROR_SHOP_BUY_ prefix, it is far
      /// from the ERROR_SHOP_BUY_ block at 141 to 146.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_BUY_ZHEKOU_NO_MONEY", Value=1051)]
      ERROR_SHOP_BUY_ZHEKOU_NO_MONEY = 1051,

      /// <summary>
      /// ERROR_SHOP_BUY_ZHEKOU_NO_OPEN is 1052.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_BUY_ZHEKOU_NO_OPEN", Value=1052)]
      ERROR_SHOP_BUY_ZHEKOU_NO_OPEN = 1052,

      /// <summary>
      /// ERROR_SHOP_BUY_ZHEKOU_NO_ALREADY is 1053.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_BUY_ZHEKOU_NO_ALREADY", Value=1053)]
      ERROR_SHOP_BUY_ZHEKOU_NO_ALREADY = 1053,

      /// <summary>
      /// ERROR_SHOP_BUY_ZHEKOU_LIMITED is 1054.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_BUY_ZHEKOU_LIMITED", Value=1054)]
      ERROR_SHOP_BUY_ZHEKOU_LIMITED = 1054,

      /// <summary>
      /// ERROR_SHOP_BUY_ZHEKOU_OUTOFSALE is 1055.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_BUY_ZHEKOU_OUTOFSALE", Value=1055)]
      ERROR_SHOP_BUY_ZHEKOU_OUTOFSALE = 1055,

	/// <summary>
	/// ERROR_SHOP_BUY_ZHEKOU_FOREVER at 1056 ends the block. The indentation of this attribute line
	/// has no effect on the compiled value.
	/// </summary>
	[global::ProtoBuf.ProtoEnum(Name=@"ERROR_SHOP_BUY_ZHEKOU_FOREVER", Value=1056)]
      ERROR_SHOP_BUY_ZHEKOU_FOREVER = 1056,

      /// <summary>
      /// The ERROR_BABY_ codes spread from 1061 to 1242, with other prefixes between them:
      /// ERROR_WAWA_ at 1071, ERROR_INVITE_MASK_ at 1171, ERROR_HOLIDAY_ at 1191 and the invite and
      /// hide codes at 1201 to 1238.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_ADOPT_NOMONEY", Value=1061)]
      ERROR_BABY_ADOPT_NOMONEY = 1061,
            
      /// <summary>
      /// ERROR_BABY_ADOPT_FULL is 1062.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_ADOPT_FULL", Value=1062)]
      ERROR_BABY_ADOPT_FULL = 1062,
            
      /// <summary>
      /// ERROR_BABY_ADOPT_NOLEVEL is 1063.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_ADOPT_NOLEVEL", Value=1063)]
      ERROR_BABY_ADOPT_NOLEVEL = 1063,
            
      /// <summary>
      /// ERROR_BABY_ADOPT_TOOYOUNG is 1064.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_ADOPT_TOOYOUNG", Value=1064)]
      ERROR_BABY_ADOPT_TOOYOUNG = 1064,
            
      /// <summary>
      /// ERROR_BABY_ADOPT_SAMEGENDER is 1065.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_ADOPT_SAMEGENDER", Value=1065)]
      ERROR_BABY_ADOPT_SAMEGENDER = 1065,
            
      /// <summary>
      /// ERROR_WAWA_REWARD_ALREADY at 1071 and ERROR_WAWA_REWARD_NOENOUGH at 1072 form the WAWA
      /// block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_WAWA_REWARD_ALREADY", Value=1071)]
      ERROR_WAWA_REWARD_ALREADY = 1071,
            
      /// <summary>
      /// ERROR_WAWA_REWARD_NOENOUGH is 1072.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_WAWA_REWARD_NOENOUGH", Value=1072)]
      ERROR_WAWA_REWARD_NOENOUGH = 1072,
            
      /// <summary>
      /// ERROR_BABY_FEED_NOMONEYNOITEM is 1081. ERROR_BABY_PLAY_NOMONEYNOITEM at 1181 is exactly
      /// 100 higher.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_FEED_NOMONEYNOITEM", Value=1081)]
      ERROR_BABY_FEED_NOMONEYNOITEM = 1081,
            
      /// <summary>
      /// ERROR_BABY_FEED_FULL is 1082.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_FEED_FULL", Value=1082)]
      ERROR_BABY_FEED_FULL = 1082,
            
      /// <summary>
      /// ERROR_BABY_RENAME_NOMONEY stands alone at 1091.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_RENAME_NOMONEY", Value=1091)]
      ERROR_BABY_RENAME_NOMONEY = 1091,
            
      /// <summary>
      /// ERROR_BABY_OUT_ takes 1101 to 1103.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_OUT_ALREADY", Value=1101)]
      ERROR_BABY_OUT_ALREADY = 1101,
            
      /// <summary>
      /// ERROR_BABY_OUT_BYCOUPLE is 1102.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_OUT_BYCOUPLE", Value=1102)]
      ERROR_BABY_OUT_BYCOUPLE = 1102,
            
      /// <summary>
      /// ERROR_BABY_OUT_NOTWITHYOU is 1103.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_OUT_NOTWITHYOU", Value=1103)]
      ERROR_BABY_OUT_NOTWITHYOU = 1103,
            
      /// <summary>
      /// ERROR_BABY_CALLBACK_ runs from 1111 to 1114.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_CALLBACK_NOT_MARRIAGE", Value=1111)]
      ERROR_BABY_CALLBACK_NOT_MARRIAGE = 1111,
            
      /// <summary>
      /// ERROR_BABY_CALLBACK_NOT_AVAILABLE is 1112.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_CALLBACK_NOT_AVAILABLE", Value=1112)]
      ERROR_BABY_CALLBACK_NOT_AVAILABLE = 1112,
            
      /// <summary>
      /// ERROR_BABY_CALLBACK_NOMONEY is 1113.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_CALLBACK_NOMONEY", Value=1113)]
      ERROR_BABY_CALLBACK_NOMONEY = 1113,
            
      /// <summary>
      /// ERROR_BABY_CALLBACK_FULL is 1114.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_CALLBACK_FULL", Value=1114)]
      ERROR_BABY_CALLBACK_FULL = 1114,
            
      /// <summary>
      /// ERROR_BABY_EVOL_ uses 1121 to 1123. It is separate from the ERROR_PET_ evol codes at 881
      /// and 882.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_EVOL_NOITEM", Value=1121)]
      ERROR_BABY_EVOL_NOITEM = 1121,
            
      /// <summary>
      /// ERROR_BABY_EVOL_CLOSELEVEL is 1122.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_EVOL_CLOSELEVEL", Value=1122)]
      ERROR_BABY_EVOL_CLOSELEVEL = 1122,
            
      /// <summary>
      /// ERROR_BABY_EVOL_BABYLEVEL is 1123.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_EVOL_BABYLEVEL", Value=1123)]
      ERROR_BABY_EVOL_BABYLEVEL = 1123,
            
      /// <summary>
      /// ERROR_BABY_TASK_ uses one decade for each of four operation names: REFRESH at 1131, TAKE
      /// at 1141 to 1144, COMPLETE at 1151 to 1153, and GET at 1161.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_TASK_REFRESH_NOMONEY", Value=1131)]
      ERROR_BABY_TASK_REFRESH_NOMONEY = 1131,
            
      /// <summary>
      /// ERROR_BABY_TASK_TAKE_BABY_NOTAVAIL is 1141.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_TASK_TAKE_BABY_NOTAVAIL", Value=1141)]
      ERROR_BABY_TASK_TAKE_BABY_NOTAVAIL = 1141,
            
      /// <summary>
      /// ERROR_BABY_TASK_TAKE_TASK_NOTAVAIL is 1142. It differs from 1141 only in TASK versus BABY.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_TASK_TAKE_TASK_NOTAVAIL", Value=1142)]
      ERROR_BABY_TASK_TAKE_TASK_NOTAVAIL = 1142,
            
      /// <summary>
      /// ERROR_BABY_TASK_TAKE_BABY_NOCONDITION is 1143.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_TASK_TAKE_BABY_NOCONDITION", Value=1143)]
      ERROR_BABY_TASK_TAKE_BABY_NOCONDITION = 1143,
            
      /// <summary>
      /// ERROR_BABY_TASK_TAKE_TASK_NOTEXISTS is 1144.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_TASK_TAKE_TASK_NOTEXISTS", Value=1144)]
      ERROR_BABY_TASK_TAKE_TASK_NOTEXISTS = 1144,
            
      /// <summary>
      /// ERROR_BABY_TASK_COMPLETE_NOMONEY is 1151.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_TASK_COMPLETE_NOMONEY", Value=1151)]
      ERROR_BABY_TASK_COMPLETE_NOMONEY = 1151,
            
      /// <summary>
      /// ERROR_BABY_TASK_COMPLETE_NONEED is 1152.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_TASK_COMPLETE_NONEED", Value=1152)]
      ERROR_BABY_TASK_COMPLETE_NONEED = 1152,
            
      /// <summary>
      /// ERROR_BABY_TASK_COMPLETE_NOTASK is 1153.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_TASK_COMPLETE_NOTASK", Value=1153)]
      ERROR_BABY_TASK_COMPLETE_NOTASK = 1153,
            
      /// <summary>
      /// ERROR_BABY_TASK_GET_NOTTIME is 1161.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_TASK_GET_NOTTIME", Value=1161)]
      ERROR_BABY_TASK_GET_NOTTIME = 1161,
      
      /// <summary>
      /// ERROR_INVITE_MASK_NOTEXIST at 1171 sits between the baby blocks.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_MASK_NOTEXIST", Value=1171)]
      ERROR_INVITE_MASK_NOTEXIST = 1171,
      
      /// <summary>
      /// ERROR_BABY_PLAY_ takes 1181 to 1183.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_PLAY_NOMONEYNOITEM", Value=1181)]
      ERROR_BABY_PLAY_NOMONEYNOITEM = 1181,
            
      /// <summary>
      /// ERROR_BABY_PLAY_FULL is 1182.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_PLAY_FULL", Value=1182)]
      ERROR_BABY_PLAY_FULL = 1182,
            
      /// <summary>
      /// ERROR_BABY_PLAY_NOBODY is 1183.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_PLAY_NOBODY", Value=1183)]
      ERROR_BABY_PLAY_NOBODY = 1183,
            
      /// <summary>
      /// ERROR_HOLIDAY_CD at 1191 and ERROR_HOLIDAY_CLOSE at 1192 form the holiday block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HOLIDAY_CD", Value=1191)]
      ERROR_HOLIDAY_CD = 1191,
            
      /// <summary>
      /// ERROR_HOLIDAY_CLOSE is 1192.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HOLIDAY_CLOSE", Value=1192)]
      ERROR_HOLIDAY_CLOSE = 1192,
            
      /// <summary>
      /// ERROR_INVITE_TASK_NOTEXISTS stands alone at 1201.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_TASK_NOTEXISTS", Value=1201)]
      ERROR_INVITE_TASK_NOTEXISTS = 1201,

      /// <summary>
      /// ERROR_INVITE_HIDEME_ at 1211 to 1216, ERROR_INVITE_HIDE_RES_ at 1221 to 1227 and
      /// ERROR_HIDE_APP_ at 1231 to 1238 reuse similar suffixes at different offsets. OFFLINE is at
      /// x1 in all three blocks, but IAM_OBSERVER is at 1214, 1224 and 1235, so adding 10 does not
      /// map one block onto the next.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDEME_OFFLINE", Value=1211)]
      ERROR_INVITE_HIDEME_OFFLINE = 1211,
            
      /// <summary>
      /// ERROR_INVITE_HIDEME_REJECT is 1212.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDEME_REJECT", Value=1212)]
      ERROR_INVITE_HIDEME_REJECT = 1212,
            
      /// <summary>
      /// ERROR_INVITE_HIDEME_DRIVER is 1213.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDEME_DRIVER", Value=1213)]
      ERROR_INVITE_HIDEME_DRIVER = 1213,
            
      /// <summary>
      /// ERROR_INVITE_HIDEME_IAM_OBSERVER is 1214.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDEME_IAM_OBSERVER", Value=1214)]
      ERROR_INVITE_HIDEME_IAM_OBSERVER = 1214,
            
      /// <summary>
      /// ERROR_INVITE_HIDEME_HEIS_OBSERVER is 1215.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDEME_HEIS_OBSERVER", Value=1215)]
      ERROR_INVITE_HIDEME_HEIS_OBSERVER = 1215,
            
      /// <summary>
      /// ERROR_INVITE_HIDEME_NOTAVAIL is 1216.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDEME_NOTAVAIL", Value=1216)]
      ERROR_INVITE_HIDEME_NOTAVAIL = 1216,
            
      /// <summary>
      /// ERROR_INVITE_HIDE_RES_OFFLINE is 1221.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDE_RES_OFFLINE", Value=1221)]
      ERROR_INVITE_HIDE_RES_OFFLINE = 1221,
            
      /// <summary>
      /// ERROR_INVITE_HIDE_RES_FULL is 1222.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDE_RES_FULL", Value=1222)]
      ERROR_INVITE_HIDE_RES_FULL = 1222,
            
      /// <summary>
      /// ERROR_INVITE_HIDE_RES_IAM_DRIVER is 1223.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDE_RES_IAM_DRIVER", Value=1223)]
      ERROR_INVITE_HIDE_RES_IAM_DRIVER = 1223,
            
      /// <summary>
      /// ERROR_INVITE_HIDE_RES_IAM_OBSERVER is 1224.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDE_RES_IAM_OBSERVER", Value=1224)]
      ERROR_INVITE_HIDE_RES_IAM_OBSERVER = 1224,
            
      /// <summary>
      /// ERROR_INVITE_HIDE_RES_HEIS_OBSERVER is 1225.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDE_RES_HEIS_OBSERVER", Value=1225)]
      ERROR_INVITE_HIDE_RES_HEIS_OBSERVER = 1225,
            
      /// <summary>
      /// ERROR_INVITE_HIDE_RES_NOT_AVAIL is 1226.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDE_RES_NOT_AVAIL", Value=1226)]
      ERROR_INVITE_HIDE_RES_NOT_AVAIL = 1226,
            
      /// <summary>
      /// ERROR_INVITE_HIDE_RES_NOT_NOTHIDE is 1227. It is used by its full name as written.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_INVITE_HIDE_RES_NOT_NOTHIDE", Value=1227)]
      ERROR_INVITE_HIDE_RES_NOT_NOTHIDE = 1227,
            
      /// <summary>
      /// ERROR_HIDE_APP_ fills 1231 to 1238, eight members, which is more than either invite-hide
      /// block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HIDE_APP_OFFLINE", Value=1231)]
      ERROR_HIDE_APP_OFFLINE = 1231,
            
      /// <summary>
      /// ERROR_HIDE_APP_FULL is 1232.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HIDE_APP_FULL", Value=1232)]
      ERROR_HIDE_APP_FULL = 1232,
            
      /// <summary>
      /// ERROR_HIDE_APP_REJECT is 1233.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HIDE_APP_REJECT", Value=1233)]
      ERROR_HIDE_APP_REJECT = 1233,
            
      /// <summary>
      /// ERROR_HIDE_APP_IAM_DRIVER is 1234.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HIDE_APP_IAM_DRIVER", Value=1234)]
      ERROR_HIDE_APP_IAM_DRIVER = 1234,
            
      /// <summary>
      /// ERROR_HIDE_APP_IAM_OBSERVER is 1235.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HIDE_APP_IAM_OBSERVER", Value=1235)]
      ERROR_HIDE_APP_IAM_OBSERVER = 1235,
            
      /// <summary>
      /// ERROR_HIDE_APP_HEIS_OBSERVER is 1236.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HIDE_APP_HEIS_OBSERVER", Value=1236)]
      ERROR_HIDE_APP_HEIS_OBSERVER = 1236,
            
      /// <summary>
      /// ERROR_HIDE_APP_NOT_AVAIL is 1237.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HIDE_APP_NOT_AVAIL", Value=1237)]
      ERROR_HIDE_APP_NOT_AVAIL = 1237,
            
      /// <summary>
      /// ERROR_HIDE_APP_NOT_HIDE is 1238.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HIDE_APP_NOT_HIDE", Value=1238)]
      ERROR_HIDE_APP_NOT_HIDE = 1238,
            
      /// <summary>
      /// ERROR_BABY_AVATAR_BUY_NOMONEY at 1241 and ERROR_BABY_AVATAR_BUY_ALREADY at 1242 are the
      /// last ERROR_BABY_ members.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_AVATAR_BUY_NOMONEY", Value=1241)]
      ERROR_BABY_AVATAR_BUY_NOMONEY = 1241,
            
      /// <summary>
      /// ERROR_BABY_AVATAR_BUY_ALREADY is 1242.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_BABY_AVATAR_BUY_ALREADY", Value=1242)]
      ERROR_BABY_AVATAR_BUY_ALREADY = 1242,
      
      /// <summary>
      /// ERROR_HIDE_KICK_NOTEXIST stands alone at 1251.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HIDE_KICK_NOTEXIST", Value=1251)]
      ERROR_HIDE_KICK_NOTEXIST = 1251,

      /// <summary>
      /// ERROR_FIRE_ takes 1261 and 1262. These two attributes write Name as an ordinary string
      /// rather than an @ verbatim string. With no backslash in the text, both forms produce the
      /// same Name.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name="ERROR_FIRE_NOT_OPEN", Value=1261)]
      ERROR_FIRE_NOT_OPEN = 1261,

      /// <summary>
      /// ERROR_FIRE_NO_ITEM is 1262.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name="ERROR_FIRE_NO_ITEM", Value=1262)]
      ERROR_FIRE_NO_ITEM = 1262,

      /// <summary>
      /// The members from 1271 to 1284 have no ERROR_ prefix: BUDAOWEN_NOT_OPEN, BUDAOWEN_SLOW,
      /// BUDAOWEN_CD, BUDAOEWN_TIME_LIMIT and the PIC_TASK_GET_ group. Any code that selects
      /// members by a name prefix such as ERROR_ will not see them.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"BUDAOWEN_NOT_OPEN", Value=1271)]
      BUDAOWEN_NOT_OPEN = 1271,

      /// <summary>
      /// BUDAOWEN_SLOW is 1272.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"BUDAOWEN_SLOW", Value=1272)]
      BUDAOWEN_SLOW = 1272,

      /// <summary>
      /// BUDAOWEN_CD is 1273.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"BUDAOWEN_CD", Value=1273)]
      BUDAOWEN_CD = 1273,
      
      /// <summary>
      /// BUDAOEWN_TIME_LIMIT is 1274 and is written with EWN in both the member and the ProtoEnum
      /// Name. Enum.Parse and the schema know it only by that spelling, so a name search for
      /// BUDAOWEN_ does not match it.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"BUDAOEWN_TIME_LIMIT", Value=1274)]
      BUDAOEWN_TIME_LIMIT = 1274,

      /// <summary>
      /// PIC_TASK_GET_ takes 1281 to 1284.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PIC_TASK_GET_NOT_REACH", Value=1281)]
      PIC_TASK_GET_NOT_REACH = 1281,

      /// <summary>
      /// PIC_TASK_GET_FULL is 1282.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PIC_TASK_GET_FULL", Value=1282)]
      PIC_TASK_GET_FULL = 1282,

      /// <summary>
      /// PIC_TASK_GET_TODAY_FULL is 1283.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PIC_TASK_GET_TODAY_FULL", Value=1283)]
      PIC_TASK_GET_TODAY_FULL = 1283,

      /// <summary>
      /// PIC_TASK_GET_NOTOPEN is 1284.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PIC_TASK_GET_NOTOPEN", Value=1284)]
      PIC_TASK_GET_NOTOPEN = 1284,

      /// <summary>
      /// ERROR_HOUSE_POS_NOTINHOUSE at 1291 and ERROR_HOUSE_POS_FULL at 1292 form the house block.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HOUSE_POS_NOTINHOUSE", Value=1291)]
      ERROR_HOUSE_POS_NOTINHOUSE = 1291,

      /// <summary>
      /// ERROR_HOUSE_POS_FULL is 1292.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_HOUSE_POS_FULL", Value=1292)]
      ERROR_HOUSE_POS_FULL = 1292,

      /// <summary>
      /// ERROR_FUMO_NO_MATERIAL at 1301 and ERROR_FUMO_TRANSFER_NOMONEY at 1311 are the last named
      /// codes before the ERROR_CODE_RESERVED run. The 89 numbers from 1312 to 1400 hold no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_FUMO_NO_MATERIAL", Value=1301)]
      ERROR_FUMO_NO_MATERIAL = 1301,

      /// <summary>
      /// ERROR_FUMO_TRANSFER_NOMONEY is 1311.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_FUMO_TRANSFER_NOMONEY", Value=1311)]
      ERROR_FUMO_TRANSFER_NOMONEY = 1311,

            
      /// <summary>
      /// ERROR_CODE_RESERVED1 begins a run of 499 members from 1401 to 1899 with no missing number.
      /// Each ERROR_CODE_RESERVEDn has the value 1400 + n, so RESERVED1 is 1401 and RESERVED499 is
      /// 1899. As a varint, 1401 is the two bytes 0xF9 0x0A, because 1401 = 10 × 128 + 121.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED1", Value=1401)]
      ERROR_CODE_RESERVED1 = 1401,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED2", Value=1402)]
      ERROR_CODE_RESERVED2 = 1402,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED3", Value=1403)]
      ERROR_CODE_RESERVED3 = 1403,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED4", Value=1404)]
      ERROR_CODE_RESERVED4 = 1404,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED5", Value=1405)]
      ERROR_CODE_RESERVED5 = 1405,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED6", Value=1406)]
      ERROR_CODE_RESERVED6 = 1406,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED7", Value=1407)]
      ERROR_CODE_RESERVED7 = 1407,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED8", Value=1408)]
      ERROR_CODE_RESERVED8 = 1408,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED9", Value=1409)]
      ERROR_CODE_RESERVED9 = 1409,
            
      /// <summary>
      /// ERROR_CODE_RESERVED10 is 1410, which is 1400 + 10. The suffixes are not zero-padded, so
      /// sorting names as strings puts RESERVED10 before RESERVED2. Enum.GetValues still returns
      /// 1402 before 1410.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED10", Value=1410)]
      ERROR_CODE_RESERVED10 = 1410,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED11", Value=1411)]
      ERROR_CODE_RESERVED11 = 1411,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED12", Value=1412)]
      ERROR_CODE_RESERVED12 = 1412,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED13", Value=1413)]
      ERROR_CODE_RESERVED13 = 1413,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED14", Value=1414)]
      ERROR_CODE_RESERVED14 = 1414,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED15", Value=1415)]
      ERROR_CODE_RESERVED15 = 1415,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED16", Value=1416)]
      ERROR_CODE_RESERVED16 = 1416,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED17", Value=1417)]
      ERROR_CODE_RESERVED17 = 1417,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED18", Value=1418)]
      ERROR_CODE_RESERVED18 = 1418,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED19", Value=1419)]
      ERROR_CODE_RESERVED19 = 1419,
            
      /// <summary>
      /// ERROR_CODE_RESERVED20 is 1420. Because the run has no missing number, Enum.IsDefined
      /// returns true for every int from 1401 to 1899.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED20", Value=1420)]
      ERROR_CODE_RESERVED20 = 1420,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED21", Value=1421)]
      ERROR_CODE_RESERVED21 = 1421,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED22", Value=1422)]
      ERROR_CODE_RESERVED22 = 1422,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED23", Value=1423)]
      ERROR_CODE_RESERVED23 = 1423,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED24", Value=1424)]
      ERROR_CODE_RESERVED24 = 1424,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED25", Value=1425)]
      ERROR_CODE_RESERVED25 = 1425,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED26", Value=1426)]
      ERROR_CODE_RESERVED26 = 1426,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED27", Value=1427)]
      ERROR_CODE_RESERVED27 = 1427,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED28", Value=1428)]
      ERROR_CODE_RESERVED28 = 1428,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED29", Value=1429)]
      ERROR_CODE_RESERVED29 = 1429,
            
      /// <summary>
      /// ERROR_CODE_RESERVED30 is 1430. No member lies in 1312 to 1400 or in 1900 to 1998, so the
      /// test 1401 &lt;= v &amp;&amp; v &lt;= 1899 selects exactly the ERROR_CODE_RESERVED members.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED30", Value=1430)]
      ERROR_CODE_RESERVED30 = 1430,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED31", Value=1431)]
      ERROR_CODE_RESERVED31 = 1431,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED32", Value=1432)]
      ERROR_CODE_RESERVED32 = 1432,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED33", Value=1433)]
      ERROR_CODE_RESERVED33 = 1433,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED34", Value=1434)]
      ERROR_CODE_RESERVED34 = 1434,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED35", Value=1435)]
      ERROR_CODE_RESERVED35 = 1435,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED36", Value=1436)]
      ERROR_CODE_RESERVED36 = 1436,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED37", Value=1437)]
      ERROR_CODE_RESERVED37 = 1437,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED38", Value=1438)]
      ERROR_CODE_RESERVED38 = 1438,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED39", Value=1439)]
      ERROR_CODE_RESERVED39 = 1439,
            
      /// <summary>
      /// ERROR_CODE_RESERVED40 is 1440. Casting the int 1440 to ret_error_code and calling ToString
      /// returns "ERROR_CODE_RESERVED40".
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED40", Value=1440)]
      ERROR_CODE_RESERVED40 = 1440,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED41", Value=1441)]
      ERROR_CODE_RESERVED41 = 1441,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED42", Value=1442)]
      ERROR_CODE_RESERVED42 = 1442,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED43", Value=1443)]
      ERROR_CODE_RESERVED43 = 1443,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED44", Value=1444)]
      ERROR_CODE_RESERVED44 = 1444,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED45", Value=1445)]
      ERROR_CODE_RESERVED45 = 1445,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED46", Value=1446)]
      ERROR_CODE_RESERVED46 = 1446,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED47", Value=1447)]
      ERROR_CODE_RESERVED47 = 1447,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED48", Value=1448)]
      ERROR_CODE_RESERVED48 = 1448,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED49", Value=1449)]
      ERROR_CODE_RESERVED49 = 1449,
            
      /// <summary>
      /// ERROR_CODE_RESERVED50 is 1450. Enum.Parse("ERROR_CODE_RESERVED50") gives back this member,
      /// whose int value is 1450.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED50", Value=1450)]
      ERROR_CODE_RESERVED50 = 1450,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED51", Value=1451)]
      ERROR_CODE_RESERVED51 = 1451,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED52", Value=1452)]
      ERROR_CODE_RESERVED52 = 1452,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED53", Value=1453)]
      ERROR_CODE_RESERVED53 = 1453,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED54", Value=1454)]
      ERROR_CODE_RESERVED54 = 1454,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED55", Value=1455)]
      ERROR_CODE_RESERVED55 = 1455,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED56", Value=1456)]
      ERROR_CODE_RESERVED56 = 1456,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED57", Value=1457)]
      ERROR_CODE_RESERVED57 = 1457,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED58", Value=1458)]
      ERROR_CODE_RESERVED58 = 1458,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED59", Value=1459)]
      ERROR_CODE_RESERVED59 = 1459,
            
      /// <summary>
      /// ERROR_CODE_RESERVED60 is 1460. Renaming a member in this run while keeping its Value
      /// leaves its wire number the same. Only the C# name, the ProtoEnum Name and the ToString
      /// text change.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED60", Value=1460)]
      ERROR_CODE_RESERVED60 = 1460,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED61", Value=1461)]
      ERROR_CODE_RESERVED61 = 1461,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED62", Value=1462)]
      ERROR_CODE_RESERVED62 = 1462,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED63", Value=1463)]
      ERROR_CODE_RESERVED63 = 1463,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED64", Value=1464)]
      ERROR_CODE_RESERVED64 = 1464,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED65", Value=1465)]
      ERROR_CODE_RESERVED65 = 1465,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED66", Value=1466)]
      ERROR_CODE_RESERVED66 = 1466,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED67", Value=1467)]
      ERROR_CODE_RESERVED67 = 1467,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED68", Value=1468)]
      ERROR_CODE_RESERVED68 = 1468,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED69", Value=1469)]
      ERROR_CODE_RESERVED69 = 1469,
            
      /// <summary>
      /// ERROR_CODE_RESERVED70 is 1470. A member added with a value already used here would give
      /// two names to one number. C# allows that, but ToString on that number may then return
      /// either name.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED70", Value=1470)]
      ERROR_CODE_RESERVED70 = 1470,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED71", Value=1471)]
      ERROR_CODE_RESERVED71 = 1471,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED72", Value=1472)]
      ERROR_CODE_RESERVED72 = 1472,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED73", Value=1473)]
      ERROR_CODE_RESERVED73 = 1473,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED74", Value=1474)]
      ERROR_CODE_RESERVED74 = 1474,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED75", Value=1475)]
      ERROR_CODE_RESERVED75 = 1475,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED76", Value=1476)]
      ERROR_CODE_RESERVED76 = 1476,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED77", Value=1477)]
      ERROR_CODE_RESERVED77 = 1477,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED78", Value=1478)]
      ERROR_CODE_RESERVED78 = 1478,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED79", Value=1479)]
      ERROR_CODE_RESERVED79 = 1479,
            
      /// <summary>
      /// ERROR_CODE_RESERVED80 is 1480. As with every member, the number is written twice, in the
      /// ProtoEnum Value and after the equals sign, and both read 1480.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED80", Value=1480)]
      ERROR_CODE_RESERVED80 = 1480,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED81", Value=1481)]
      ERROR_CODE_RESERVED81 = 1481,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED82", Value=1482)]
      ERROR_CODE_RESERVED82 = 1482,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED83", Value=1483)]
      ERROR_CODE_RESERVED83 = 1483,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED84", Value=1484)]
      ERROR_CODE_RESERVED84 = 1484,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED85", Value=1485)]
      ERROR_CODE_RESERVED85 = 1485,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED86", Value=1486)]
      ERROR_CODE_RESERVED86 = 1486,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED87", Value=1487)]
      ERROR_CODE_RESERVED87 = 1487,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED88", Value=1488)]
      ERROR_CODE_RESERVED88 = 1488,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED89", Value=1489)]
      ERROR_CODE_RESERVED89 = 1489,
            
      /// <summary>
      /// ERROR_CODE_RESERVED90 is 1490. The difference between two members here equals the
      /// difference of their suffixes: RESERVED90 - RESERVED80 is 1490 - 1480 = 10.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED90", Value=1490)]
      ERROR_CODE_RESERVED90 = 1490,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED91", Value=1491)]
      ERROR_CODE_RESERVED91 = 1491,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED92", Value=1492)]
      ERROR_CODE_RESERVED92 = 1492,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED93", Value=1493)]
      ERROR_CODE_RESERVED93 = 1493,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED94", Value=1494)]
      ERROR_CODE_RESERVED94 = 1494,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED95", Value=1495)]
      ERROR_CODE_RESERVED95 = 1495,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED96", Value=1496)]
      ERROR_CODE_RESERVED96 = 1496,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED97", Value=1497)]
      ERROR_CODE_RESERVED97 = 1497,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED98", Value=1498)]
      ERROR_CODE_RESERVED98 = 1498,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED99", Value=1499)]
      ERROR_CODE_RESERVED99 = 1499,
            
      /// <summary>
      /// ERROR_CODE_RESERVED100 is 1500, where the suffix reaches three digits. Value minus 1400
      /// still gives the suffix: 1500 - 1400 = 100.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED100", Value=1500)]
      ERROR_CODE_RESERVED100 = 1500,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED101", Value=1501)]
      ERROR_CODE_RESERVED101 = 1501,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED102", Value=1502)]
      ERROR_CODE_RESERVED102 = 1502,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED103", Value=1503)]
      ERROR_CODE_RESERVED103 = 1503,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED104", Value=1504)]
      ERROR_CODE_RESERVED104 = 1504,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED105", Value=1505)]
      ERROR_CODE_RESERVED105 = 1505,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED106", Value=1506)]
      ERROR_CODE_RESERVED106 = 1506,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED107", Value=1507)]
      ERROR_CODE_RESERVED107 = 1507,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED108", Value=1508)]
      ERROR_CODE_RESERVED108 = 1508,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED109", Value=1509)]
      ERROR_CODE_RESERVED109 = 1509,
            
      /// <summary>
      /// ERROR_CODE_RESERVED110 is 1510. From here up to RESERVED199, the last two digits of the
      /// value match the last two digits of the suffix.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED110", Value=1510)]
      ERROR_CODE_RESERVED110 = 1510,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED111", Value=1511)]
      ERROR_CODE_RESERVED111 = 1511,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED112", Value=1512)]
      ERROR_CODE_RESERVED112 = 1512,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED113", Value=1513)]
      ERROR_CODE_RESERVED113 = 1513,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED114", Value=1514)]
      ERROR_CODE_RESERVED114 = 1514,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED115", Value=1515)]
      ERROR_CODE_RESERVED115 = 1515,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED116", Value=1516)]
      ERROR_CODE_RESERVED116 = 1516,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED117", Value=1517)]
      ERROR_CODE_RESERVED117 = 1517,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED118", Value=1518)]
      ERROR_CODE_RESERVED118 = 1518,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED119", Value=1519)]
      ERROR_CODE_RESERVED119 = 1519,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED120", Value=1520)]
      ERROR_CODE_RESERVED120 = 1520,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED121", Value=1521)]
      ERROR_CODE_RESERVED121 = 1521,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED122", Value=1522)]
      ERROR_CODE_RESERVED122 = 1522,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED123", Value=1523)]
      ERROR_CODE_RESERVED123 = 1523,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED124", Value=1524)]
      ERROR_CODE_RESERVED124 = 1524,
            
      /// <summary>
      /// ERROR_CODE_RESERVED125 is 1525, the 125th of the 499 members in the run, with 374 after
      /// it.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED125", Value=1525)]
      ERROR_CODE_RESERVED125 = 1525,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED126", Value=1526)]
      ERROR_CODE_RESERVED126 = 1526,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED127", Value=1527)]
      ERROR_CODE_RESERVED127 = 1527,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED128", Value=1528)]
      ERROR_CODE_RESERVED128 = 1528,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED129", Value=1529)]
      ERROR_CODE_RESERVED129 = 1529,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED130", Value=1530)]
      ERROR_CODE_RESERVED130 = 1530,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED131", Value=1531)]
      ERROR_CODE_RESERVED131 = 1531,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED132", Value=1532)]
      ERROR_CODE_RESERVED132 = 1532,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED133", Value=1533)]
      ERROR_CODE_RESERVED133 = 1533,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED134", Value=1534)]
      ERROR_CODE_RESERVED134 = 1534,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED135", Value=1535)]
      ERROR_CODE_RESERVED135 = 1535,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED136", Value=1536)]
      ERROR_CODE_RESERVED136 = 1536,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED137", Value=1537)]
      ERROR_CODE_RESERVED137 = 1537,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED138", Value=1538)]
      ERROR_CODE_RESERVED138 = 1538,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED139", Value=1539)]
      ERROR_CODE_RESERVED139 = 1539,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED140", Value=1540)]
      ERROR_CODE_RESERVED140 = 1540,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED141", Value=1541)]
      ERROR_CODE_RESERVED141 = 1541,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED142", Value=1542)]
      ERROR_CODE_RESERVED142 = 1542,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED143", Value=1543)]
      ERROR_CODE_RESERVED143 = 1543,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED144", Value=1544)]
      ERROR_CODE_RESERVED144 = 1544,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED145", Value=1545)]
      ERROR_CODE_RESERVED145 = 1545,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED146", Value=1546)]
      ERROR_CODE_RESERVED146 = 1546,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED147", Value=1547)]
      ERROR_CODE_RESERVED147 = 1547,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED148", Value=1548)]
      ERROR_CODE_RESERVED148 = 1548,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED149", Value=1549)]
      ERROR_CODE_RESERVED149 = 1549,
            
      /// <summary>
      /// ERROR_CODE_RESERVED150 is 1550. Casting the int 1550 gives this member, and the cast back
      /// to int gives 1550 again.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED150", Value=1550)]
      ERROR_CODE_RESERVED150 = 1550,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED151", Value=1551)]
      ERROR_CODE_RESERVED151 = 1551,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED152", Value=1552)]
      ERROR_CODE_RESERVED152 = 1552,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED153", Value=1553)]
      ERROR_CODE_RESERVED153 = 1553,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED154", Value=1554)]
      ERROR_CODE_RESERVED154 = 1554,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED155", Value=1555)]
      ERROR_CODE_RESERVED155 = 1555,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED156", Value=1556)]
      ERROR_CODE_RESERVED156 = 1556,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED157", Value=1557)]
      ERROR_CODE_RESERVED157 = 1557,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED158", Value=1558)]
      ERROR_CODE_RESERVED158 = 1558,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED159", Value=1559)]
      ERROR_CODE_RESERVED159 = 1559,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED160", Value=1560)]
      ERROR_CODE_RESERVED160 = 1560,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED161", Value=1561)]
      ERROR_CODE_RESERVED161 = 1561,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED162", Value=1562)]
      ERROR_CODE_RESERVED162 = 1562,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED163", Value=1563)]
      ERROR_CODE_RESERVED163 = 1563,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED164", Value=1564)]
      ERROR_CODE_RESERVED164 = 1564,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED165", Value=1565)]
      ERROR_CODE_RESERVED165 = 1565,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED166", Value=1566)]
      ERROR_CODE_RESERVED166 = 1566,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED167", Value=1567)]
      ERROR_CODE_RESERVED167 = 1567,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED168", Value=1568)]
      ERROR_CODE_RESERVED168 = 1568,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED169", Value=1569)]
      ERROR_CODE_RESERVED169 = 1569,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED170", Value=1570)]
      ERROR_CODE_RESERVED170 = 1570,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED171", Value=1571)]
      ERROR_CODE_RESERVED171 = 1571,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED172", Value=1572)]
      ERROR_CODE_RESERVED172 = 1572,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED173", Value=1573)]
      ERROR_CODE_RESERVED173 = 1573,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED174", Value=1574)]
      ERROR_CODE_RESERVED174 = 1574,
            
      /// <summary>
      /// ERROR_CODE_RESERVED175 is 1575. Like every member in this run, it is unrelated by number
      /// to the named blocks, which all lie at or below 1311.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED175", Value=1575)]
      ERROR_CODE_RESERVED175 = 1575,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED176", Value=1576)]
      ERROR_CODE_RESERVED176 = 1576,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED177", Value=1577)]
      ERROR_CODE_RESERVED177 = 1577,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED178", Value=1578)]
      ERROR_CODE_RESERVED178 = 1578,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED179", Value=1579)]
      ERROR_CODE_RESERVED179 = 1579,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED180", Value=1580)]
      ERROR_CODE_RESERVED180 = 1580,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED181", Value=1581)]
      ERROR_CODE_RESERVED181 = 1581,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED182", Value=1582)]
      ERROR_CODE_RESERVED182 = 1582,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED183", Value=1583)]
      ERROR_CODE_RESERVED183 = 1583,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED184", Value=1584)]
      ERROR_CODE_RESERVED184 = 1584,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED185", Value=1585)]
      ERROR_CODE_RESERVED185 = 1585,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED186", Value=1586)]
      ERROR_CODE_RESERVED186 = 1586,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED187", Value=1587)]
      ERROR_CODE_RESERVED187 = 1587,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED188", Value=1588)]
      ERROR_CODE_RESERVED188 = 1588,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED189", Value=1589)]
      ERROR_CODE_RESERVED189 = 1589,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED190", Value=1590)]
      ERROR_CODE_RESERVED190 = 1590,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED191", Value=1591)]
      ERROR_CODE_RESERVED191 = 1591,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED192", Value=1592)]
      ERROR_CODE_RESERVED192 = 1592,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED193", Value=1593)]
      ERROR_CODE_RESERVED193 = 1593,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED194", Value=1594)]
      ERROR_CODE_RESERVED194 = 1594,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED195", Value=1595)]
      ERROR_CODE_RESERVED195 = 1595,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED196", Value=1596)]
      ERROR_CODE_RESERVED196 = 1596,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED197", Value=1597)]
      ERROR_CODE_RESERVED197 = 1597,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED198", Value=1598)]
      ERROR_CODE_RESERVED198 = 1598,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED199", Value=1599)]
      ERROR_CODE_RESERVED199 = 1599,
            
      /// <summary>
      /// ERROR_CODE_RESERVED200 is 1600. Each hundred in the suffix lines up with a hundred in the
      /// value: RESERVED100 is 1500, RESERVED200 is 1600, RESERVED300 is 1700 and RESERVED400 is
      /// 1800.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED200", Value=1600)]
      ERROR_CODE_RESERVED200 = 1600,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED201", Value=1601)]
      ERROR_CODE_RESERVED201 = 1601,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED202", Value=1602)]
      ERROR_CODE_RESERVED202 = 1602,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED203", Value=1603)]
      ERROR_CODE_RESERVED203 = 1603,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED204", Value=1604)]
      ERROR_CODE_RESERVED204 = 1604,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED205", Value=1605)]
      ERROR_CODE_RESERVED205 = 1605,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED206", Value=1606)]
      ERROR_CODE_RESERVED206 = 1606,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED207", Value=1607)]
      ERROR_CODE_RESERVED207 = 1607,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED208", Value=1608)]
      ERROR_CODE_RESERVED208 = 1608,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED209", Value=1609)]
      ERROR_CODE_RESERVED209 = 1609,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED210", Value=1610)]
      ERROR_CODE_RESERVED210 = 1610,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED211", Value=1611)]
      ERROR_CODE_RESERVED211 = 1611,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED212", Value=1612)]
      ERROR_CODE_RESERVED212 = 1612,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED213", Value=1613)]
      ERROR_CODE_RESERVED213 = 1613,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED214", Value=1614)]
      ERROR_CODE_RESERVED214 = 1614,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED215", Value=1615)]
      ERROR_CODE_RESERVED215 = 1615,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED216", Value=1616)]
      ERROR_CODE_RESERVED216 = 1616,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED217", Value=1617)]
      ERROR_CODE_RESERVED217 = 1617,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED218", Value=1618)]
      ERROR_CODE_RESERVED218 = 1618,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED219", Value=1619)]
      ERROR_CODE_RESERVED219 = 1619,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED220", Value=1620)]
      ERROR_CODE_RESERVED220 = 1620,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED221", Value=1621)]
      ERROR_CODE_RESERVED221 = 1621,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED222", Value=1622)]
      ERROR_CODE_RESERVED222 = 1622,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED223", Value=1623)]
      ERROR_CODE_RESERVED223 = 1623,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED224", Value=1624)]
      ERROR_CODE_RESERVED224 = 1624,
            
      /// <summary>
      /// ERROR_CODE_RESERVED225 is 1625. Its varint is 0xD9 0x0C, because 1625 = 12 × 128 + 89.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED225", Value=1625)]
      ERROR_CODE_RESERVED225 = 1625,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED226", Value=1626)]
      ERROR_CODE_RESERVED226 = 1626,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED227", Value=1627)]
      ERROR_CODE_RESERVED227 = 1627,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED228", Value=1628)]
      ERROR_CODE_RESERVED228 = 1628,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED229", Value=1629)]
      ERROR_CODE_RESERVED229 = 1629,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED230", Value=1630)]
      ERROR_CODE_RESERVED230 = 1630,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED231", Value=1631)]
      ERROR_CODE_RESERVED231 = 1631,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED232", Value=1632)]
      ERROR_CODE_RESERVED232 = 1632,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED233", Value=1633)]
      ERROR_CODE_RESERVED233 = 1633,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED234", Value=1634)]
      ERROR_CODE_RESERVED234 = 1634,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED235", Value=1635)]
      ERROR_CODE_RESERVED235 = 1635,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED236", Value=1636)]
      ERROR_CODE_RESERVED236 = 1636,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED237", Value=1637)]
      ERROR_CODE_RESERVED237 = 1637,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED238", Value=1638)]
      ERROR_CODE_RESERVED238 = 1638,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED239", Value=1639)]
      ERROR_CODE_RESERVED239 = 1639,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED240", Value=1640)]
      ERROR_CODE_RESERVED240 = 1640,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED241", Value=1641)]
      ERROR_CODE_RESERVED241 = 1641,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED242", Value=1642)]
      ERROR_CODE_RESERVED242 = 1642,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED243", Value=1643)]
      ERROR_CODE_RESERVED243 = 1643,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED244", Value=1644)]
      ERROR_CODE_RESERVED244 = 1644,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED245", Value=1645)]
      ERROR_CODE_RESERVED245 = 1645,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED246", Value=1646)]
      ERROR_CODE_RESERVED246 = 1646,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED247", Value=1647)]
      ERROR_CODE_RESERVED247 = 1647,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED248", Value=1648)]
      ERROR_CODE_RESERVED248 = 1648,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED249", Value=1649)]
      ERROR_CODE_RESERVED249 = 1649,
            
      /// <summary>
      /// ERROR_CODE_RESERVED250 is 1650, the middle of the run: 249 members come before it and 249
      /// after.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED250", Value=1650)]
      ERROR_CODE_RESERVED250 = 1650,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED251", Value=1651)]
      ERROR_CODE_RESERVED251 = 1651,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED252", Value=1652)]
      ERROR_CODE_RESERVED252 = 1652,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED253", Value=1653)]
      ERROR_CODE_RESERVED253 = 1653,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED254", Value=1654)]
      ERROR_CODE_RESERVED254 = 1654,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED255", Value=1655)]
      ERROR_CODE_RESERVED255 = 1655,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED256", Value=1656)]
      ERROR_CODE_RESERVED256 = 1656,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED257", Value=1657)]
      ERROR_CODE_RESERVED257 = 1657,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED258", Value=1658)]
      ERROR_CODE_RESERVED258 = 1658,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED259", Value=1659)]
      ERROR_CODE_RESERVED259 = 1659,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED260", Value=1660)]
      ERROR_CODE_RESERVED260 = 1660,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED261", Value=1661)]
      ERROR_CODE_RESERVED261 = 1661,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED262", Value=1662)]
      ERROR_CODE_RESERVED262 = 1662,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED263", Value=1663)]
      ERROR_CODE_RESERVED263 = 1663,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED264", Value=1664)]
      ERROR_CODE_RESERVED264 = 1664,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED265", Value=1665)]
      ERROR_CODE_RESERVED265 = 1665,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED266", Value=1666)]
      ERROR_CODE_RESERVED266 = 1666,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED267", Value=1667)]
      ERROR_CODE_RESERVED267 = 1667,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED268", Value=1668)]
      ERROR_CODE_RESERVED268 = 1668,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED269", Value=1669)]
      ERROR_CODE_RESERVED269 = 1669,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED270", Value=1670)]
      ERROR_CODE_RESERVED270 = 1670,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED271", Value=1671)]
      ERROR_CODE_RESERVED271 = 1671,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED272", Value=1672)]
      ERROR_CODE_RESERVED272 = 1672,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED273", Value=1673)]
      ERROR_CODE_RESERVED273 = 1673,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED274", Value=1674)]
      ERROR_CODE_RESERVED274 = 1674,
            
      /// <summary>
      /// ERROR_CODE_RESERVED275 is 1675. Using 1400 + n, the member for any suffix can be found
      /// without scanning: suffix 275 gives 1675.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED275", Value=1675)]
      ERROR_CODE_RESERVED275 = 1675,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED276", Value=1676)]
      ERROR_CODE_RESERVED276 = 1676,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED277", Value=1677)]
      ERROR_CODE_RESERVED277 = 1677,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED278", Value=1678)]
      ERROR_CODE_RESERVED278 = 1678,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED279", Value=1679)]
      ERROR_CODE_RESERVED279 = 1679,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED280", Value=1680)]
      ERROR_CODE_RESERVED280 = 1680,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED281", Value=1681)]
      ERROR_CODE_RESERVED281 = 1681,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED282", Value=1682)]
      ERROR_CODE_RESERVED282 = 1682,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED283", Value=1683)]
      ERROR_CODE_RESERVED283 = 1683,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED284", Value=1684)]
      ERROR_CODE_RESERVED284 = 1684,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED285", Value=1685)]
      ERROR_CODE_RESERVED285 = 1685,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED286", Value=1686)]
      ERROR_CODE_RESERVED286 = 1686,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED287", Value=1687)]
      ERROR_CODE_RESERVED287 = 1687,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED288", Value=1688)]
      ERROR_CODE_RESERVED288 = 1688,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED289", Value=1689)]
      ERROR_CODE_RESERVED289 = 1689,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED290", Value=1690)]
      ERROR_CODE_RESERVED290 = 1690,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED291", Value=1691)]
      ERROR_CODE_RESERVED291 = 1691,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED292", Value=1692)]
      ERROR_CODE_RESERVED292 = 1692,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED293", Value=1693)]
      ERROR_CODE_RESERVED293 = 1693,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED294", Value=1694)]
      ERROR_CODE_RESERVED294 = 1694,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED295", Value=1695)]
      ERROR_CODE_RESERVED295 = 1695,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED296", Value=1696)]
      ERROR_CODE_RESERVED296 = 1696,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED297", Value=1697)]
      ERROR_CODE_RESERVED297 = 1697,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED298", Value=1698)]
      ERROR_CODE_RESERVED298 = 1698,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED299", Value=1699)]
      ERROR_CODE_RESERVED299 = 1699,
            
      /// <summary>
      /// ERROR_CODE_RESERVED300 is 1700. This member and the ones after it take the same two varint
      /// bytes as the rest, since every value stays below 16384.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED300", Value=1700)]
      ERROR_CODE_RESERVED300 = 1700,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED301", Value=1701)]
      ERROR_CODE_RESERVED301 = 1701,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED302", Value=1702)]
      ERROR_CODE_RESERVED302 = 1702,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED303", Value=1703)]
      ERROR_CODE_RESERVED303 = 1703,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED304", Value=1704)]
      ERROR_CODE_RESERVED304 = 1704,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED305", Value=1705)]
      ERROR_CODE_RESERVED305 = 1705,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED306", Value=1706)]
      ERROR_CODE_RESERVED306 = 1706,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED307", Value=1707)]
      ERROR_CODE_RESERVED307 = 1707,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED308", Value=1708)]
      ERROR_CODE_RESERVED308 = 1708,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED309", Value=1709)]
      ERROR_CODE_RESERVED309 = 1709,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED310", Value=1710)]
      ERROR_CODE_RESERVED310 = 1710,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED311", Value=1711)]
      ERROR_CODE_RESERVED311 = 1711,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED312", Value=1712)]
      ERROR_CODE_RESERVED312 = 1712,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED313", Value=1713)]
      ERROR_CODE_RESERVED313 = 1713,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED314", Value=1714)]
      ERROR_CODE_RESERVED314 = 1714,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED315", Value=1715)]
      ERROR_CODE_RESERVED315 = 1715,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED316", Value=1716)]
      ERROR_CODE_RESERVED316 = 1716,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED317", Value=1717)]
      ERROR_CODE_RESERVED317 = 1717,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED318", Value=1718)]
      ERROR_CODE_RESERVED318 = 1718,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED319", Value=1719)]
      ERROR_CODE_RESERVED319 = 1719,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED320", Value=1720)]
      ERROR_CODE_RESERVED320 = 1720,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED321", Value=1721)]
      ERROR_CODE_RESERVED321 = 1721,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED322", Value=1722)]
      ERROR_CODE_RESERVED322 = 1722,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED323", Value=1723)]
      ERROR_CODE_RESERVED323 = 1723,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED324", Value=1724)]
      ERROR_CODE_RESERVED324 = 1724,
            
      /// <summary>
      /// ERROR_CODE_RESERVED325 is 1725. Reading upward from here, 174 members remain until
      /// RESERVED499.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED325", Value=1725)]
      ERROR_CODE_RESERVED325 = 1725,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED326", Value=1726)]
      ERROR_CODE_RESERVED326 = 1726,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED327", Value=1727)]
      ERROR_CODE_RESERVED327 = 1727,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED328", Value=1728)]
      ERROR_CODE_RESERVED328 = 1728,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED329", Value=1729)]
      ERROR_CODE_RESERVED329 = 1729,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED330", Value=1730)]
      ERROR_CODE_RESERVED330 = 1730,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED331", Value=1731)]
      ERROR_CODE_RESERVED331 = 1731,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED332", Value=1732)]
      ERROR_CODE_RESERVED332 = 1732,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED333", Value=1733)]
      ERROR_CODE_RESERVED333 = 1733,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED334", Value=1734)]
      ERROR_CODE_RESERVED334 = 1734,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED335", Value=1735)]
      ERROR_CODE_RESERVED335 = 1735,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED336", Value=1736)]
      ERROR_CODE_RESERVED336 = 1736,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED337", Value=1737)]
      ERROR_CODE_RESERVED337 = 1737,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED338", Value=1738)]
      ERROR_CODE_RESERVED338 = 1738,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED339", Value=1739)]
      ERROR_CODE_RESERVED339 = 1739,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED340", Value=1740)]
      ERROR_CODE_RESERVED340 = 1740,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED341", Value=1741)]
      ERROR_CODE_RESERVED341 = 1741,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED342", Value=1742)]
      ERROR_CODE_RESERVED342 = 1742,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED343", Value=1743)]
      ERROR_CODE_RESERVED343 = 1743,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED344", Value=1744)]
      ERROR_CODE_RESERVED344 = 1744,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED345", Value=1745)]
      ERROR_CODE_RESERVED345 = 1745,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED346", Value=1746)]
      ERROR_CODE_RESERVED346 = 1746,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED347", Value=1747)]
      ERROR_CODE_RESERVED347 = 1747,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED348", Value=1748)]
      ERROR_CODE_RESERVED348 = 1748,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED349", Value=1749)]
      ERROR_CODE_RESERVED349 = 1749,
            
      /// <summary>
      /// ERROR_CODE_RESERVED350 is 1750. Its ProtoEnum Name is the same text as the member, so a
      /// generated schema lists ERROR_CODE_RESERVED350 = 1750.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED350", Value=1750)]
      ERROR_CODE_RESERVED350 = 1750,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED351", Value=1751)]
      ERROR_CODE_RESERVED351 = 1751,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED352", Value=1752)]
      ERROR_CODE_RESERVED352 = 1752,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED353", Value=1753)]
      ERROR_CODE_RESERVED353 = 1753,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED354", Value=1754)]
      ERROR_CODE_RESERVED354 = 1754,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED355", Value=1755)]
      ERROR_CODE_RESERVED355 = 1755,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED356", Value=1756)]
      ERROR_CODE_RESERVED356 = 1756,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED357", Value=1757)]
      ERROR_CODE_RESERVED357 = 1757,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED358", Value=1758)]
      ERROR_CODE_RESERVED358 = 1758,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED359", Value=1759)]
      ERROR_CODE_RESERVED359 = 1759,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED360", Value=1760)]
      ERROR_CODE_RESERVED360 = 1760,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED361", Value=1761)]
      ERROR_CODE_RESERVED361 = 1761,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED362", Value=1762)]
      ERROR_CODE_RESERVED362 = 1762,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED363", Value=1763)]
      ERROR_CODE_RESERVED363 = 1763,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED364", Value=1764)]
      ERROR_CODE_RESERVED364 = 1764,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED365", Value=1765)]
      ERROR_CODE_RESERVED365 = 1765,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED366", Value=1766)]
      ERROR_CODE_RESERVED366 = 1766,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED367", Value=1767)]
      ERROR_CODE_RESERVED367 = 1767,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED368", Value=1768)]
      ERROR_CODE_RESERVED368 = 1768,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED369", Value=1769)]
      ERROR_CODE_RESERVED369 = 1769,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED370", Value=1770)]
      ERROR_CODE_RESERVED370 = 1770,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED371", Value=1771)]
      ERROR_CODE_RESERVED371 = 1771,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED372", Value=1772)]
      ERROR_CODE_RESERVED372 = 1772,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED373", Value=1773)]
      ERROR_CODE_RESERVED373 = 1773,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED374", Value=1774)]
      ERROR_CODE_RESERVED374 = 1774,
            
      /// <summary>
      /// ERROR_CODE_RESERVED375 is 1775. Subtracting 1400 from any value in the run gives its
      /// suffix: 1775 - 1400 = 375.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED375", Value=1775)]
      ERROR_CODE_RESERVED375 = 1775,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED376", Value=1776)]
      ERROR_CODE_RESERVED376 = 1776,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED377", Value=1777)]
      ERROR_CODE_RESERVED377 = 1777,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED378", Value=1778)]
      ERROR_CODE_RESERVED378 = 1778,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED379", Value=1779)]
      ERROR_CODE_RESERVED379 = 1779,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED380", Value=1780)]
      ERROR_CODE_RESERVED380 = 1780,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED381", Value=1781)]
      ERROR_CODE_RESERVED381 = 1781,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED382", Value=1782)]
      ERROR_CODE_RESERVED382 = 1782,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED383", Value=1783)]
      ERROR_CODE_RESERVED383 = 1783,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED384", Value=1784)]
      ERROR_CODE_RESERVED384 = 1784,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED385", Value=1785)]
      ERROR_CODE_RESERVED385 = 1785,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED386", Value=1786)]
      ERROR_CODE_RESERVED386 = 1786,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED387", Value=1787)]
      ERROR_CODE_RESERVED387 = 1787,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED388", Value=1788)]
      ERROR_CODE_RESERVED388 = 1788,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED389", Value=1789)]
      ERROR_CODE_RESERVED389 = 1789,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED390", Value=1790)]
      ERROR_CODE_RESERVED390 = 1790,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED391", Value=1791)]
      ERROR_CODE_RESERVED391 = 1791,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED392", Value=1792)]
      ERROR_CODE_RESERVED392 = 1792,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED393", Value=1793)]
      ERROR_CODE_RESERVED393 = 1793,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED394", Value=1794)]
      ERROR_CODE_RESERVED394 = 1794,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED395", Value=1795)]
      ERROR_CODE_RESERVED395 = 1795,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED396", Value=1796)]
      ERROR_CODE_RESERVED396 = 1796,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED397", Value=1797)]
      ERROR_CODE_RESERVED397 = 1797,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED398", Value=1798)]
      ERROR_CODE_RESERVED398 = 1798,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED399", Value=1799)]
      ERROR_CODE_RESERVED399 = 1799,
            
      /// <summary>
      /// ERROR_CODE_RESERVED400 is 1800, the first value of the last hundred in the run, which ends
      /// at 1899.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED400", Value=1800)]
      ERROR_CODE_RESERVED400 = 1800,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED401", Value=1801)]
      ERROR_CODE_RESERVED401 = 1801,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED402", Value=1802)]
      ERROR_CODE_RESERVED402 = 1802,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED403", Value=1803)]
      ERROR_CODE_RESERVED403 = 1803,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED404", Value=1804)]
      ERROR_CODE_RESERVED404 = 1804,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED405", Value=1805)]
      ERROR_CODE_RESERVED405 = 1805,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED406", Value=1806)]
      ERROR_CODE_RESERVED406 = 1806,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED407", Value=1807)]
      ERROR_CODE_RESERVED407 = 1807,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED408", Value=1808)]
      ERROR_CODE_RESERVED408 = 1808,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED409", Value=1809)]
      ERROR_CODE_RESERVED409 = 1809,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED410", Value=1810)]
      ERROR_CODE_RESERVED410 = 1810,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED411", Value=1811)]
      ERROR_CODE_RESERVED411 = 1811,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED412", Value=1812)]
      ERROR_CODE_RESERVED412 = 1812,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED413", Value=1813)]
      ERROR_CODE_RESERVED413 = 1813,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED414", Value=1814)]
      ERROR_CODE_RESERVED414 = 1814,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED415", Value=1815)]
      ERROR_CODE_RESERVED415 = 1815,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED416", Value=1816)]
      ERROR_CODE_RESERVED416 = 1816,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED417", Value=1817)]
      ERROR_CODE_RESERVED417 = 1817,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED418", Value=1818)]
      ERROR_CODE_RESERVED418 = 1818,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED419", Value=1819)]
      ERROR_CODE_RESERVED419 = 1819,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED420", Value=1820)]
      ERROR_CODE_RESERVED420 = 1820,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED421", Value=1821)]
      ERROR_CODE_RESERVED421 = 1821,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED422", Value=1822)]
      ERROR_CODE_RESERVED422 = 1822,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED423", Value=1823)]
      ERROR_CODE_RESERVED423 = 1823,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED424", Value=1824)]
      ERROR_CODE_RESERVED424 = 1824,
            
      /// <summary>
      /// ERROR_CODE_RESERVED425 is 1825. Enum.GetValues lists it after 1824 and before 1826, the
      /// same order as its declaration.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED425", Value=1825)]
      ERROR_CODE_RESERVED425 = 1825,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED426", Value=1826)]
      ERROR_CODE_RESERVED426 = 1826,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED427", Value=1827)]
      ERROR_CODE_RESERVED427 = 1827,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED428", Value=1828)]
      ERROR_CODE_RESERVED428 = 1828,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED429", Value=1829)]
      ERROR_CODE_RESERVED429 = 1829,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED430", Value=1830)]
      ERROR_CODE_RESERVED430 = 1830,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED431", Value=1831)]
      ERROR_CODE_RESERVED431 = 1831,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED432", Value=1832)]
      ERROR_CODE_RESERVED432 = 1832,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED433", Value=1833)]
      ERROR_CODE_RESERVED433 = 1833,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED434", Value=1834)]
      ERROR_CODE_RESERVED434 = 1834,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED435", Value=1835)]
      ERROR_CODE_RESERVED435 = 1835,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED436", Value=1836)]
      ERROR_CODE_RESERVED436 = 1836,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED437", Value=1837)]
      ERROR_CODE_RESERVED437 = 1837,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED438", Value=1838)]
      ERROR_CODE_RESERVED438 = 1838,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED439", Value=1839)]
      ERROR_CODE_RESERVED439 = 1839,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED440", Value=1840)]
      ERROR_CODE_RESERVED440 = 1840,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED441", Value=1841)]
      ERROR_CODE_RESERVED441 = 1841,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED442", Value=1842)]
      ERROR_CODE_RESERVED442 = 1842,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED443", Value=1843)]
      ERROR_CODE_RESERVED443 = 1843,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED444", Value=1844)]
      ERROR_CODE_RESERVED444 = 1844,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED445", Value=1845)]
      ERROR_CODE_RESERVED445 = 1845,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED446", Value=1846)]
      ERROR_CODE_RESERVED446 = 1846,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED447", Value=1847)]
      ERROR_CODE_RESERVED447 = 1847,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED448", Value=1848)]
      ERROR_CODE_RESERVED448 = 1848,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED449", Value=1849)]
      ERROR_CODE_RESERVED449 = 1849,
            
      /// <summary>
      /// ERROR_CODE_RESERVED450 is 1850. Forty-nine more members follow it before the run ends at
      /// 1899.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED450", Value=1850)]
      ERROR_CODE_RESERVED450 = 1850,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED451", Value=1851)]
      ERROR_CODE_RESERVED451 = 1851,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED452", Value=1852)]
      ERROR_CODE_RESERVED452 = 1852,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED453", Value=1853)]
      ERROR_CODE_RESERVED453 = 1853,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED454", Value=1854)]
      ERROR_CODE_RESERVED454 = 1854,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED455", Value=1855)]
      ERROR_CODE_RESERVED455 = 1855,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED456", Value=1856)]
      ERROR_CODE_RESERVED456 = 1856,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED457", Value=1857)]
      ERROR_CODE_RESERVED457 = 1857,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED458", Value=1858)]
      ERROR_CODE_RESERVED458 = 1858,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED459", Value=1859)]
      ERROR_CODE_RESERVED459 = 1859,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED460", Value=1860)]
      ERROR_CODE_RESERVED460 = 1860,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED461", Value=1861)]
      ERROR_CODE_RESERVED461 = 1861,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED462", Value=1862)]
      ERROR_CODE_RESERVED462 = 1862,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED463", Value=1863)]
      ERROR_CODE_RESERVED463 = 1863,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED464", Value=1864)]
      ERROR_CODE_RESERVED464 = 1864,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED465", Value=1865)]
      ERROR_CODE_RESERVED465 = 1865,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED466", Value=1866)]
      ERROR_CODE_RESERVED466 = 1866,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED467", Value=1867)]
      ERROR_CODE_RESERVED467 = 1867,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED468", Value=1868)]
      ERROR_CODE_RESERVED468 = 1868,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED469", Value=1869)]
      ERROR_CODE_RESERVED469 = 1869,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED470", Value=1870)]
      ERROR_CODE_RESERVED470 = 1870,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED471", Value=1871)]
      ERROR_CODE_RESERVED471 = 1871,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED472", Value=1872)]
      ERROR_CODE_RESERVED472 = 1872,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED473", Value=1873)]
      ERROR_CODE_RESERVED473 = 1873,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED474", Value=1874)]
      ERROR_CODE_RESERVED474 = 1874,
            
      /// <summary>
      /// ERROR_CODE_RESERVED475 is 1875. Casting the int 1875 to ret_error_code and calling
      /// ToString returns "ERROR_CODE_RESERVED475".
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED475", Value=1875)]
      ERROR_CODE_RESERVED475 = 1875,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED476", Value=1876)]
      ERROR_CODE_RESERVED476 = 1876,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED477", Value=1877)]
      ERROR_CODE_RESERVED477 = 1877,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED478", Value=1878)]
      ERROR_CODE_RESERVED478 = 1878,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED479", Value=1879)]
      ERROR_CODE_RESERVED479 = 1879,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED480", Value=1880)]
      ERROR_CODE_RESERVED480 = 1880,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED481", Value=1881)]
      ERROR_CODE_RESERVED481 = 1881,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED482", Value=1882)]
      ERROR_CODE_RESERVED482 = 1882,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED483", Value=1883)]
      ERROR_CODE_RESERVED483 = 1883,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED484", Value=1884)]
      ERROR_CODE_RESERVED484 = 1884,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED485", Value=1885)]
      ERROR_CODE_RESERVED485 = 1885,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED486", Value=1886)]
      ERROR_CODE_RESERVED486 = 1886,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED487", Value=1887)]
      ERROR_CODE_RESERVED487 = 1887,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED488", Value=1888)]
      ERROR_CODE_RESERVED488 = 1888,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED489", Value=1889)]
      ERROR_CODE_RESERVED489 = 1889,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED490", Value=1890)]
      ERROR_CODE_RESERVED490 = 1890,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED491", Value=1891)]
      ERROR_CODE_RESERVED491 = 1891,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED492", Value=1892)]
      ERROR_CODE_RESERVED492 = 1892,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED493", Value=1893)]
      ERROR_CODE_RESERVED493 = 1893,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED494", Value=1894)]
      ERROR_CODE_RESERVED494 = 1894,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED495", Value=1895)]
      ERROR_CODE_RESERVED495 = 1895,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED496", Value=1896)]
      ERROR_CODE_RESERVED496 = 1896,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED497", Value=1897)]
      ERROR_CODE_RESERVED497 = 1897,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED498", Value=1898)]
      ERROR_CODE_RESERVED498 = 1898,
            
      /// <summary>
      /// ERROR_CODE_RESERVED499 is 1899 and closes the run: 1400 + 499 = 1899. Its varint is 0xEB
      /// 0x0E, because 1899 = 14 × 128 + 107. The 99 numbers from 1900 to 1998 hold no member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_CODE_RESERVED499", Value=1899)]
      ERROR_CODE_RESERVED499 = 1899,
      
      /// <summary>
      /// ERROR_UNKNOW_CHAR is 1999, one below the top member. The ERROR_ prefix and the ProtoEnum
      /// Name are written exactly as in the member, spelled UNKNOW.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_UNKNOW_CHAR", Value=1999)]
      ERROR_UNKNOW_CHAR = 1999,
      
      /// <summary>
      /// ERROR_UNKNOW at 2000 is the largest member and the last line of the enum, so it has no
      /// trailing comma. Its varint is 0xD0 0x0F, because 2000 = 15 × 128 + 80: the low byte is 80
      /// with the continuation bit set, followed by 15. A member added after it needs a comma on
      /// this line first.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"ERROR_UNKNOW", Value=2000)]
      ERROR_UNKNOW = 2000
    }
  
}
