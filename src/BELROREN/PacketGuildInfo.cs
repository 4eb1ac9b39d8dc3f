/*
 * Carries one guild's summary as a protobuf-net message: id, name, duty, icon, level, experience,
 * contribute values, the shaikhnick and notice strings, and current and maximum counts. Each
 * property reads and writes its own private field unless the static XLua hook for that accessor is
 * set. When a hook is set, the property defers to it and passes the per-instance Lua table made by
 * the constructor hook. The hooks are static and checked on every access, so installing or
 * clearing one changes every existing instance at once. Instances built while the constructor hook
 * was unset hold a null table, and later accessor hooks still receive it.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// The contract name and the ProtoMember tag numbers, not the C# property names or their order
    /// in this class, fix the wire layout; changing a tag breaks compatibility with peers that use
    /// the old number.
    /// </summary>
    [Serializable, ProtoContract(Name="PacketGuildInfo")]
    public class PacketGuildInfo : IExtensible
    {
        /// <summary>
        /// Backing fields are read and written only while the matching accessor hook is null; a
        /// value set through a hook never reaches them, so after that hook is cleared the getter
        /// returns whatever the field held before.
        /// </summary>
        private int _guildid;
        private string _guildname;
        private GUILDDUTY _guildduty;
        private int _icon;
        private int _guild_level;
        private int _guild_exp;
        private int _contribute_level;
        private int _contribute_point;
        private string _shaikhnick;
        private string _notice;
        private int _cur_cnt;
        private int _max_cnt;
        /// <summary>
        /// Holds fields read from the wire that this contract does not declare; it is created on
        /// demand by GetExtensionObject and kept so that serializing again writes them back out.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Per-instance Lua table returned by the constructor hook and passed to every accessor
        /// hook; it stays null for instances built while that hook was unset.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Static hook slots, one per accessor plus the constructor and GetExtensionObject, shared
        /// by all instances; a null slot means the plain field path is used.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_guildname;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_guildname;
        private static XLua.__Gen_Hotfix_Delegate374 __Hotfix0_get_guildduty;
        private static XLua.__Gen_Hotfix_Delegate375 __Hotfix0_set_guildduty;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guild_level;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guild_level;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guild_exp;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guild_exp;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_contribute_level;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_contribute_level;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_contribute_point;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_contribute_point;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_shaikhnick;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_shaikhnick;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_notice;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_notice;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_cur_cnt;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_cur_cnt;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_max_cnt;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_max_cnt;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public PacketGuildInfo()
        {
            // Strings start as empty rather than null so they match their DefaultValue(""), which
            // lets protobuf-net skip them when serializing an untouched instance and spares
            // readers a null when no hook is set.
            this._guildname = string.Empty;
            this._shaikhnick = string.Empty;
            this._notice = string.Empty;
            // The hook runs after the string defaults are in place, so it sees an instance whose
            // strings are empty; the table it returns is what every accessor hook later receives.
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = PacketGuildInfo._c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Tag 7, written as a plain varint; a value of 0 equals the default and is left out of the
        /// output. With TwosComplement a negative value such as -1 takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="contribute_level", DataFormat=DataFormat.TwosComplement), DefaultValue((int) 0)]
        public int contribute_level
        {
            get
            {
                // Reads the field only when the getter hook is null; otherwise the Lua table is
                // asked and the field is not consulted at all.
                return ((PacketGuildInfo.__Hotfix0_get_contribute_level == null) ? this._contribute_level : PacketGuildInfo.__Hotfix0_get_contribute_level(this.__Hotfix_xluaStateTable));
            }
            set
            {
                // With a setter hook present the value goes only to Lua, so the backing field is
                // not updated.
                if (PacketGuildInfo.__Hotfix0_set_contribute_level != null)
                {
                    PacketGuildInfo.__Hotfix0_set_contribute_level(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._contribute_level = value;
                }
            }
        }

        /// <summary>
        /// Tag 8, following the same rules as contribute_level: 0 is omitted and negative values
        /// cost ten bytes.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="contribute_point", DataFormat=DataFormat.TwosComplement), DefaultValue((int) 0)]
        public int contribute_point
        {
            get
            {
                return ((PacketGuildInfo.__Hotfix0_get_contribute_point == null) ? this._contribute_point : PacketGuildInfo.__Hotfix0_get_contribute_point(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketGuildInfo.__Hotfix0_set_contribute_point != null)
                {
                    PacketGuildInfo.__Hotfix0_set_contribute_point(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._contribute_point = value;
                }
            }
        }

        /// <summary>
        /// Tag 2, length-prefixed UTF-8; an empty string matches the default and is not written, so
        /// a reader cannot tell an empty name from an absent one.
        /// </summary>
        [DefaultValue(""), ProtoMember(2, IsRequired=false, Name="guildname", DataFormat=DataFormat.Default)]
        public string guildname
        {
            get
            {
                return ((PacketGuildInfo.__Hotfix0_get_guildname == null) ? this._guildname : PacketGuildInfo.__Hotfix0_get_guildname(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketGuildInfo.__Hotfix0_set_guildname != null)
                {
                    PacketGuildInfo.__Hotfix0_set_guildname(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    // Assigning null stores null; protobuf-net then leaves the field off the wire
                    // just as it does for an empty string.
                    this._guildname = value;
                }
            }
        }

        /// <summary>
        /// Tag 10; as with guildname, both empty and null leave it off the wire.
        /// </summary>
        [ProtoMember(10, IsRequired=false, Name="notice", DataFormat=DataFormat.Default), DefaultValue("")]
        public string notice
        {
            get
            {
                return ((PacketGuildInfo.__Hotfix0_get_notice == null) ? this._notice : PacketGuildInfo.__Hotfix0_get_notice(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketGuildInfo.__Hotfix0_set_notice != null)
                {
                    PacketGuildInfo.__Hotfix0_set_notice(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._notice = value;
                }
            }
        }

        /// <summary>
        /// Tag 1; an id of 0 is the default and is therefore not transmitted, so 0 reads back the
        /// same as a missing id.
        /// </summary>
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="guildid", DataFormat=DataFormat.TwosComplement)]
        public int guildid
        {
            get
            {
                return ((PacketGuildInfo.__Hotfix0_get_guildid == null) ? this._guildid : PacketGuildInfo.__Hotfix0_get_guildid(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketGuildInfo.__Hotfix0_set_guildid != null)
                {
                    PacketGuildInfo.__Hotfix0_set_guildid(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._guildid = value;
                }
            }
        }

        /// <summary>
        /// Tag 4; an icon of 0 is omitted on the wire.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="icon", DataFormat=DataFormat.TwosComplement), DefaultValue((int) 0)]
        public int icon
        {
            get
            {
                return ((PacketGuildInfo.__Hotfix0_get_icon == null) ? this._icon : PacketGuildInfo.__Hotfix0_get_icon(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketGuildInfo.__Hotfix0_set_icon != null)
                {
                    PacketGuildInfo.__Hotfix0_set_icon(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._icon = value;
                }
            }
        }

        /// <summary>
        /// Tag 12, paired with cur_cnt at tag 11; neither setter checks one against the other, so
        /// cur_cnt 12 with max_cnt 10 serializes exactly as given.
        /// </summary>
        [DefaultValue(0), ProtoMember(12, IsRequired=false, Name="max_cnt", DataFormat=DataFormat.TwosComplement)]
        public int max_cnt
        {
            get
            {
                return ((PacketGuildInfo.__Hotfix0_get_max_cnt == null) ? this._max_cnt : PacketGuildInfo.__Hotfix0_get_max_cnt(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketGuildInfo.__Hotfix0_set_max_cnt != null)
                {
                    PacketGuildInfo.__Hotfix0_set_max_cnt(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._max_cnt = value;
                }
            }
        }

        /// <summary>
        /// Tag 3; the enum is sent as its underlying integer, and GUILD_DUTY_NONE is the declared
        /// default that is left out.
        /// </summary>
        [DefaultValue(GUILDDUTY.GUILD_DUTY_NONE), ProtoMember(3, IsRequired=false, Name="guildduty", DataFormat=DataFormat.TwosComplement)]
        public GUILDDUTY guildduty
        {
            get
            {
                return ((PacketGuildInfo.__Hotfix0_get_guildduty == null) ? this._guildduty : PacketGuildInfo.__Hotfix0_get_guildduty(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketGuildInfo.__Hotfix0_set_guildduty != null)
                {
                    PacketGuildInfo.__Hotfix0_set_guildduty(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._guildduty = value;
                }
            }
        }

        /// <summary>
        /// Tag 11; like the other counters, 0 is not written.
        /// </summary>
        [DefaultValue(0), ProtoMember(11, IsRequired=false, Name="cur_cnt", DataFormat=DataFormat.TwosComplement)]
        public int cur_cnt
        {
            get
            {
                return ((PacketGuildInfo.__Hotfix0_get_cur_cnt == null) ? this._cur_cnt : PacketGuildInfo.__Hotfix0_get_cur_cnt(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketGuildInfo.__Hotfix0_set_cur_cnt != null)
                {
                    PacketGuildInfo.__Hotfix0_set_cur_cnt(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._cur_cnt = value;
                }
            }
        }

        /// <summary>
        /// Tag 6; a negative experience would take ten bytes, as described for contribute_level.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="guild_exp", DataFormat=DataFormat.TwosComplement), DefaultValue((int) 0)]
        public int guild_exp
        {
            get
            {
                return ((PacketGuildInfo.__Hotfix0_get_guild_exp == null) ? this._guild_exp : PacketGuildInfo.__Hotfix0_get_guild_exp(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketGuildInfo.__Hotfix0_set_guild_exp != null)
                {
                    PacketGuildInfo.__Hotfix0_set_guild_exp(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._guild_exp = value;
                }
            }
        }

        /// <summary>
        /// Tag 5, declared after guild_exp in this class but written before it because output
        /// follows tag order.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="guild_level", DataFormat=DataFormat.TwosComplement), DefaultValue((int) 0)]
        public int guild_level
        {
            get
            {
                return ((PacketGuildInfo.__Hotfix0_get_guild_level == null) ? this._guild_level : PacketGuildInfo.__Hotfix0_get_guild_level(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketGuildInfo.__Hotfix0_set_guild_level != null)
                {
                    PacketGuildInfo.__Hotfix0_set_guild_level(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._guild_level = value;
                }
            }
        }

        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls to store or fetch fields it
        /// does not recognise.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Without a hook, Extensible.GetExtensionObject creates the store in extensionObject
            // on first demand when createIfMissing is true and otherwise returns whatever is
            // there, possibly null; passing by ref lets it assign the field in place.
            return ((PacketGuildInfo.__Hotfix0_GetExtensionObject == null) ? Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing) : PacketGuildInfo.__Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing));
        }

        /// <summary>
        /// Tag 9; like the other strings it starts empty in the constructor and is omitted when
        /// empty.
        /// </summary>
        [DefaultValue(""), ProtoMember(9, IsRequired=false, Name="shaikhnick", DataFormat=DataFormat.Default)]
        public string shaikhnick
        {
            get
            {
                return ((PacketGuildInfo.__Hotfix0_get_shaikhnick == null) ? this._shaikhnick : PacketGuildInfo.__Hotfix0_get_shaikhnick(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketGuildInfo.__Hotfix0_set_shaikhnick != null)
                {
                    PacketGuildInfo.__Hotfix0_set_shaikhnick(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._shaikhnick = value;
                }
            }
        }
    }
}
