/*
 * A protobuf-net message with required fields id1, id2 and createday, plus three repeated fields:
 * taskid and process as lists of int, and got as a list of bool. The lists are allocated in the
 * constructor and exposed only through getters, so protobuf-net fills them in place during
 * deserialization rather than replacing them. Each property first checks its static xLua hotfix
 * delegate and, if set, forwards with the instance's Lua table; otherwise it returns or writes the
 * backing member. GetExtensionObject follows the same hook-first rule for unknown fields.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;
using XLua;

namespace BELROREN
{
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = "CS_PacketSevenDayInfoRes")]
    public class CS_PacketSevenDayInfoRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Readonly lists, so the reference assigned in the constructor never changes, although
        /// their contents can.
        /// </summary>
        private readonly List<int> _taskid;
        private readonly List<int> _process;
        private readonly List<bool> _got;
        private int _createday;
        private ProtoBuf.IExtension extensionObject;
        private XLua.LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// Static hook slots. The list properties have getter hooks only, because they have no
        /// setters.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_taskid = null;
        private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_process = null;
        private static XLua.__Gen_Hotfix_Delegate268 __Hotfix0_get_got = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_createday = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_createday = null;
        private static XLua.__Gen_Hotfix_Delegate1072 dtv = null;


        public CS_PacketSevenDayInfoRes()
        {
            // The lists are created before the constructor hook runs, so the hook receives an
            // instance whose lists already exist.
            this._taskid = new List<int>();
            this._process = new List<int>();
            this._got = new List<bool>();
            if(_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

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
        /// Repeated int at tag 3, not required, so an empty list writes nothing. Since IsPacked is
        /// not set, each element carries its own tag; for example, three entries are written as
        /// three tag-and-value pairs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = "taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> taskid
        {
            get
            {
                // If a getter hook is set, protobuf-net adds deserialized elements to whatever
                // list the hook returns instead of to _taskid.
                if(__Hotfix0_get_taskid != null)
                {
                    return __Hotfix0_get_taskid(__Hotfix_xluaStateTable);
                }
                return _taskid;
            }
        }

        /// <summary>
        /// Repeated int at tag 4. It is encoded like taskid and has no setter, so callers and the
        /// deserializer modify the list in place.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = "process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> process
        {
            get
            {
                if(__Hotfix0_get_process != null)
                {
                    return __Hotfix0_get_process(__Hotfix_xluaStateTable);
                }
                return _process;
            }
        }

        /// <summary>
        /// Repeated bool at tag 5. Each element is a one-byte varint, 0 or 1, preceded by its own
        /// tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = "got", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<bool> got
        {
            get
            {
                if(__Hotfix0_get_got != null)
                {
                    return __Hotfix0_get_got(__Hotfix_xluaStateTable);
                }
                return _got;
            }
        }

        /// <summary>
        /// Required int at tag 6. It is written even when it is 0, because IsRequired is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = "createday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int createday
        {
            get
            {
                if(__Hotfix0_get_createday != null)
                {
                    return __Hotfix0_get_createday(__Hotfix_xluaStateTable);
                }
                return _createday;
            }
            set
            {
                // The early return on a hooked set leaves _createday at its previous value.
                if(__Hotfix0_set_createday != null)
                {
                    __Hotfix0_set_createday(__Hotfix_xluaStateTable, value);
                    return;
                }
                _createday = value;
            }
        }

        /// <summary>
        /// Without the dtv hook, unrecognised tags are kept in extensionObject, which is created
        /// only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if(dtv != null)
            {
                return dtv(__Hotfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


    }
}
