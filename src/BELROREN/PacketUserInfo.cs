/*
 * Bundles a user's data into one protobuf-net message: a base-info sub-message, a list of item
 * entries, a guild sub-message and a list of PenInfo entries. The two lists are created once and
 * exposed without setters, so protobuf-net fills them in place through their getters when
 * decoding. The two single sub-messages can be replaced or left null. As in the other message
 * types, each accessor first checks a static XLua hook and, if one is set, defers to it with the
 * Lua table from the constructor hook.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [Serializable, ProtoContract(Name="PacketUserInfo")]
    public class PacketUserInfo : IExtensible
    {
        private PacketBaseInfo _baseinfo;
        /// <summary>
        /// Readonly and non-null from construction; decoding into an existing instance appends to
        /// the entries already here.
        /// </summary>
        private readonly List<PacketItemInfo> _iteminfo = new List<PacketItemInfo>();
        private PacketGuildInfo _guildinfo;
        private readonly List<PenInfo> _peninfo = new List<PenInfo>();
        private IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1107 __Hotfix0_get_baseinfo;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_baseinfo;
        private static XLua.__Gen_Hotfix_Delegate1108 __Hotfix0_get_iteminfo;
        private static XLua.__Gen_Hotfix_Delegate689 __Hotfix0_get_guildinfo;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_guildinfo;
        private static XLua.__Gen_Hotfix_Delegate698 __Hotfix0_get_peninfo;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public PacketUserInfo()
        {
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = PacketUserInfo._c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Tag 1; the null default means an unset baseinfo is not written, and a reader gets null
        /// rather than an empty PacketBaseInfo when the field was absent.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="baseinfo", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public PacketBaseInfo baseinfo
        {
            get
            {
                return ((PacketUserInfo.__Hotfix0_get_baseinfo == null) ? this._baseinfo : PacketUserInfo.__Hotfix0_get_baseinfo(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketUserInfo.__Hotfix0_set_baseinfo != null)
                {
                    PacketUserInfo.__Hotfix0_set_baseinfo(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._baseinfo = value;
                }
            }
        }

        /// <summary>
        /// Tag 3, declared before iteminfo's tag 2 in this class but written after it; the same
        /// null-means-absent rule as baseinfo applies.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="guildinfo", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public PacketGuildInfo guildinfo
        {
            get
            {
                return ((PacketUserInfo.__Hotfix0_get_guildinfo == null) ? this._guildinfo : PacketUserInfo.__Hotfix0_get_guildinfo(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketUserInfo.__Hotfix0_set_guildinfo != null)
                {
                    PacketUserInfo.__Hotfix0_set_guildinfo(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._guildinfo = value;
                }
            }
        }

        /// <summary>
        /// Tag 2, a repeated field: each PacketItemInfo becomes its own length-prefixed entry, and
        /// an empty list writes nothing.
        /// </summary>
        [ProtoMember(2, DataFormat=DataFormat.Default, Name="iteminfo")]
        public List<PacketItemInfo> iteminfo
        {
            get
            {
                // With a getter hook set, decoding adds entries to whatever list the hook returns
                // instead of to _iteminfo.
                return ((PacketUserInfo.__Hotfix0_get_iteminfo == null) ? this._iteminfo : PacketUserInfo.__Hotfix0_get_iteminfo(this.__Hotfix_xluaStateTable));
            }
        }

        /// <summary>
        /// Tag 4, repeated like iteminfo and filled through this getter in the same way.
        /// </summary>
        [ProtoMember(4, Name="peninfo", DataFormat=DataFormat.Default)]
        public List<PenInfo> peninfo
        {
            get
            {
                return ((PacketUserInfo.__Hotfix0_get_peninfo == null) ? this._peninfo : PacketUserInfo.__Hotfix0_get_peninfo(this.__Hotfix_xluaStateTable));
            }
        }

        /// <summary>
        /// Unknown fields are kept in extensionObject through Extensible.GetExtensionObject unless
        /// the hook takes over.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ((PacketUserInfo.__Hotfix0_GetExtensionObject == null) ? Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing) : PacketUserInfo.__Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing));
        }
    }
}
