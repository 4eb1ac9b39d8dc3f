/*
 * Holds one shop entry as a protobuf-net message with twelve required fields, tags 1 to 12. The
 * serializer reads and writes these fields through the public properties. Each property accessor,
 * and the extension lookup, first checks a static XLua delegate field for that member. When the
 * delegate is assigned, the call goes to it together with the instance's Lua state table; when it
 * is null, the backing field or the protobuf-net helper is used. The constructor fills the state
 * table only if the static constructor delegate is already assigned, so an object built earlier
 * keeps a null table, and any member delegate later called for it receives null.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// The contract name is given explicitly, so renaming the class does not change the message
    /// name protobuf-net reports. Serializable is a separate marker for .NET serializers and has no
    /// effect on the protobuf layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExchangeShopInfo")]
    public class ExchangeShopInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// These fields hold the values only while no setter delegate is installed for the member.
        /// With one installed, writes skip the field, so it keeps its old value, and that value is
        /// returned again once the delegate is cleared.
        /// </summary>
        private int _shopid;
        private int _cid;
        private int _fragid;
        private int _fragcnt;
        private int _label;
        private string _name;
        private int _cnt;
        private bool _sale;
        private int _discount;
        private int _type;
        private bool _overhead;
        private int _probability;
        /// <summary>
        /// protobuf-net's Extensible helper fills this lazily to keep wire fields whose tags match
        /// none declared here, so they survive a read-then-write. It stays null until something
        /// asks for it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// IsRequired makes protobuf-net write the field even when it is zero. TwosComplement
        /// encodes it as a plain varint: 300 becomes the key byte 0x08 followed by 0xAC 0x02, three
        /// bytes in all, while any negative value takes a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"shopid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shopid
        {
            // The serializer also goes through this accessor, so an installed getter delegate
            // decides what is written, not _shopid.
            get { return __Hotfix_shopid(); }
            set { __Hotfix_set_shopid(value); }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cid
        {
            get { return __Hotfix_cid(); }
            set { __Hotfix_set_cid(value); }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fragid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fragid
        {
            get { return __Hotfix_fragid(); }
            set { __Hotfix_set_fragid(value); }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"fragcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fragcnt
        {
            get { return __Hotfix_fragcnt(); }
            set { __Hotfix_set_fragcnt(value); }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"label", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int label
        {
            get { return __Hotfix_label(); }
            set { __Hotfix_set_label(value); }
        }

        /// <summary>
        /// Strings are written length-prefixed as UTF-8. A name under 128 bytes costs one key byte,
        /// one length byte and the text itself.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            // On a new object with no delegate this returns null, because _name is never
            // initialised.
            get { return __Hotfix_name(); }
            set { __Hotfix_set_name(value); }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cnt
        {
            get { return __Hotfix_cnt(); }
            set { __Hotfix_set_cnt(value); }
        }

        /// <summary>
        /// Bools are written as a varint of 0 or 1. Because the field is required, false is still
        /// emitted, as key 0x40 followed by 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"sale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool sale
        {
            get { return __Hotfix_sale(); }
            set { __Hotfix_set_sale(value); }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int discount
        {
            get { return __Hotfix_discount(); }
            set { __Hotfix_set_discount(value); }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return __Hotfix_type(); }
            set { __Hotfix_set_type(value); }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"overhead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool overhead
        {
            get { return __Hotfix_overhead(); }
            set { __Hotfix_set_overhead(value); }
        }

        /// <summary>
        /// The highest tag here is 12, which still fits a one-byte key, so adding fields up to tag
        /// 15 keeps keys at one byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"probability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int probability
        {
            get { return __Hotfix_probability(); }
            set { __Hotfix_set_probability(value); }
        }

        /// <summary>
        /// This is an explicit interface implementation, reachable only through an IExtensible
        /// reference, which is how protobuf-net reaches it when storing or reading unknown fields.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return __Hotfix_GetExtensionObject(createIfMissing);
        }

        #region Hotfix

        #region GenInterfaceOfXLuaGen
        /// <summary>
        /// Every member delegate receives this table as its first argument. It is null unless the
        /// constructor delegate was assigned when this object was built.
        /// </summary>
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// Being static, one assignment affects every later construction of this class and none
        /// made before it.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

        /// <summary>
        /// By default protobuf-net creates deserialized objects through this parameterless
        /// constructor, so they also get a state table from the delegate when it is set.
        /// </summary>
        public ExchangeShopInfo()
        {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// All int getters here share one delegate type, and all int setters share another. Which
        /// property a delegate serves depends only on the static field it is stored in, so storing
        /// it in the wrong field silently swaps properties without a type error.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_shopid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_shopid;
        /// <summary>
        /// When a delegate is assigned, its result is returned and _shopid is ignored. Otherwise
        /// the backing field is returned, which is zero on a new object.
        /// </summary>
        private int __Hotfix_shopid()
        {
            if (__Hotfix0_get_shopid != null) {
                return __Hotfix0_get_shopid.Invoke(__Hotfix_xluaStateTable);
            }
            return _shopid;
        }

        /// <summary>
        /// With a setter delegate assigned, the value goes only to the delegate and _shopid is left
        /// unchanged. A getter still reading the backing field therefore does not see the write.
        /// </summary>
        private void __Hotfix_set_shopid(int value)
        {
            if (__Hotfix0_set_shopid != null) {
                __Hotfix0_set_shopid.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _shopid = value;
        }

        /// <summary>
        /// This pair follows the same pattern as shopid, using the same delegate types and the same
        /// fallback to its own backing field.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_cid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_cid;
        private int __Hotfix_cid()
        {
            if (__Hotfix0_get_cid != null) {
                return __Hotfix0_get_cid.Invoke(__Hotfix_xluaStateTable);
            }
            return _cid;
        }

        private void __Hotfix_set_cid(int value)
        {
            if (__Hotfix0_set_cid != null) {
                __Hotfix0_set_cid.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _cid = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_fragid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_fragid;
        private int __Hotfix_fragid()
        {
            if (__Hotfix0_get_fragid != null) {
                return __Hotfix0_get_fragid.Invoke(__Hotfix_xluaStateTable);
            }
            return _fragid;
        }

        private void __Hotfix_set_fragid(int value)
        {
            if (__Hotfix0_set_fragid != null) {
                __Hotfix0_set_fragid.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _fragid = value;
        }

        /// <summary>
        /// This pair has the same shape again. Setting fragcnt never touches fragid; there is no
        /// link between the two in this class.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_fragcnt;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_fragcnt;
        private int __Hotfix_fragcnt()
        {
            if (__Hotfix0_get_fragcnt != null) {
                return __Hotfix0_get_fragcnt.Invoke(__Hotfix_xluaStateTable);
            }
            return _fragcnt;
        }

        private void __Hotfix_set_fragcnt(int value)
        {
            if (__Hotfix0_set_fragcnt != null) {
                __Hotfix0_set_fragcnt.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            // No range check is applied, so negative or zero counts are stored and serialized as
            // given.
            _fragcnt = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_label;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_label;
        private int __Hotfix_label()
        {
            if (__Hotfix0_get_label != null) {
                return __Hotfix0_get_label.Invoke(__Hotfix_xluaStateTable);
            }
            return _label;
        }

        private void __Hotfix_set_label(int value)
        {
            if (__Hotfix0_set_label != null) {
                __Hotfix0_set_label.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _label = value;
        }

        /// <summary>
        /// The string property uses its own getter and setter delegate types, distinct from the int
        /// pair.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
        private string __Hotfix_name()
        {
            if (__Hotfix0_get_name != null) {
                return __Hotfix0_get_name.Invoke(__Hotfix_xluaStateTable);
            }
            return _name;
        }

        private void __Hotfix_set_name(string value)
        {
            if (__Hotfix0_set_name != null) {
                __Hotfix0_set_name.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            // Null is accepted here as is; nothing in this class replaces it with an empty string.
            _name = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_cnt;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_cnt;
        private int __Hotfix_cnt()
        {
            if (__Hotfix0_get_cnt != null) {
                return __Hotfix0_get_cnt.Invoke(__Hotfix_xluaStateTable);
            }
            return _cnt;
        }

        private void __Hotfix_set_cnt(int value)
        {
            if (__Hotfix0_set_cnt != null) {
                __Hotfix0_set_cnt.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _cnt = value;
        }

        /// <summary>
        /// Bool members use a third pair of delegate types, shared with overhead below.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_sale;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_sale;
        private bool __Hotfix_sale()
        {
            if (__Hotfix0_get_sale != null) {
                return __Hotfix0_get_sale.Invoke(__Hotfix_xluaStateTable);
            }
            // Falls back to _sale, which is false until set.
            return _sale;
        }

        private void __Hotfix_set_sale(bool value)
        {
            if (__Hotfix0_set_sale != null) {
                __Hotfix0_set_sale.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _sale = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_discount;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_discount;
        /// <summary>
        /// The value is returned as stored, with no clamping or scaling applied.
        /// </summary>
        private int __Hotfix_discount()
        {
            if (__Hotfix0_get_discount != null) {
                return __Hotfix0_get_discount.Invoke(__Hotfix_xluaStateTable);
            }
            return _discount;
        }

        private void __Hotfix_set_discount(int value)
        {
            if (__Hotfix0_set_discount != null) {
                __Hotfix0_set_discount.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _discount = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_type;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_type;
        private int __Hotfix_type()
        {
            if (__Hotfix0_get_type != null) {
                return __Hotfix0_get_type.Invoke(__Hotfix_xluaStateTable);
            }
            return _type;
        }

        private void __Hotfix_set_type(int value)
        {
            if (__Hotfix0_set_type != null) {
                __Hotfix0_set_type.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _type = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_overhead;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_overhead;
        /// <summary>
        /// This follows the same fallback rule as sale, since both bools share delegate types.
        /// </summary>
        private bool __Hotfix_overhead()
        {
            if (__Hotfix0_get_overhead != null) {
                return __Hotfix0_get_overhead.Invoke(__Hotfix_xluaStateTable);
            }
            return _overhead;
        }

        private void __Hotfix_set_overhead(bool value)
        {
            if (__Hotfix0_set_overhead != null) {
                __Hotfix0_set_overhead.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _overhead = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_probability;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_probability;
        /// <summary>
        /// The value is returned unchanged; nothing here limits it to any range.
        /// </summary>
        private int __Hotfix_probability()
        {
            if (__Hotfix0_get_probability != null) {
                return __Hotfix0_get_probability.Invoke(__Hotfix_xluaStateTable);
            }
            return _probability;
        }

        private void __Hotfix_set_probability(int value)
        {
            if (__Hotfix0_set_probability != null) {
                __Hotfix0_set_probability.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _probability = value;
        }

        /// <summary>
        /// Only the extension lookup uses this delegate type. When assigned, it replaces the
        /// protobuf-net helper and so decides where unknown fields are kept for this instance.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        private ProtoBuf.IExtension __Hotfix_GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null) {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            // With createIfMissing false, this can return null. With true, it creates an extension
            // object on first use and stores it in extensionObject through the ref argument.
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion

        #endregion

    }
}
