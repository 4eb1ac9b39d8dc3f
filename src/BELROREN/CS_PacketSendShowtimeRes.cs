/*
 * A protobuf-net message with six required fields: id1, id2, the flags isok and isfinal, and the
 * ints order and usersn. Each property reads or writes through its static xLua hotfix delegate
 * when that delegate is non-null, passing along the per-instance Lua table; otherwise it uses its
 * private backing field. The constructor is the only place that table is obtained, from the
 * constructor hook. Extension data for unrecognised fields is served either by the dtr hook or by
 * protobuf-net's lazy extension storage.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using XLua;

namespace BELROREN
{
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = "CS_PacketSendShowtimeRes")]
    public class CS_PacketSendShowtimeRes : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private bool _isok;
        private bool _isfinal;
        private int _order;
        private int _usersn;
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Lua-side state for this object. It is set only when _c__Hotfix0_ctor was non-null during
        /// construction, and stays null otherwise.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// Static and null until assigned. Getter and setter hooks are separate slots, so a field
        /// can be hooked for reads, for writes, or for both independently.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_isok = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_isok = null;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_isfinal = null;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_isfinal = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_order = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_order = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn = null;
        private static XLua.__Gen_Hotfix_Delegate1072 dtr = null;


        public CS_PacketSendShowtimeRes()
        {
            // The hook receives the fully allocated instance and returns the table that every
            // hooked accessor of this object will use afterwards.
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
        /// Required bool at tag 3. DataFormat.Default encodes it as a one-byte varint, 0 for false
        /// and 1 for true, and IsRequired makes even false appear on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "isok", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isok
        {
            get
            {
                if(__Hotfix0_get_isok != null)
                {
                    return __Hotfix0_get_isok(__Hotfix_xluaStateTable);
                }
                return _isok;
            }
            set
            {
                // With a setter hook present, the value goes only to Lua, and _isok keeps its
                // previous value.
                if(__Hotfix0_set_isok != null)
                {
                    __Hotfix0_set_isok(__Hotfix_xluaStateTable, value);
                    return;
                }
                _isok = value;
            }
        }

        /// <summary>
        /// Required bool at tag 4, encoded like isok, so isfinal = true costs one tag byte plus one
        /// value byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "isfinal", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isfinal
        {
            get
            {
                if(__Hotfix0_get_isfinal != null)
                {
                    return __Hotfix0_get_isfinal(__Hotfix_xluaStateTable);
                }
                return _isfinal;
            }
            set
            {
                if(__Hotfix0_set_isfinal != null)
                {
                    __Hotfix0_set_isfinal(__Hotfix_xluaStateTable, value);
                    return;
                }
                _isfinal = value;
            }
        }

        /// <summary>
        /// Required int at tag 5, encoded as a plain varint. For example, order = 1 is a single
        /// value byte, while order = -1 expands to ten bytes under TwosComplement.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int order
        {
            get
            {
                if(__Hotfix0_get_order != null)
                {
                    return __Hotfix0_get_order(__Hotfix_xluaStateTable);
                }
                return _order;
            }
            set
            {
                if(__Hotfix0_set_order != null)
                {
                    __Hotfix0_set_order(__Hotfix_xluaStateTable, value);
                    return;
                }
                _order = value;
            }
        }

        /// <summary>
        /// Required int at tag 6. Tag numbers, not property order, decide how protobuf-net matches
        /// incoming fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = "usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
        /// Without the dtr hook, fields with tags outside 1 to 6 are kept in extensionObject, which
        /// is created only when createIfMissing is true.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if(dtr != null)
            {
                return dtr(__Hotfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


    }
}
