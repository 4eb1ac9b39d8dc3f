/*
 * A protobuf-net message with four required fields: id1, id2, faceid and usersn. Every property
 * reads through a static xLua hotfix delegate when one is set, handing it the instance's Lua state
 * table; otherwise it falls back to a private backing field. The Lua table is created only by the
 * constructor hook, so hooks that take effect after an instance exists still receive whatever
 * table that instance got at construction, possibly null. GetExtensionObject keeps unknown wire
 * fields for protobuf-net through the same check-hook-then-fallback pattern.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using XLua;

namespace BELROREN
{
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = "CS_PacketSendFaceRes")]
    public class CS_PacketSendFaceRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _faceid;
        private int _usersn;
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Holds the table returned by _c__Hotfix0_ctor. It is assigned only in the constructor and
        /// is the shared state that all hooked getters and setters of this instance receive.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// All hook slots are static, so a delegate placed here affects every instance of the class
        /// at once, including ones built before it was set.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_faceid = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_faceid = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn = null;
        private static XLua.__Gen_Hotfix_Delegate1072 dtt = null;


        public CS_PacketSendFaceRes()
        {
            if(_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Tags 1 to 4 identify the fields on the wire. Renumbering any of them would break
        /// compatibility with data encoded under the old numbers.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if(__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
                }
                return _id1;
            }
            set
            {
                // The early return means a hooked write never reaches _id1. Reads then stay
                // consistent only while the matching getter hook is also present.
                if(__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
                    return;
                }
                _id1 = value;
            }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if(__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
                }
                return _id2;
            }
            set
            {
                if(__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
                    return;
                }
                _id2 = value;
            }
        }

        /// <summary>
        /// Required int at tag 3. With TwosComplement, a value of 300 is written as two varint
        /// bytes, while any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "faceid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int faceid
        {
            get
            {
                if(__Hotfix0_get_faceid != null)
                {
                    return __Hotfix0_get_faceid(__Hotfix_xluaStateTable);
                }
                return _faceid;
            }
            set
            {
                if(__Hotfix0_set_faceid != null)
                {
                    __Hotfix0_set_faceid(__Hotfix_xluaStateTable, value);
                    return;
                }
                _faceid = value;
            }
        }

        /// <summary>
        /// Required int at tag 4. It is written even when it is 0, because IsRequired disables
        /// protobuf-net's omission of default values.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if(__Hotfix0_get_usersn != null)
                {
                    return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
                }
                return _usersn;
            }
            set
            {
                if(__Hotfix0_set_usersn != null)
                {
                    __Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
                    return;
                }
                _usersn = value;
            }
        }

        /// <summary>
        /// Explicit IExtensible implementation, reached only through the interface. Without a hook,
        /// the lazily created extensionObject holds any fields protobuf-net could not map to tags 1
        /// to 4.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if(dtt != null)
            {
                return dtt(__Hotfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


    }
}
