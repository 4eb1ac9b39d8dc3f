/*
 * Wraps a repeated list of ExchangeShopInfo messages at tag 1 as a protobuf-net message. The list
 * getter and the extension lookup defer to static XLua delegates when those are assigned.
 * Otherwise they use the private list and protobuf-net's Extensible helper.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

/// <summary>
/// 兑换商店      
/// </summary>

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"XlsExchangeShopInfo")]
    public class XlsExchangeShopInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created with the object and never replaced. With no setter, protobuf-net deserializes by
        /// adding entries to the list the getter returns, so merging into a filled object appends.
        /// An empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ExchangeShopInfo> _datas = new global::System.Collections.Generic.List<ExchangeShopInfo>();

        [global::ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ExchangeShopInfo> datas
        {
            get { return __Hotfix_datas(); }
        }


        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return __Hotfix_GetExtensionObject1(createIfMissing); }
        #region Hotfix

        #region GenInterfaceOfXLuaGen
        private global::XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

        public XlsExchangeShopInfo()
        {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        private static XLua.__Gen_Hotfix_Delegate1125 __Hotfix0_get_datas;
        /// <summary>
        /// When the delegate is assigned, serialization reads, and deserialization fills, whatever
        /// list it returns, and _datas is bypassed.
        /// </summary>
        private global::System.Collections.Generic.List<BELROREN.ExchangeShopInfo> __Hotfix_datas()
        {
            if (__Hotfix0_get_datas != null) {
                return __Hotfix0_get_datas.Invoke(__Hotfix_xluaStateTable);
            }
            return _datas;
        }

        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject1;
        private ProtoBuf.IExtension __Hotfix_GetExtensionObject1(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject1 != null) {
                return __Hotfix0_GetExtensionObject1.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion

        #endregion

    }
}
