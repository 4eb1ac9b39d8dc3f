/*
 * Holds a request carrying a new nickname as a protobuf-net message with three required fields,
 * id1, id2 and newnick, each written even at its default. Every property reads and writes its own
 * private field unless the matching static XLua delegate is set. In that case the call goes to the
 * delegate along with the Lua table the constructor stored. protobuf-net reads and assigns members
 * through these properties, so an assigned delegate also decides what is encoded and where decoded
 * values end up.
 */
using System;
using ProtoBuf;
using XLua;
using System;
using UnityEngine;
using UnityEngine.UI;

using ProtoBuf;
namespace BELROREN

{
    [Serializable, ProtoContract(Name = @"CS_PacketChangeNickReq")]
    public class CS_PacketChangeNickReq : IExtensible

    {
        /// <summary>
        /// No initializer, so id1 starts at the enum's zero value; because the member is required,
        /// that zero is still sent if nothing assigns it.
        /// </summary>
        private PacketID _id1;

        private PacketID2 _id2;

        private string _newnick;

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Per-instance state passed as the first argument to every hook. Only the constructor
        /// assigns it, so it stays null if no constructor hook was set when this object was
        /// created, even if accessor hooks are set later.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        
        public CS_PacketChangeNickReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        /// <summary>
        /// Tag 1 with TwosComplement is encoded as a plain varint of the enum's integer value, with
        /// no zigzag step.
        /// </summary>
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
                // When a setter hook is present the private field is not written, so a getter
                // without its own hook keeps returning the earlier _id1.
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
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_newnick;
        /// <summary>
        /// Tag 3 carries the nickname as a length-prefixed UTF-8 string; changing the tag number
        /// changes the wire format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"newnick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string newnick
        {
            get
            {
                if (__Hotfix0_get_newnick != null)
                {
                    return __Hotfix0_get_newnick.Invoke(__Hotfix_xluaStateTable);
                }
                else
                {
                    return _newnick;
                }
            }
            set
            {
                if (__Hotfix0_set_newnick != null)
                {
                    __Hotfix0_set_newnick.Invoke(__Hotfix_xluaStateTable, value);
                }
                else
                {
                    _newnick = value;
                }
            }
        }
        
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_newnick;
        static XLua.__Gen_Hotfix_Delegate1072 dmu;
        /// <summary>
        /// Explicit IExtensible member that protobuf-net uses to keep fields it does not recognise.
        /// Without the dmu hook, Extensible.GetExtensionObject creates the store in extensionObject
        /// only when createIfMissing is true; otherwise it returns what is already there, possibly
        /// null.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (dmu != null)
            {
                return dmu.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            else
            {
                return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
            }
        }
        
    }
    
}
