/*
 * Describes one item as a protobuf-net message: code, count, two flags, an unsigned expiry value
 * and an effect id. Each property uses its private field unless the static XLua hook for that
 * accessor is set. When a hook is set, the property calls it with the Lua table the constructor
 * hook returned. Hooks are static and checked on every access, so setting one affects every
 * instance at once. Instances made before the constructor hook existed carry a null table. There
 * are no string fields, so the constructor sets no defaults beyond the zeroed fields.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Wire layout is fixed by the tag numbers 1 to 6, not by the order of the properties;
    /// PacketUserInfo.iteminfo holds this type, one instance per repeated entry.
    /// </summary>
    [Serializable, ProtoContract(Name="PacketItemInfo")]
    public class PacketItemInfo : IExtensible
    {
        private int _itemcode;
        private int _itemcnt;
        private bool _in_intime;
        private uint _expireddate;
        private bool _inuse;
        private int _effectid;
        /// <summary>
        /// Keeps unknown wire fields so a round trip through this class does not drop them.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Lua table from the constructor hook; it is null when that hook was unset at
        /// construction.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Static hook slots shared by every instance; a null slot selects the plain field path.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_in_intime;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_in_intime;
        private static XLua.__Gen_Hotfix_Delegate251 __Hotfix0_get_expireddate;
        private static XLua.__Gen_Hotfix_Delegate250 __Hotfix0_set_expireddate;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_inuse;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_inuse;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_effectid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_effectid;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public PacketItemInfo()
        {
            // Only the hook step runs here; the fields keep their zero or false values, which
            // match the DefaultValue values declared on the properties.
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = PacketItemInfo._c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Tag 6; the value is read from the field unless the getter hook is set, and 0 is the
        /// default and is left off the wire.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="effectid", DataFormat=DataFormat.TwosComplement), DefaultValue((int) 0)]
        public int effectid
        {
            get
            {
                return ((PacketItemInfo.__Hotfix0_get_effectid == null) ? this._effectid : PacketItemInfo.__Hotfix0_get_effectid(this.__Hotfix_xluaStateTable));
            }
            set
            {
                // With a setter hook the value lives only in Lua and the field keeps its old
                // value, which reads return again once the hooks are cleared.
                if (PacketItemInfo.__Hotfix0_set_effectid != null)
                {
                    PacketItemInfo.__Hotfix0_set_effectid(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._effectid = value;
                }
            }
        }

        /// <summary>
        /// Tag 1; a zero code is omitted, so a reader gets 0 both when 0 was sent and when the
        /// field was absent.
        /// </summary>
        [DefaultValue((int) 0), ProtoMember(1, IsRequired=false, Name="itemcode", DataFormat=DataFormat.TwosComplement)]
        public int itemcode
        {
            get
            {
                return ((PacketItemInfo.__Hotfix0_get_itemcode == null) ? this._itemcode : PacketItemInfo.__Hotfix0_get_itemcode(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketItemInfo.__Hotfix0_set_itemcode != null)
                {
                    PacketItemInfo.__Hotfix0_set_itemcode(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._itemcode = value;
                }
            }
        }

        /// <summary>
        /// Tag 2; under TwosComplement a negative count would be written as a ten-byte varint.
        /// </summary>
        [DefaultValue((int) 0), ProtoMember(2, IsRequired=false, Name="itemcnt", DataFormat=DataFormat.TwosComplement)]
        public int itemcnt
        {
            get
            {
                return ((PacketItemInfo.__Hotfix0_get_itemcnt == null) ? this._itemcnt : PacketItemInfo.__Hotfix0_get_itemcnt(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketItemInfo.__Hotfix0_set_itemcnt != null)
                {
                    PacketItemInfo.__Hotfix0_set_itemcnt(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._itemcnt = value;
                }
            }
        }

        /// <summary>
        /// Tag 5; true is written as a one-byte varint, while false is the default and is skipped.
        /// </summary>
        [ProtoMember(5, IsRequired=false, Name="inuse", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool inuse
        {
            get
            {
                return ((PacketItemInfo.__Hotfix0_get_inuse == null) ? this._inuse : PacketItemInfo.__Hotfix0_get_inuse(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketItemInfo.__Hotfix0_set_inuse != null)
                {
                    PacketItemInfo.__Hotfix0_set_inuse(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._inuse = value;
                }
            }
        }

        /// <summary>
        /// Tag 3, declared after inuse in this class but written before it because output follows
        /// tag numbers.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="in_intime", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool in_intime
        {
            get
            {
                return ((PacketItemInfo.__Hotfix0_get_in_intime == null) ? this._in_intime : PacketItemInfo.__Hotfix0_get_in_intime(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketItemInfo.__Hotfix0_set_in_intime != null)
                {
                    PacketItemInfo.__Hotfix0_set_in_intime(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._in_intime = value;
                }
            }
        }

        /// <summary>
        /// Tag 4, an unsigned 32-bit value written as a varint, so 4294967295 takes five bytes;
        /// zero is the declared default.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="expireddate", DataFormat=DataFormat.TwosComplement), DefaultValue((long) 0)]
        public uint expireddate
        {
            get
            {
                return ((PacketItemInfo.__Hotfix0_get_expireddate == null) ? this._expireddate : PacketItemInfo.__Hotfix0_get_expireddate(this.__Hotfix_xluaStateTable));
            }
            set
            {
                if (PacketItemInfo.__Hotfix0_set_expireddate != null)
                {
                    PacketItemInfo.__Hotfix0_set_expireddate(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._expireddate = value;
                }
            }
        }

        /// <summary>
        /// Without a hook, Extensible.GetExtensionObject creates the store in extensionObject when
        /// createIfMissing is true and otherwise returns the current one, which may be null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return ((PacketItemInfo.__Hotfix0_GetExtensionObject == null) ? Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing) : PacketItemInfo.__Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing));
        }
    }
}
