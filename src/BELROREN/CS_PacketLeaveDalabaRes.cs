/*
 * Carries a reply that wraps zero or more CS_PacketChatDalabaRes messages in a repeated tag 3,
 * after the required id1 and id2 tags. The list is created once with the object and exposed only
 * through a getter, so protobuf-net fills it by adding decoded items rather than replacing it. As
 * in the other packets, each accessor hands off to a static XLua delegate when one is set, using
 * the state table built in the constructor.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using XLua;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

using ProtoBuf;
namespace BELROREN

{
    [Serializable, ProtoContract(Name = @"CS_PacketLeaveDalabaRes")]
    public class CS_PacketLeaveDalabaRes : IExtensible

    {
        private PacketID _id1;

        private PacketID2 _id2;

        /// <summary>
        /// Readonly and created with the object. Since no setter exists, callers add and remove
        /// entries through the returned list. An empty list writes nothing for tag 3.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CS_PacketChatDalabaRes> _dalaba = new global::System.Collections.Generic.List<CS_PacketChatDalabaRes>();

        private global::ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;
        
        public CS_PacketLeaveDalabaRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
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
        static XLua.__Gen_Hotfix_Delegate1205 __Hotfix0_get_dalaba;
        /// <summary>
        /// Each element is written as its own length-prefixed tag-3 entry. A list of two items
        /// produces two tag-3 records, and decoding appends them in that order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"dalaba", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<CS_PacketChatDalabaRes> dalaba
        {
            get
            {
                // With a getter hook, both callers and protobuf-net work on whatever list the hook
                // returns, and _dalaba is then neither read nor filled.
                if (__Hotfix0_get_dalaba != null)
                {
                    return __Hotfix0_get_dalaba.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _dalaba;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate1072 dmr;
        /// <summary>
        /// protobuf-net calls this to keep fields it does not recognise. When dmr is set, it
        /// supplies the extension object; otherwise the store in extensionObject is created only
        /// when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (dmr != null)
            {
                return dmr.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            else
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        
    }
    
}
