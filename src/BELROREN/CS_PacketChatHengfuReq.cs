/*
 * Describes a request carrying an item code and a text body, serialized by protobuf-net as four
 * required fields tagged 1 to 4 in declaration order. Every property and the extension accessor
 * first check a static XLua delegate. If one is set, they pass the call and this object's Lua
 * state table to it instead of touching the private field. The constructor fills that state table
 * once, so hooks must be in place before an instance is created if they are to receive non-null
 * state.
 */
using System;
using ProtoBuf;
using XLua;
using System;
using UnityEngine;

using ProtoBuf;
namespace BELROREN

{
    [Serializable, ProtoContract(Name = @"CS_PacketChatHengfuReq")]
    public class CS_PacketChatHengfuReq : IExtensible

    {
        private PacketID _id1;

        private PacketID2 _id2;

        /// <summary>
        /// No initializer, so an unset item code is 0, and it is still sent because the member is
        /// required.
        /// </summary>
        private int _itemcode;

        private string _content;

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Set only by the constructor hook and null otherwise; all hooks of this instance receive
        /// it as their first argument.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        
        public CS_PacketChatHengfuReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // The hook receives this object before any property has been assigned, and its
                // return value becomes the state for every later hook call on it.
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
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
        /// <summary>
        /// TwosComplement writes the int as a raw varint. A negative item code therefore takes ten
        /// bytes on the wire, while a non-negative one takes one to five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get
            {
                if (__Hotfix0_get_itemcode != null)
                {
                    return __Hotfix0_get_itemcode.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _itemcode;
                }
            }
            set
            {
                if (__Hotfix0_set_itemcode != null)
                {
                    // With a setter hook the value goes only to the delegate, and _itemcode keeps
                    // whatever it held before.
                    __Hotfix0_set_itemcode.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _itemcode = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;
        /// <summary>
        /// Tag 4 holds the text as a length-prefixed UTF-8 string; renumbering it changes the wire
        /// format for both directions of encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get
            {
                if (__Hotfix0_get_content != null)
                {
                    return __Hotfix0_get_content.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _content;
                }
            }
            set
            {
                if (__Hotfix0_set_content != null)
                {
                    __Hotfix0_set_content.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _content = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;
        static XLua.__Gen_Hotfix_Delegate1072 dms;
        /// <summary>
        /// Lets protobuf-net store fields it does not recognise and write them back later. When
        /// set, the dms hook supplies the extension object instead of the lazily created
        /// extensionObject.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (dms != null)
            {
                return dms.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            else
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        
    }
    
}
