/*
 * Carries one lottery shop entry as a protobuf-net message of four required ints, id, itemcode,
 * itemcnt and cost, at tags 1 to 4. Each property accessor calls a static XLua delegate when one
 * is assigned, passing the instance's Lua state table. Otherwise it reads or writes the private
 * backing field. The table is set in the constructor only if the static constructor delegate is
 * already assigned, and extension lookup falls back to protobuf-net's Extensible helper.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LotteryShopInfo")]
    public class LotteryShopInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All four fields are zero on a new object and are left unchanged while a setter delegate
        /// is installed.
        /// </summary>
        private int _id;
        private int _itemcode;
        private int _itemcnt;
        private int _cost;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// IsRequired writes the value even when zero. As a plain varint, id 1 takes two bytes in
        /// all, 0x08 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return __Hotfix_id(); }
            set { __Hotfix_set_id(value); }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get { return __Hotfix_itemcode(); }
            set { __Hotfix_set_itemcode(value); }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt
        {
            get { return __Hotfix_itemcnt(); }
            set { __Hotfix_set_itemcnt(value); }
        }

        /// <summary>
        /// No check keeps cost non-negative. A negative cost is stored as given and costs ten
        /// varint bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cost
        {
            get { return __Hotfix_cost(); }
            set { __Hotfix_set_cost(value); }
        }

        /// <summary>
        /// This is an explicit interface implementation, used by protobuf-net through IExtensible.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return __Hotfix_GetExtensionObject(createIfMissing);
        }
        #region Hotfix

        #region GenInterfaceOfXLuaGen
        /// <summary>
        /// This table is null unless the constructor delegate was assigned when this object was
        /// built. Member delegates receive it as is.
        /// </summary>
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

        public LotteryShopInfo()
        {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        /// <summary>
        /// The four ints share one getter and one setter delegate type, so only the static field
        /// decides which property a delegate overrides.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
        private int __Hotfix_id()
        {
            if (__Hotfix0_get_id != null) {
                return __Hotfix0_get_id.Invoke(__Hotfix_xluaStateTable);
            }
            return _id;
        }

        /// <summary>
        /// With the delegate assigned, the value goes only to it, and _id keeps its earlier value.
        /// </summary>
        private void __Hotfix_set_id(int value)
        {
            if (__Hotfix0_set_id != null) {
                __Hotfix0_set_id.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _id = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
        private int __Hotfix_itemcode()
        {
            if (__Hotfix0_get_itemcode != null) {
                return __Hotfix0_get_itemcode.Invoke(__Hotfix_xluaStateTable);
            }
            return _itemcode;
        }

        private void __Hotfix_set_itemcode(int value)
        {
            if (__Hotfix0_set_itemcode != null) {
                __Hotfix0_set_itemcode.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _itemcode = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt;
        private int __Hotfix_itemcnt()
        {
            if (__Hotfix0_get_itemcnt != null) {
                return __Hotfix0_get_itemcnt.Invoke(__Hotfix_xluaStateTable);
            }
            return _itemcnt;
        }

        private void __Hotfix_set_itemcnt(int value)
        {
            if (__Hotfix0_set_itemcnt != null) {
                __Hotfix0_set_itemcnt.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _itemcnt = value;
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_cost;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_cost;
        private int __Hotfix_cost()
        {
            if (__Hotfix0_get_cost != null) {
                return __Hotfix0_get_cost.Invoke(__Hotfix_xluaStateTable);
            }
            return _cost;
        }

        private void __Hotfix_set_cost(int value)
        {
            if (__Hotfix0_set_cost != null) {
                __Hotfix0_set_cost.Invoke(__Hotfix_xluaStateTable, value);
                return;
            }
            _cost = value;
        }

        /// <summary>
        /// This delegate overrides extension storage. Without it, unknown fields are kept in
        /// extensionObject.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
        private ProtoBuf.IExtension __Hotfix_GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null) {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            // Returns null when nothing is stored and createIfMissing is false.
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion

        #endregion

    }
}
