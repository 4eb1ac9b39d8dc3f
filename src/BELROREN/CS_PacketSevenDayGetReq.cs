/*
 * A protobuf-net message with three required fields: id1, id2 and taskid. Each property first
 * tests its static xLua hotfix delegate and, if one is set, forwards the call with this instance's
 * Lua state table; otherwise it uses the private backing field. The constructor fills that table
 * only when the constructor hook is present at that moment. GetExtensionObject applies the same
 * test to protobuf-net's storage for unknown fields.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using XLua;

namespace BELROREN
{
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = "CS_PacketSevenDayGetReq")]
    public class CS_PacketSevenDayGetReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _taskid;
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The Lua table passed to every hooked accessor. It is null unless the constructor hook
        /// ran for this instance.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// Hook slots shared by all instances. While they are null, the class behaves as a plain
        /// field-backed protobuf contract.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taskid = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taskid = null;
        private static XLua.__Gen_Hotfix_Delegate1072 dtw = null;


        public CS_PacketSevenDayGetReq()
        {
            if(_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Field 1. IsRequired forces protobuf-net to write it even when its value is the default.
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
                // A hooked setter skips the backing-field write entirely, so the getter hook must
                // also be set for reads to see the new value.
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
        /// Required int at tag 3. For example, taskid = 7 is written as tag byte 0x18 followed by
        /// the single byte 0x07, since field 3 with varint wire type gives (3 &lt;&lt; 3) | 0 = 24.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskid
        {
            get
            {
                if(__Hotfix0_get_taskid != null)
                {
                    return __Hotfix0_get_taskid(__Hotfix_xluaStateTable);
                }
                return _taskid;
            }
            set
            {
                if(__Hotfix0_set_taskid != null)
                {
                    __Hotfix0_set_taskid(__Hotfix_xluaStateTable, value);
                    return;
                }
                _taskid = value;
            }
        }

        /// <summary>
        /// With no dtw hook, Extensible.GetExtensionObject allocates extensionObject on first
        /// demand when createIfMissing is true and leaves it untouched otherwise.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if(dtw != null)
            {
                return dtw(__Hotfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


    }
}
