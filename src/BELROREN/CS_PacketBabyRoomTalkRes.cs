/*
 * Holds the reply to a baby room message. The two packet identifiers and an error code are
 * required fields 1 to 3, and thirteen optional fields 4 to 16 describe the sender, the text, its
 * display settings and a remaining-seconds count. protobuf-net leaves an optional member out of
 * the output when it equals its DefaultValue. The constructor sets those same defaults, so a
 * reader that finds a field missing ends up with the value the sender had. Unknown field numbers
 * go to the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using XLua;

namespace BELROREN
{
    //宝贝房间留言响应
    [System.Serializable, ProtoContract(Name = @"CS_PacketBabyRoomTalkRes")]
    /// <summary>
    /// CS_PacketBabyRoomTalkRes
    /// </summary>
    public class CS_PacketBabyRoomTalkRes : IExtensible
    {
        /// <summary>
        /// Each assignment mirrors the DefaultValue on its member. If the two differ, a value equal
        /// to the attribute's default is skipped on write, and the receiver keeps whatever this
        /// constructor set. Example: a pencode of 10001 is not sent, and the receiver's constructor
        /// restores 10001; without this line the receiver would read 0.
        /// </summary>
        public CS_PacketBabyRoomTalkRes()
        {
            this._sourcenick = string.Empty;
            this._gender = GENDER.GENDER_MALE;
            this._url = string.Empty;
            this._urlmd5 = string.Empty;
            this._content = string.Empty;
            this._pencode = (int)10001;
            this._bgcode = (int)20001;
        }

        private PacketID _id1;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// 应答错误代码
        /// </summary>
        private ret_error_code _res;
        /// <summary>
        /// Required, so the error code is written even when it holds the enum's default value.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// 用户编号
        /// </summary>
        private int _sourcesn;
        /// <summary>
        /// The default is 0 and there is no constructor line, which matches: an omitted field
        /// leaves sourcesn at the runtime default of 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"sourcesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sourcesn
        {
            get { return _sourcesn; }
            set { _sourcesn = value; }
        }

        private string _sourcenick;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"sourcenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sourcenick
        {
            get { return _sourcenick; }
            set { _sourcenick = value; }
        }
        private GENDER _gender;
        /// <summary>
        /// A sender whose gender is GENDER_MALE omits field 6 entirely, and the receiver sees
        /// GENDER_MALE only because the constructor sets it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(GENDER.GENDER_MALE)]
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GENDER gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        private int _level;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// 头像icon
        /// </summary>
        private int _icon;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// 头像路径
        /// </summary>
        private string _url;
        /// <summary>
        /// url and urlmd5 default to empty strings, so an empty value is not sent and reads back as
        /// empty rather than null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// 头像MD5码
        /// </summary>
        private string _urlmd5;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"urlmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string urlmd5
        {
            get { return _urlmd5; }
            set { _urlmd5 = value; }
        }

        /// <summary>
        /// 内容
        /// </summary>
        private string _content;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        private int _pencode;
        /// <summary>
        /// Worked case: a pencode of 10001 is omitted, while any other value, such as 10002, is
        /// written as a varint under field 12.
        /// </summary>
        [global::System.ComponentModel.DefaultValue((int)10001)]
        [ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"pencode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pencode
        {
            get { return _pencode; }
            set { _pencode = value; }
        }

        private int _bgcode;
        /// <summary>
        /// Follows the same default rule as pencode, with 20001: only values other than 20001 reach
        /// the wire.
        /// </summary>
        [global::System.ComponentModel.DefaultValue((int)20001)]
        [ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"bgcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bgcode
        {
            get { return _bgcode; }
            set { _bgcode = value; }
        }

        /// <summary>
        /// vip等级
        /// </summary>
        private int _viplevel;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int viplevel
        {
            get { return _viplevel; }
            set { _viplevel = value; }
        }

        private int _type;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 剩余秒数
        /// </summary>
        private int _remainsec;
        /// <summary>
        /// Encoded with TwosComplement, so a negative count would be written as a plain varint
        /// taking ten bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int remainsec
        {
            get { return _remainsec; }
            set { _remainsec = value; }
        }



        private IExtension extensionObject;


        /// <summary>
        /// Returns protobuf-net's store for unrecognized fields and creates it only when
        /// createIfMissing is true. Fields the other side sends that this class does not know are
        /// kept when the object is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }



    }
}
