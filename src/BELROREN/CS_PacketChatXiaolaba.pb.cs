/*
 * Defines a request message carrying two packet ids, a content string and an int type. All four
 * fields are required, so protobuf-net writes each one whatever its value. Each property hands its
 * get or set to a static Lua hook when one is installed, passing the state table returned by the
 * constructor hook; otherwise it uses its backing field.
 */
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using XLua;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketChatXiaolabaReq")]
    public class CS_PacketChatXiaolabaReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor hook must already be installed when the object is created, or the state
        /// table stays null for this object's whole life.
        /// </summary>
        public CS_PacketChatXiaolabaReq() {if(_c__Hotfix0_ctor != null){ __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);}}
        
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
        
        /// <summary>
        /// Unlike the strings in the guild chat response, content has no initializer, so it starts
        /// null until something assigns it.
        /// </summary>
        private string _content;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { if(__Hotfix0_get_content != null){ return __Hotfix0_get_content(__Hotfix_xluaStateTable);}
            return _content; }
            set { if(__Hotfix0_set_content != null){__Hotfix0_set_content(__Hotfix_xluaStateTable, value); return;}
            _content = value;}
        }
        
        /// <summary>
        /// Here type is required, whereas the guild chat response marks type optional with a
        /// default of 0. This request therefore always carries the tag, even when the value is 0.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { if(__Hotfix0_get_type != null){ return __Hotfix0_get_type(__Hotfix_xluaStateTable);}
            return _type; }
            set { if(__Hotfix0_set_type != null){__Hotfix0_set_type(__Hotfix_xluaStateTable, value); return;}
            _type = value;}
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With a hook set, Lua returns the extension object; otherwise protobuf-net creates it
        /// lazily in extensionObject, and only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { if(__Hotfix0_GetExtensionObject != null)return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
        /// <summary>
        /// This state table is set only by the constructor hook and is passed to every other hook
        /// below.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// These static hooks belong to this class alone, so assigning one affects every request
        /// object but no other message type.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content = null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content = null;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_type = null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_type = null;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    }
    
}
