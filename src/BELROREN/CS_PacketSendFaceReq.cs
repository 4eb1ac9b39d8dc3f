/*
 * A protobuf-net message with three required fields, id1, id2 and faceid. Each field's property
 * first checks a static xLua hotfix delegate; when that delegate is non-null, the property
 * forwards to it along with the instance's Lua state table, and otherwise it uses the private
 * backing field. The constructor gets that table from the constructor hook, so every hooked access
 * later relies on what was set at construction. Storage for unknown fields follows the same
 * hook-or-fallback path through GetExtensionObject.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;
using XLua;

namespace BELROREN
{
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name = "CS_PacketSendFaceReq")]
    public class CS_PacketSendFaceReq : global::ProtoBuf.IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _faceid;
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Per-instance Lua table returned by the constructor hook. It stays null if no constructor
        /// hook was present when the object was built, and every hooked accessor passes it as its
        /// first argument.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// Static hook slots, one for the constructor, one for each accessor and one for the
        /// extension lookup. All of them start null, so by default each member works on its own
        /// backing field.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_faceid = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_faceid = null;
        private static XLua.__Gen_Hotfix_Delegate1072 dts = null;


        public CS_PacketSendFaceReq()
        {
            if(_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Field number 1. IsRequired makes protobuf-net write it even when it holds its default
        /// value.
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
                // A hooked setter returns before _id1 is written, so the backing field keeps its
                // old value. If only the setter hook is present, the unhooked getter still reports
                // that old value.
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
        /// Field 3, encoded as a plain varint. For example, faceid = 5 takes one byte after its
        /// tag, but -1 takes ten, because TwosComplement sign-extends negatives to 64 bits instead
        /// of zigzag-encoding them.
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
        /// protobuf-net calls this to store and fetch fields it does not recognise. Without a hook,
        /// Extensible.GetExtensionObject creates extensionObject lazily when createIfMissing is
        /// true; otherwise it returns the field as it is, which may be null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if(dts != null)
            {
                return dts(__Hotfix_xluaStateTable, createIfMissing);
            }
            return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }


    }
}
