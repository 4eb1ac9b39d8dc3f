/*
 * Wraps a repeated list of LotteryShopInfo messages at tag 1 as a protobuf-net message. The same
 * XLua routing applies: the list getter and the extension lookup use static delegates when
 * assigned, and the private list and protobuf-net helper otherwise.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"XlsLotteryShopInfo")]
    public class XlsLotteryShopInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This list is readonly and has no setter, so deserialization adds entries to it in place.
        /// Reading into an already filled object therefore appends to the existing entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LotteryShopInfo> _datas = new global::System.Collections.Generic.List<LotteryShopInfo>();

        [global::ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LotteryShopInfo> datas
        {
            get { return __Hotfix_datas(); }
        }


        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return __Hotfix_GetExtensionObject2(createIfMissing); }
        #region Hotfix

        #region GenInterfaceOfXLuaGen
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

        public XlsLotteryShopInfo()
        {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        private static XLua.__Gen_Hotfix_Delegate1126 __Hotfix0_get_datas;
        /// <summary>
        /// An assigned delegate supplies the list used for both reading and filling, and _datas is
        /// then not touched.
        /// </summary>
        private global::System.Collections.Generic.List<BELROREN.LotteryShopInfo> __Hotfix_datas()
        {
            if (__Hotfix0_get_datas != null) {
                return __Hotfix0_get_datas.Invoke(__Hotfix_xluaStateTable);
            }
            return _datas;
        }

        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject2;
        private ProtoBuf.IExtension __Hotfix_GetExtensionObject2(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject2 != null) {
                return __Hotfix0_GetExtensionObject2.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion

        #endregion

    }
}
