/*
 * A protobuf-net message with four required fields: id1, id2, taskid and res, where res is typed
 * ret_error_code. Every property defers to its static xLua hotfix delegate when that delegate is
 * non-null, supplying the Lua table the constructor hook returned for this instance, and otherwise
 * uses its private backing field. Because that table is set only during construction, hooks that
 * take effect later still run against whatever the instance received then. Unknown fields go
 * through GetExtensionObject, which follows the same hook-first rule with the dtx delegate.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using XLua;

namespace BELROREN
{
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = "CS_PacketSevenDayGetRes")]
    public class CS_PacketSevenDayGetRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _taskid;
        private ret_error_code _res;
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Per-instance Lua state. It is written only in the constructor and is read by every
        /// hooked getter and setter.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// Static delegate slots, one per hookable member. Setting one redirects that member for
        /// all existing and future instances.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_taskid = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_taskid = null;
        private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
        private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
        private static XLua.__Gen_Hotfix_Delegate1072 dtx = null;


        public CS_PacketSevenDayGetRes()
        {
            if(_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Field 1. IsRequired means protobuf-net emits it even when it holds the default value.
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
                // When hooked, the value goes to Lua and the method returns, so _id1 is not
                // updated.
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
        /// Required int at tag 3. Negative values take ten bytes under TwosComplement, while small
        /// non-negative ones take one.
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
        /// Tag 4, holding a ret_error_code. Like the other fields, it is written even when it holds
        /// the default value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                if(__Hotfix0_get_res != null)
                {
                    return __Hotfix0_get_res(__Hotfix_xluaStateTable);
                }
                return _res;
            }
            set
            {
                // A setter hook here intercepts writes, and the early return leaves _res as it
                // was.
                if(__Hotfix0_set_res != null)
                {
                    __Hotfix0_set_res(__Hotfix_xluaStateTable, value);
                    return;
                }
                _res = value;
            }
        }

        /// <summary>
        /// Without the dtx hook, protobuf-net's extension storage is created lazily in
        /// extensionObject, and only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if(dtx != null)
            {
                return dtx(__Hotfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


    }
}
