using System;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// Record for one exchange shop entry, read by protobuf-net from config data. Every property
    /// routes through a hotfix hook, so a loaded script can replace any read or write without
    /// rebuilding the client.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ExchangeShopInfo")]
    public class ExchangeShopInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields hold the deserialized values only while no hook is installed for that
        /// member; once a getter hook is set, these fields are bypassed on read.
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
        /// Holds protobuf extension data for unknown fields; it stays null until GetExtensionObject
        /// is asked to create it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// IsRequired means protobuf-net writes this field even when it equals the default, and a
        /// payload missing it fails to deserialize. The field number is the wire identity, so
        /// renumbering breaks existing config data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"shopid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shopid
        {
            get { return __Hitfix_shopid(); }
            set { __Hitfix_set_shopid(value); }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cid
        {
            get { return __Hitfix_cid(); }
            set { __Hitfix_set_cid(value); }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"fragid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fragid
        {
            get { return __Hitfix_fragid(); }
            set { __Hitfix_set_fragid(value); }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"fragcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fragcnt
        {
            get { return __Hitfix_fragcnt(); }
            set { __Hitfix_set_fragcnt(value); }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"label", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int label
        {
            get { return __Hitfix_label(); }
            set { __Hitfix_set_label(value); }
        }

        /// <summary>
        /// The only reference-typed field here; with no hook it stays null until deserialization or
        /// a caller sets it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return __Hitfix_name(); }
            set { __Hitfix_set_name(value); }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"cnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cnt
        {
            get { return __Hitfix_cnt(); }
            set { __Hitfix_set_cnt(value); }
        }

        /// <summary>
        /// Bools use the Default format, which writes them as a 0 or 1 varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"sale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool sale
        {
            get { return __Hitfix_sale(); }
            set { __Hitfix_set_sale(value); }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int discount
        {
            get { return __Hitfix_discount(); }
            set { __Hitfix_set_discount(value); }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return __Hitfix_type(); }
            set { __Hitfix_set_type(value); }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"overhead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool overhead
        {
            get { return __Hitfix_overhead(); }
            set { __Hitfix_set_overhead(value); }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"probability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int probability
        {
            get { return __Hitfix_probability(); }
            set { __Hitfix_set_probability(value); }
        }

        /// <summary>
        /// Explicit interface implementation so protobuf-net can store unknown fields; it is
        /// reached only through the IExtensible interface, not through the class.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return __Hitfix_GetExtensionObject(createIfMissing);
        }

        #region Hotfix

        #region GenInterfaceOfXLuaGen
        /// <summary>
        /// Per-instance script state, set only when a constructor hook exists. Otherwise it stays
        /// null, and every accessor hook is then invoked with a null table.
        /// </summary>
        private global::XLua.LuaTable __Hitfix_xluaStateTable;
        /// <summary>
        /// Hook slots are static, so installing one patches every instance of this class at once,
        /// including instances created before the hook was set.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hitfix0_ctor;

        /// <summary>
        /// protobuf-net builds records through this parameterless constructor, so a constructor
        /// hook also runs for every record loaded from config data.
        /// </summary>
        public ExchangeShopInfo()
        {
            if (_c__Hitfix0_ctor != null) {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_shopid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hitfix0_set_shopid;
        /// <summary>
        /// Each getter prefers the hook and falls back to the field. The field is not refreshed by
        /// the hook, so removing a hook exposes whatever value the field last held.
        /// </summary>
        private int __Hitfix_shopid()
        {
            if (__Hitfix0_get_shopid != null) {
                return __Hitfix0_get_shopid.Invoke(__Hitfix_xluaStateTable);
            }
            return _shopid;
        }

        /// <summary>
        /// When a setter hook exists, the value is handed to script and the field is left
        /// untouched. A later read without a getter hook would still return the old field value.
        /// </summary>
        private void __Hitfix_set_shopid(int value)
        {
            if (__Hitfix0_set_shopid != null) {
                __Hitfix0_set_shopid.Invoke(__Hitfix_xluaStateTable, value);
                return;
            }
            _shopid = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_cid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hitfix0_set_cid;
        private int __Hitfix_cid()
        {
            if (__Hitfix0_get_cid != null) {
                return __Hitfix0_get_cid.Invoke(__Hitfix_xluaStateTable);
            }
            return _cid;
        }

        private void __Hitfix_set_cid(int value)
        {
            if (__Hitfix0_set_cid != null) {
                __Hitfix0_set_cid.Invoke(__Hitfix_xluaStateTable, value);
                return;
            }
            _cid = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_fragid;
        private static XLua.__Gen_Hotfix_Delegate99 __Hitfix0_set_fragid;
        private int __Hitfix_fragid()
        {
            if (__Hitfix0_get_fragid != null) {
                return __Hitfix0_get_fragid.Invoke(__Hitfix_xluaStateTable);
            }
            return _fragid;
        }

        private void __Hitfix_set_fragid(int value)
        {
            if (__Hitfix0_set_fragid != null) {
                __Hitfix0_set_fragid.Invoke(__Hitfix_xluaStateTable, value);
                return;
            }
            _fragid = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_fragcnt;
        private static XLua.__Gen_Hotfix_Delegate99 __Hitfix0_set_fragcnt;
        private int __Hitfix_fragcnt()
        {
            if (__Hitfix0_get_fragcnt != null) {
                return __Hitfix0_get_fragcnt.Invoke(__Hitfix_xluaStateTable);
            }
            return _fragcnt;
        }

        private void __Hitfix_set_fragcnt(int value)
        {
            if (__Hitfix0_set_fragcnt != null) {
                __Hitfix0_set_fragcnt.Invoke(__Hitfix_xluaStateTable, value);
                return;
            }
            _fragcnt = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_label;
        private static XLua.__Gen_Hotfix_Delegate99 __Hitfix0_set_label;
        private int __Hitfix_label()
        {
            if (__Hitfix0_get_label != null) {
                return __Hitfix0_get_label.Invoke(__Hitfix_xluaStateTable);
            }
            return _label;
        }

        private void __Hitfix_set_label(int value)
        {
            if (__Hitfix0_set_label != null) {
                __Hitfix0_set_label.Invoke(__Hitfix_xluaStateTable, value);
                return;
            }
            _label = value;
        }

        /// <summary>
        /// Name uses string-typed delegate types, unlike the int accessors, because each delegate
        /// type is tied to a signature.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate48 __Hitfix0_get_name;
        private static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_set_name;
        private string __Hitfix_name()
        {
            if (__Hitfix0_get_name != null) {
                return __Hitfix0_get_name.Invoke(__Hitfix_xluaStateTable);
            }
            return _name;
        }

        private void __Hitfix_set_name(string value)
        {
            if (__Hitfix0_set_name != null) {
                __Hitfix0_set_name.Invoke(__Hitfix_xluaStateTable, value);
                return;
            }
            _name = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_cnt;
        private static XLua.__Gen_Hotfix_Delegate99 __Hitfix0_set_cnt;
        private int __Hitfix_cnt()
        {
            if (__Hitfix0_get_cnt != null) {
                return __Hitfix0_get_cnt.Invoke(__Hitfix_xluaStateTable);
            }
            return _cnt;
        }

        private void __Hitfix_set_cnt(int value)
        {
            if (__Hitfix0_set_cnt != null) {
                __Hitfix0_set_cnt.Invoke(__Hitfix_xluaStateTable, value);
                return;
            }
            _cnt = value;
        }

        /// <summary>
        /// Bool members share their own pair of delegate types, distinct from the int and string
        /// pairs.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_get_sale;
        private static XLua.__Gen_Hotfix_Delegate50 __Hitfix0_set_sale;
        private bool __Hitfix_sale()
        {
            if (__Hitfix0_get_sale != null) {
                return __Hitfix0_get_sale.Invoke(__Hitfix_xluaStateTable);
            }
            return _sale;
        }

        private void __Hitfix_set_sale(bool value)
        {
            if (__Hitfix0_set_sale != null) {
                __Hitfix0_set_sale.Invoke(__Hitfix_xluaStateTable, value);
                return;
            }
            _sale = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_discount;
        private static XLua.__Gen_Hotfix_Delegate99 __Hitfix0_set_discount;
        private int __Hitfix_discount()
        {
            if (__Hitfix0_get_discount != null) {
                return __Hitfix0_get_discount.Invoke(__Hitfix_xluaStateTable);
            }
            return _discount;
        }

        private void __Hitfix_set_discount(int value)
        {
            if (__Hitfix0_set_discount != null) {
                __Hitfix0_set_discount.Invoke(__Hitfix_xluaStateTable, value);
                return;
            }
            _discount = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_type;
        private static XLua.__Gen_Hotfix_Delegate99 __Hitfix0_set_type;
        private int __Hitfix_type()
        {
            if (__Hitfix0_get_type != null) {
                return __Hitfix0_get_type.Invoke(__Hitfix_xluaStateTable);
            }
            return _type;
        }

        private void __Hitfix_set_type(int value)
        {
            if (__Hitfix0_set_type != null) {
                __Hitfix0_set_type.Invoke(__Hitfix_xluaStateTable, value);
                return;
            }
            _type = value;
        }

        private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_get_overhead;
        private static XLua.__Gen_Hotfix_Delegate50 __Hitfix0_set_overhead;
        private bool __Hitfix_overhead()
        {
            if (__Hitfix0_get_overhead != null) {
                return __Hitfix0_get_overhead.Invoke(__Hitfix_xluaStateTable);
            }
            return _overhead;
        }

        private void __Hitfix_set_overhead(bool value)
        {
            if (__Hitfix0_set_overhead != null) {
                __Hitfix0_set_overhead.Invoke(__Hitfix_xluaStateTable, value);
                return;
            }
            _overhead = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hitfix0_get_probability;
        private static XLua.__Gen_Hotfix_Delegate99 __Hitfix0_set_probability;
        private int __Hitfix_probability()
        {
            if (__Hitfix0_get_probability != null) {
                return __Hitfix0_get_probability.Invoke(__Hitfix_xluaStateTable);
            }
            return _probability;
        }

        private void __Hitfix_set_probability(int value)
        {
            if (__Hitfix0_set_probability != null) {
                __Hitfix0_set_probability.Invoke(__Hitfix_xluaStateTable, value);
                return;
            }
            _probability = value;
        }

        /// <summary>
        /// The hook can replace the extension store entirely. Without it, the protobuf-net helper
        /// lazily creates the store in extensionObject only when createIfMissing is true, and
        /// otherwise may return null.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hitfix0_GetExtensionObject;
        private ProtoBuf.IExtension __Hitfix_GetExtensionObject(bool createIfMissing)
        {
            if (__Hitfix0_GetExtensionObject != null) {
                return __Hitfix0_GetExtensionObject.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion

        #endregion

    }
}
