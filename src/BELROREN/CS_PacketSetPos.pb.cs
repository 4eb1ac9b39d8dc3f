/*
 * Defines a request and response pair for setting a position. The request carries two packet ids
 * plus x and y floats; the response carries the same ids plus a result code. Every field in both
 * is required, so protobuf-net writes all of them regardless of value. Each property routes
 * through a static Lua hook when one is set, passing the per-instance state table from the
 * constructor hook, and otherwise uses a backing field. The two classes keep separate hook fields,
 * so a hook installed on the request leaves the response unchanged.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using XLua;

namespace BELROREN
{
    /// <summary>
    /// The request holds the two coordinates; protobuf-net matches them by tags 3 and 4, not by
    /// property name.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketSetPosReq")]
    public class CS_PacketSetPosReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The state table exists only if the constructor hook was installed before this object was
        /// created.
        /// </summary>
        public CS_PacketSetPosReq() {if(_c__Hotfix0_ctor != null){ __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);}}
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if(__Hotfix0_get_id1 != null){ return __Hotfix0_get_id1(__Hotfix_xluaStateTable);}
            return _id1; }
            set { if(__Hotfix0_set_id1 != null){__Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;}
            _id1 = value;}
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if(__Hotfix0_get_id2 != null){ return __Hotfix0_get_id2(__Hotfix_xluaStateTable);}
            return _id2; }
            set { if(__Hotfix0_set_id2 != null){__Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;}
            _id2 = value;}
        }
        
        private float _pos_x;
        /// <summary>
        /// FixedSize writes each coordinate as a 4-byte fixed32 value, so every float costs the
        /// same on the wire whatever its magnitude.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pos_x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float pos_x
        {
            // The x and y properties are hooked separately; a hook on pos_x leaves pos_y reading
            // and writing its own field.
            get { if(__Hotfix0_get_pos_x != null){ return __Hotfix0_get_pos_x(__Hotfix_xluaStateTable);}
            return _pos_x; }
            set { if(__Hotfix0_set_pos_x != null){__Hotfix0_set_pos_x(__Hotfix_xluaStateTable, value); return;}
            _pos_x = value;}
        }
        
        private float _pos_y;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pos_y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float pos_y
        {
            get { if(__Hotfix0_get_pos_y != null){ return __Hotfix0_get_pos_y(__Hotfix_xluaStateTable);}
            return _pos_y; }
            set { if(__Hotfix0_set_pos_y != null){__Hotfix0_set_pos_y(__Hotfix_xluaStateTable, value); return;}
            _pos_y = value;}
        }
        
        /// <summary>
        /// This extension storage stays null until it is requested with createIfMissing set to
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { if(__Hotfix0_GetExtensionObject != null)return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// This state table is passed as the first argument to every hook in the request class.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
        /// <summary>
        /// The float hooks use Delegate79 for get and Delegate62 for set, separate from the types
        /// used for int and string properties elsewhere.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_pos_x = null;
        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_pos_x = null;
        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_pos_y = null;
        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_pos_y = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    }
    
    /// <summary>
    /// The response echoes the two packet ids and adds a result code; it carries no coordinates.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketSetPosRes")]
    public class CS_PacketSetPosRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// As with the request, this object receives a Lua state table only if the constructor hook
        /// was set before it was created.
        /// </summary>
        public CS_PacketSetPosRes() {if(_c__Hotfix0_ctor != null){ __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);}}
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if(__Hotfix0_get_id1 != null){ return __Hotfix0_get_id1(__Hotfix_xluaStateTable);}
            return _id1; }
            set { if(__Hotfix0_set_id1 != null){__Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;}
            _id1 = value;}
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if(__Hotfix0_get_id2 != null){ return __Hotfix0_get_id2(__Hotfix_xluaStateTable);}
            return _id2; }
            set { if(__Hotfix0_set_id2 != null){__Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;}
            _id2 = value;}
        }
        
        private ret_error_code _res;
        /// <summary>
        /// The result code is required, so it is written even when it holds the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { if(__Hotfix0_get_res != null){ return __Hotfix0_get_res(__Hotfix_xluaStateTable);}
            return _res; }
            set { if(__Hotfix0_set_res != null){__Hotfix0_set_res(__Hotfix_xluaStateTable, value); return;}
            _res = value;}
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// A Lua hook overrides the extension lookup; otherwise protobuf-net creates the object
        /// lazily in extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { if(__Hotfix0_GetExtensionObject != null)return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// This table is set only by the constructor hook and is null for objects created without
        /// it.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// These static hooks are separate from the request's, so rerouting a member on one class
        /// never changes the other.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
        private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    }
    
}
