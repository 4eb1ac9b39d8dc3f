/*
 * Declares protobuf-net message contracts for moving a channel location, room-entry notices,
 * invites, and user and room lists. Each class pairs private backing fields with properties whose
 * ProtoMember attributes set the wire tag, the required flag and the encoding. In every class, id1
 * and id2 take tags 1 and 2 and are required, ahead of the message's own payload. protobuf-net
 * does the reading and writing from these attributes, and the classes hold no logic or shared
 * state. Each one implements IExtensible, so fields the contract does not declare survive a read
 * followed by a write.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System.Collections.Generic;

	/// <summary>
	/// The Name on ProtoContract is the message name protobuf-net uses, for example when it
	/// generates a schema. Serializable also marks the type for .NET runtime serialization, which
	/// is separate from the protobuf encoding.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketChangeLocationRes")]
	[global::System.Serializable]
	public class CS_PacketChangeLocationRes : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// The backing fields hold plain values; the properties add no checks. Nested messages such
        /// as baseinfo and guildinfo can stay null until the caller assigns them.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        private PacketBaseInfo _baseinfo;
        private PacketGuildInfo _guildinfo;
        private LOCATION _location;
        private int _roomno = default(int);
        /// <summary>
        /// TwosComplement writes the enum as a plain varint. Field 1 with wire type 0 gets the tag
        /// byte (1&lt;&lt;3)|0 = 0x08, followed by the value's varint bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// DataFormat.Default on a nested contract writes it as a length-prefixed sub-message, wire
        /// type 2. For tag 3 the key byte is (3&lt;&lt;3)|2 = 0x1A, then the byte length, then the
        /// inner fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"baseinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PacketBaseInfo baseinfo
        {
            get { return _baseinfo; }
            set { _baseinfo = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"guildinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PacketGuildInfo guildinfo
        {
            get { return _guildinfo; }
            set { _guildinfo = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public LOCATION location
        {
            get { return _location; }
            set { _location = value; }
        }
        /// <summary>
        /// roomno is the only optional field in this message, and its DefaultValue is 0.
        /// protobuf-net skips the field when it equals that default, so 0 is never put on the wire
        /// and a message without it reads back as 0. For example, roomno = 5 is written as 0x30
        /// ((6&lt;&lt;3)|0) then 0x05, while roomno = 0 adds no bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomno
        {
            get { return _roomno; }
            set { _roomno = value; }
        }
		/// <summary>
		/// Unknown-field storage for IExtensible starts out null. Extensible.GetExtensionObject
		/// creates it only when createIfMissing is true, which happens when the deserializer meets
		/// a tag this contract does not declare. Unknown fields are stored here and written back on
		/// reserialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	/// <summary>
	/// Pairs a slot index with the user info for that slot. Both are required, so protobuf-net
	/// writes them even when slotidx is 0.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketEnterRoomNoticeRes")]
	[global::System.Serializable]
	public class CS_PacketEnterRoomNoticeRes : global::ProtoBuf.IExtensible
	{
        private PacketID _id1;
        private PacketID2 _id2;
        private int _slotidx;
        private PacketSlotUserInfo _userinfo;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"slotidx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int slotidx
        {
            get { return _slotidx; }
            set { _slotidx = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"userinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PacketSlotUserInfo userinfo
        {
            get { return _userinfo; }
            set { _userinfo = value; }
        }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	/// <summary>
	/// Carries a repeated list of targetsn values after the two id fields.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketInviteReq")]
	[global::System.Serializable]
	public class CS_PacketInviteReq : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// The list is readonly and created with the object, and its property has no setter.
        /// protobuf-net therefore appends decoded items to this existing instance rather than
        /// replacing it, and callers fill it with Add. The list is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _targetsn = new global::System.Collections.Generic.List<int>();
        private PacketID _id1;
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Not marked IsPacked, so each element is written with its own key and varint. For
        /// example, [7, 9, 12] becomes three separate tag-3 entries: 0x18 07, 0x18 09, 0x18 0C. An
        /// empty list writes nothing, and a message without tag 3 reads back as an empty list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> targetsn
        {
            get { return _targetsn; }
        }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	/// <summary>
	/// Wire order follows the tag numbers, not the order of declaration. channelno is tag 3 and
	/// roominfo is tag 4, even though _roominfo is declared first among the fields.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketInviteRes")]
	[global::System.Serializable]
	public class CS_PacketInviteRes : global::ProtoBuf.IExtensible
	{
        private PacketID _id1;
        private PacketID2 _id2;
        private PacketRoomInfo _roominfo;
        /// <summary>
        /// Because channelno is required, it is written even when it is 0, unlike an optional field
        /// with a DefaultValue.
        /// </summary>
        private int _channelno;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"channelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int channelno
        {
            get { return _channelno; }
            set { _channelno = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"roominfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PacketRoomInfo roominfo
        {
            get { return _roominfo; }
            set { _roominfo = value; }
        }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// Has no payload beyond id1 and id2. The message type and routing come only from those two
	/// values.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketUserlistReq")]
	[global::System.Serializable]
	public class CS_PacketUserlistReq : global::ProtoBuf.IExtensible
	{
        private PacketID _id1;
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	/// <summary>
	/// The reply pairs with CS_PacketUserlistReq and holds a repeated list of UserListInfo entries
	/// under tag 3.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketUserlistRes")]
	[global::System.Serializable]
	public class CS_PacketUserlistRes : global::ProtoBuf.IExtensible
	{
        /// <summary>
        /// As with the other getter-only lists, deserialization adds to this list. Reading into an
        /// instance that already holds entries keeps the old entries ahead of the new ones.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UserListInfo> _userinfo = new global::System.Collections.Generic.List<UserListInfo>();
        private PacketID _id1;
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Each UserListInfo is written as its own length-prefixed sub-message under key 0x1A.
        /// There is one entry per list element, and an empty list produces no tag-3 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"userinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<UserListInfo> userinfo
        {
            get { return _userinfo; }
        }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// Asks for rooms of one ROOMKIND.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomlistReq")]
	[global::System.Serializable]
	public class CS_PacketRoomlistReq : global::ProtoBuf.IExtensible
	{
        private PacketID _id1;
        private PacketID2 _id2;
        private ROOMKIND _roomkind;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// roomkind is required and varint-encoded like id1 and id2. It is written even when it
        /// holds the enum's zero value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"roomkind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ROOMKIND roomkind
        {
            get { return _roomkind; }
            set { _roomkind = value; }
        }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
	/// <summary>
	/// The reply holds the rooms as a repeated list of PacketRoomInfo under tag 3. PacketRoomInfo
	/// is the same contract that CS_PacketInviteRes carries singly under tag 4.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomlistRes")]
	[global::System.Serializable]
	public class CS_PacketRoomlistRes : global::ProtoBuf.IExtensible
	{
        private readonly global::System.Collections.Generic.List<PacketRoomInfo> _roominfo = new global::System.Collections.Generic.List<PacketRoomInfo>();
        private PacketID _id1;
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Each room is its own length-prefixed sub-message. The order of the list is the order on
        /// the wire, and decoded rooms are appended to _roominfo in the order received.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"roominfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<PacketRoomInfo> roominfo
        {
            get { return _roominfo; }
        }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
