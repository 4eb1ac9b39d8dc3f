/*
 * Models a reply with a result code plus seventeen optional members: listcnt, type, itemcode,
 * source and target fields, content, viplevel, remainsec, icon, url, urlmd5, channel and room
 * numbers, and present fields. Only id1, id2 and res are always written. Each optional member
 * carries a DefaultValue equal to its field initializer, so protobuf-net skips a value equal to
 * that default when writing, and a missing tag leaves the initializer in place when reading. Every
 * accessor defers to a static XLua delegate when one is set, passing the Lua state table that the
 * constructor built.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
using XLua;
using System;
using UnityEngine;

using ProtoBuf;
using System.ComponentModel;
namespace BELROREN

{
    [Serializable, ProtoContract(Name = @"CS_PacketChatHengfuRes")]
    public class CS_PacketChatHengfuRes : IExtensible

    {
        /// <summary>
        /// id1, id2 and res have no initializers; because they are required, their zero values are
        /// written anyway.
        /// </summary>
        private PacketID _id1;

        private PacketID2 _id2;

        private ret_error_code _res;

        /// <summary>
        /// From here on, each initializer must equal the DefaultValue on its property. protobuf-net
        /// omits a value equal to DefaultValue and keeps the initializer when the tag is missing,
        /// so a mismatch would turn an omitted value into a different one after decoding.
        /// </summary>
        private int _listcnt = default(int);

        /// <summary>
        /// Unlike the int members, type starts at a named enum member, HENGFU_ITEM, rather than
        /// default(...), and its DefaultValue names the same member.
        /// </summary>
        private HENGFU_TYPE _type = HENGFU_TYPE.HENGFU_ITEM;

        private int _itemcode = default(int);

        private int _sourcesn = default(int);

        /// <summary>
        /// String members start as string.Empty rather than null, matching DefaultValue(""). An
        /// empty string is therefore not written, and an absent string reads back as empty, not
        /// null.
        /// </summary>
        private string _sourcenick = string.Empty;

        private string _content = string.Empty;

        private int _viplevel = default(int);

        private int _remainsec = default(int);

        private int _icon = default(int);

        private string _url = string.Empty;

        private string _urlmd5 = string.Empty;

        private int _channelno = default(int);

        private int _roomno = default(int);

        private int _presentid = default(int);

        private int _presentcnt = default(int);

        private int _targetsn = default(int);

        private string _targetnick = string.Empty;

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Per-instance state that only the constructor assigns. It stays null when no constructor
        /// hook existed at creation time, even if accessor hooks are set afterwards.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        
        public CS_PacketChatHengfuRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // The hook sees this object after every field initializer has run, so listcnt is
                // 0, type is HENGFU_ITEM and all strings are empty at that point.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                // Getter hooks also drive serialization. protobuf-net reads each member through
                // its property, so a hooked getter decides what is sent and whether the value
                // equals the default and is skipped.
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _id1;
                }
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _id1 = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _id2;
                }
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _id2 = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        /// <summary>
        /// res is required and written on every reply as a plain varint of the enum's integer
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if (__Hotfix0_get_res != null)
                {
                    return __Hotfix0_get_res.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _res;
                }
            }
            set
            {
                if (__Hotfix0_set_res != null)
                {
                    // protobuf-net assigns decoded values through the setter, so with this hook in
                    // place a decoded res goes to the delegate and _res keeps its previous value.
                    __Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _res = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_listcnt;
        /// <summary>
        /// Optional from tag 4 on. With listcnt at 0 nothing is written for tag 4. Setting listcnt
        /// to 3 sends two bytes: the key 4 × 8 = 32 and the value 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"listcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int listcnt
        {
            get
            {
                if (__Hotfix0_get_listcnt != null)
                {
                    return __Hotfix0_get_listcnt.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _listcnt;
                }
            }
            set
            {
                // When a setter hook handles the value, _listcnt is not updated, so the unhooked
                // getter would still report the old count.
                if (__Hotfix0_set_listcnt != null)
                {
                    __Hotfix0_set_listcnt.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _listcnt = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_listcnt;
        static XLua.__Gen_Hotfix_Delegate1145 __Hotfix0_get_type;
        /// <summary>
        /// Writing type = HENGFU_ITEM emits nothing for tag 5, and a reader that finds no tag 5
        /// still sees HENGFU_ITEM through the initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(HENGFU_TYPE.HENGFU_ITEM)]
        public HENGFU_TYPE type
        {
            get
            {
                if (__Hotfix0_get_type != null)
                {
                    return __Hotfix0_get_type.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _type;
                }
            }
            set
            {
                if (__Hotfix0_set_type != null)
                {
                    __Hotfix0_set_type.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _type = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate1146 __Hotfix0_set_type;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
        /// <summary>
        /// An itemcode of 0 cannot be told apart on the wire from no itemcode, since both leave tag
        /// 6 out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemcode
        {
            get
            {
                if (__Hotfix0_get_itemcode != null)
                {
                    return __Hotfix0_get_itemcode.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _itemcode;
                }
            }
            set
            {
                if (__Hotfix0_set_itemcode != null)
                {
                    __Hotfix0_set_itemcode.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _itemcode = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sourcesn;
        /// <summary>
        /// The int type allows negative values, which under TwosComplement cost ten bytes; 0 costs
        /// nothing because it matches the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"sourcesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sourcesn
        {
            get
            {
                if (__Hotfix0_get_sourcesn != null)
                {
                    return __Hotfix0_get_sourcesn.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _sourcesn;
                }
            }
            set
            {
                if (__Hotfix0_set_sourcesn != null)
                {
                    __Hotfix0_set_sourcesn.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _sourcesn = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sourcesn;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_sourcenick;
        /// <summary>
        /// Tag 8 stores the text length-prefixed; an empty string matches DefaultValue("") and is
        /// skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"sourcenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sourcenick
        {
            get
            {
                if (__Hotfix0_get_sourcenick != null)
                {
                    return __Hotfix0_get_sourcenick.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _sourcenick;
                }
            }
            set
            {
                if (__Hotfix0_set_sourcenick != null)
                {
                    __Hotfix0_set_sourcenick.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    // Nothing here stops null from replacing the empty-string start value, so
                    // readers of sourcenick should allow for null once it has been assigned.
                    _sourcenick = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_sourcenick;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;
        /// <summary>
        /// Tag 9; as with every optional string here, an empty value and an absent tag read back
        /// the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get
            {
                if (__Hotfix0_get_content != null)
                {
                    return __Hotfix0_get_content.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _content;
                }
            }
            set
            {
                if (__Hotfix0_set_content != null)
                {
                    __Hotfix0_set_content.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _content = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
        /// <summary>
        /// Tags 10 to 12 are plain ints defaulting to 0, so a reply carrying only res and listcnt
        /// decodes with viplevel, remainsec and icon all at 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int viplevel
        {
            get
            {
                if (__Hotfix0_get_viplevel != null)
                {
                    return __Hotfix0_get_viplevel.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _viplevel;
                }
            }
            set
            {
                if (__Hotfix0_set_viplevel != null)
                {
                    __Hotfix0_set_viplevel.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _viplevel = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_remainsec;
        /// <summary>
        /// remainsec is a signed int with no range check; the getter returns whatever was last set
        /// or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remainsec
        {
            get
            {
                if (__Hotfix0_get_remainsec != null)
                {
                    return __Hotfix0_get_remainsec.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _remainsec;
                }
            }
            set
            {
                if (__Hotfix0_set_remainsec != null)
                {
                    __Hotfix0_set_remainsec.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _remainsec = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_remainsec;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon
        {
            get
            {
                if (__Hotfix0_get_icon != null)
                {
                    return __Hotfix0_get_icon.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _icon;
                }
            }
            set
            {
                if (__Hotfix0_set_icon != null)
                {
                    __Hotfix0_set_icon.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _icon = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_url;
        /// <summary>
        /// url at tag 13 is an ordinary optional string. Its key still fits in one byte: 13 × 8 + 2
        /// = 106, below the one-byte varint limit of 127.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string url
        {
            get
            {
                if (__Hotfix0_get_url != null)
                {
                    return __Hotfix0_get_url.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _url;
                }
            }
            set
            {
                if (__Hotfix0_set_url != null)
                {
                    __Hotfix0_set_url.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _url = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_url;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_urlmd5;
        /// <summary>
        /// urlmd5 is stored as plain text like url; this class neither computes it nor checks it
        /// against url.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"urlmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string urlmd5
        {
            get
            {
                if (__Hotfix0_get_urlmd5 != null)
                {
                    return __Hotfix0_get_urlmd5.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _urlmd5;
                }
            }
            set
            {
                if (__Hotfix0_set_urlmd5 != null)
                {
                    __Hotfix0_set_urlmd5.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _urlmd5 = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_urlmd5;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_channelno;
        /// <summary>
        /// channelno at tag 15 still has a one-byte key, since 15 × 8 = 120.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"channelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int channelno
        {
            get
            {
                if (__Hotfix0_get_channelno != null)
                {
                    return __Hotfix0_get_channelno.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _channelno;
                }
            }
            set
            {
                if (__Hotfix0_set_channelno != null)
                {
                    __Hotfix0_set_channelno.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _channelno = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_channelno;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_roomno;
        /// <summary>
        /// From tag 16 on, each key needs two varint bytes because 16 × 8 = 128 is above 127. A
        /// non-zero roomno therefore costs at least three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roomno
        {
            get
            {
                if (__Hotfix0_get_roomno != null)
                {
                    return __Hotfix0_get_roomno.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _roomno;
                }
            }
            set
            {
                if (__Hotfix0_set_roomno != null)
                {
                    __Hotfix0_set_roomno.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _roomno = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_roomno;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_presentid;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"presentid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int presentid
        {
            get
            {
                if (__Hotfix0_get_presentid != null)
                {
                    return __Hotfix0_get_presentid.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _presentid;
                }
            }
            set
            {
                if (__Hotfix0_set_presentid != null)
                {
                    __Hotfix0_set_presentid.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _presentid = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_presentid;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_presentcnt;
        /// <summary>
        /// Worked example: presentcnt = 5 encodes as the key 18 × 8 = 144 in two bytes plus the
        /// value 5 in one byte, three bytes in all; presentcnt = 0 writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"presentcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int presentcnt
        {
            get
            {
                if (__Hotfix0_get_presentcnt != null)
                {
                    return __Hotfix0_get_presentcnt.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _presentcnt;
                }
            }
            set
            {
                if (__Hotfix0_set_presentcnt != null)
                {
                    __Hotfix0_set_presentcnt.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _presentcnt = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_presentcnt;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;
        /// <summary>
        /// The source and target members share a layout, an int at tags 7 and 19 and a string at
        /// tags 8 and 20, and each is skipped when left at its default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int targetsn
        {
            get
            {
                if (__Hotfix0_get_targetsn != null)
                {
                    return __Hotfix0_get_targetsn.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _targetsn;
                }
            }
            set
            {
                if (__Hotfix0_set_targetsn != null)
                {
                    __Hotfix0_set_targetsn.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _targetsn = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_targetnick;
        /// <summary>
        /// Tag 20 is the highest in use. A new member needs an unused tag, since reusing a number
        /// would decode existing encoded data into the wrong member.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"targetnick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string targetnick
        {
            get
            {
                if (__Hotfix0_get_targetnick != null)
                {
                    return __Hotfix0_get_targetnick.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _targetnick;
                }
            }
            set
            {
                if (__Hotfix0_set_targetnick != null)
                {
                    __Hotfix0_set_targetnick.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _targetnick = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_targetnick;
        static XLua.__Gen_Hotfix_Delegate1072 dmt;
        /// <summary>
        /// Gives protobuf-net a place to keep unrecognised fields so they survive a decode and
        /// re-encode. When set, the dmt hook returns the extension object; otherwise
        /// extensionObject is created only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (dmt != null)
            {
                return dmt.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            else
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        
    }
    
}
