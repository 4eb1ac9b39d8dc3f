/*
 * Defines protobuf-net message contracts for one friend-quest response and three ladder packets,
 * each a plain data holder with no logic beyond field access. Every message begins with the same
 * two required header fields, id1 and id2, at tags 1 and 2, followed by its own payload tags. The
 * serializer reads and writes the public properties by tag number, and the private fields only
 * back them. Each getter, setter and constructor carries the XLua Hotfix attribute, so those
 * bodies can be replaced by Lua code at runtime. Each class also keeps an extension object for
 * fields its contract does not declare.
 */
namespace BELROREN
{
    using pb = global::ProtoBuf;

    #region friend

    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketFriendQuestGetRes")]
    [global::System.Serializable]
    public partial class CS_PacketFriendQuestGetRes : pb::IExtensible
    {
        /// <summary>
        /// Backing store for the header pair that all four messages share; the properties at tags 1
        /// and 2 expose it to the serializer.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private int _id;
        /// <summary>
        /// Result code carried by this response; it holds the enum's zero value until it is set or
        /// read from the wire.
        /// </summary>
        private ret_error_code _res;
        /// <summary>
        /// Created on demand by protobuf-net's Extensible helper to hold tags met while reading
        /// that the contract does not list, so they can be written back out.
        /// </summary>
        private pb::IExtension extensionObject;

        #region lua
        private XLua.LuaTable __Hotfix_xluaStateTable;
        #endregion 

        /// <summary>
        /// Parameterless, which protobuf-net needs to create the instance before it fills the
        /// members; the Hotfix attribute lets Lua supply a body.
        /// </summary>
        [global::XLua.Hotfix]
        public CS_PacketFriendQuestGetRes()
        {
            
        }

        /// <summary>
        /// Required with twos-complement varint encoding, so the enum is written even at its
        /// default, and a negative value takes ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 { [global::XLua.Hotfix] get { return _id1; } [global::XLua.Hotfix] set { _id1 = value; } }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 { [global::XLua.Hotfix] get { return _id2; } [global::XLua.Hotfix] set { _id2 = value; } }

        /// <summary>
        /// A plain int at tag 3; like the other required members, it is emitted even when it is
        /// zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id { [global::XLua.Hotfix] get { return _id; } [global::XLua.Hotfix] set { _id = value; } }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res { [global::XLua.Hotfix] get { return _res; } [global::XLua.Hotfix] set { _res = value; } }

        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Passing the field by ref lets the helper store a newly made extension in it when
            // createIfMissing is true; with false it returns the current value, which may be null.
            return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    #endregion

    #region laddder

    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketLadderInfoReq")]
    [global::System.Serializable]
    public partial class CS_PacketLadderInfoReq : pb::IExtensible
    {
        /// <summary>
        /// This request carries only the header pair, so an instance left at its defaults still
        /// serializes both tags.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private pb::IExtension extensionObject;

        #region lua
        private XLua.LuaTable __Hotfix_xluaStateTable;
        #endregion 

        [global::XLua.Hotfix]
        public CS_PacketLadderInfoReq()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 { [global::XLua.Hotfix] get { return _id1; } [global::XLua.Hotfix] set { _id1 = value; } }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 { [global::XLua.Hotfix] get { return _id2; } [global::XLua.Hotfix] set { _id2 = value; } }

        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketLadderInfoRes")]
    [global::System.Serializable]
    public partial class CS_PacketLadderInfoRes : pb::IExtensible
    {

        #region lua
        private XLua.LuaTable __Hotfix_xluaStateTable;
        #endregion 


        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Readonly and created here, so the list is never null; protobuf-net fills a repeated
        /// field by adding to the list it gets from the getter, which is why there is no setter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LadderInfo> _curladderinfo = new global::System.Collections.Generic.List<LadderInfo>();
        private readonly global::System.Collections.Generic.List<LadderInfo> _lastladderinfo = new global::System.Collections.Generic.List<LadderInfo>();
        /// <summary>
        /// Follows the same pattern as the two LadderInfo lists: a message without tag 5 leaves
        /// this list empty rather than null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LadderRes> _ladderes = new global::System.Collections.Generic.List<LadderRes>();
        private int _mypoint;
        private int _myrank;
        private bool _isopen;
        private int _sec;
        /// <summary>
        /// Unlike the value-type fields, this starts as null until it is set or deserialized.
        /// </summary>
        private string _title;
        private pb::IExtension extensionObject;


        [global::XLua.Hotfix]
        public CS_PacketLadderInfoRes()
        {
            
        }
        
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 { [global::XLua.Hotfix] get { return _id1; } [global::XLua.Hotfix] set { _id1 = value; } }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 { [global::XLua.Hotfix] get { return _id2; } [global::XLua.Hotfix] set { _id2 = value; } }

        /// <summary>
        /// A repeated message field in Default format, so each LadderInfo is written as a nested,
        /// length-prefixed message; callers change the contents through the returned list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"curladderinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LadderInfo> curladderinfo { [global::XLua.Hotfix] get { return _curladderinfo; } }

        /// <summary>
        /// Uses the same element type as tag 3, so the two lists differ only by tag number on the
        /// wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"lastladderinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LadderInfo> lastladderinfo { [global::XLua.Hotfix] get { return _lastladderinfo; } }

        [global::ProtoBuf.ProtoMember(5, Name = @"ladderes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LadderRes> ladderes { [global::XLua.Hotfix] get { return _ladderes; } }


        /// <summary>
        /// Tags 6 to 10 are required scalars that follow the three repeated lists.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"mypoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mypoint { [global::XLua.Hotfix] get { return _mypoint; } [global::XLua.Hotfix] set { _mypoint = value; } }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"myrank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int myrank { [global::XLua.Hotfix] get { return _myrank; } [global::XLua.Hotfix] set { _myrank = value; } }

        /// <summary>
        /// A bool in Default format is written as a varint of 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"isopen", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isopen { [global::XLua.Hotfix] get { return _isopen; } [global::XLua.Hotfix] set { _isopen = value; } }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sec { [global::XLua.Hotfix] get { return _sec; } [global::XLua.Hotfix] set { _sec = value; } }

        /// <summary>
        /// Written as length-prefixed UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title { [global::XLua.Hotfix] get { return _title; } [global::XLua.Hotfix] set { _title = value; } }

        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketLadderPPReq")]
    [global::System.Serializable]
    public partial class CS_PacketLadderPPReq : pb::IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// The only payload of this request, carried at tag 3 after the header pair.
        /// </summary>
        private bool _ready;
        private pb::IExtension extensionObject;

        #region lua
        private XLua.LuaTable __Hotfix_xluaStateTable;
        #endregion 

        [global::XLua.Hotfix]
        public CS_PacketLadderPPReq()
        {
            
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1 { [global::XLua.Hotfix] get { return _id1; } [global::XLua.Hotfix] set { _id1 = value; } }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2 { [global::XLua.Hotfix] get { return _id2; } [global::XLua.Hotfix] set { _id2 = value; } }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ready { [global::XLua.Hotfix] get { return _ready; } [global::XLua.Hotfix] set { _ready = value; } }

        pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Uses the same on-demand extension lookup as the other three messages.
            return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    #endregion
}
