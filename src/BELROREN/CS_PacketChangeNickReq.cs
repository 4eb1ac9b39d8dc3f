using System;
using ProtoBuf;
using XLua;
using System;
using UnityEngine;
using UnityEngine.UI;

using ProtoBuf;
namespace BELROREN

{
    /// <summary>
    /// Nickname change request. newnick is required, so it must be set before sending.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketChangeNickReq")]
    public class CS_PacketChangeNickReq : IExtensible

    {
        private PacketID _id1;

        private PacketID2 _id2;

        /// <summary>
        /// Left null until assigned, unlike the optional strings in the banner result, which start
        /// as "".
        /// </summary>
        private string _newnick;

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Null unless a constructor hotfix ran. Property hotfixes must handle a null table for
        /// instances created before they were installed.
        /// </summary>
        private XLua.LuaTable __Hitfix_xluaStateTable;
        
        public CS_PacketChangeNickReq()
        {
            if (_c__Hitfix0_ctor != null)
            {
                __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate47 _c__Hitfix0_ctor;
        static XLua.__Gen_Hotfix_Delegate1180 __Hitfix0_get_id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hitfix0_get_id1 != null)
                {
                    return __Hitfix0_get_id1.Invoke(__Hitfix_xluaStateTable);
                }
                else
                {
                    return _id1;
                }
            }
            set
            {
                if (__Hitfix0_set_id1 != null)
                {
                    __Hitfix0_set_id1.Invoke(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _id1 = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate1181 __Hitfix0_set_id1;
        static XLua.__Gen_Hotfix_Delegate1182 __Hitfix0_get_id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hitfix0_get_id2 != null)
                {
                    return __Hitfix0_get_id2.Invoke(__Hitfix_xluaStateTable);
                }
                else
                {
                    return _id2;
                }
            }
            set
            {
                if (__Hitfix0_set_id2 != null)
                {
                    __Hitfix0_set_id2.Invoke(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _id2 = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate1183 __Hitfix0_set_id2;
        static XLua.__Gen_Hotfix_Delegate48 __Hitfix0_get_newnick;
        /// <summary>
        /// Length-prefixed string field 3. An empty nickname is still written, because required
        /// fields are always emitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"newnick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string newnick
        {
            get
            {
                if (__Hitfix0_get_newnick != null)
                {
                    return __Hitfix0_get_newnick.Invoke(__Hitfix_xluaStateTable);
                }
                else
                {
                    return _newnick;
                }
            }
            set
            {
                if (__Hitfix0_set_newnick != null)
                {
                    // With a setter hotfix, _newnick stays null. Serialization then depends on the
                    // getter hotfix to supply the value.
                    __Hitfix0_set_newnick.Invoke(__Hitfix_xluaStateTable, value);
                }
                else
                {
                    _newnick = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate51 __Hitfix0_set_newnick;
        static XLua.__Gen_Hotfix_Delegate1072 dmu;
        /// <summary>
        /// The extension object is created lazily, only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (dmu != null)
            {
                return dmu.Invoke(__Hitfix_xluaStateTable, createIfMissing);
            }
            else
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        
    }
    
}
