/*
 * Defines eight protobuf-net message contracts that are read from and written to the protobuf wire
 * format. They hold data only and contain no logic. Every class has an id1 of type PacketID at tag
 * 1 and an id2 of type PacketID2 at tag 2, and any further fields carry that message's payload.
 * Each class also keeps an extension object, which protobuf-net fills with tags it does not
 * recognise so they survive a read followed by a write. The classes do not reference each other
 * and share no state.
 */
using ProtoBuf;
using XLua;
using System.Collections.Generic;
using UnityEngine;
using System;

namespace BELROREN
{
	#region CS_PACKET_TYPE
	/// <summary>
	/// The contract Name is the message name protobuf-net uses for the schema. It matches the class
	/// name here, so renaming the class alone does not change that name.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CS_PacketRoomPosSpeedReq")]
	public class CS_PacketRoomPosSpeedReq : IExtensible
	{
		private PacketID _id1;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it holds the zero value, so
		/// both ids always appear on the wire. TwosComplement encodes the value as a plain varint:
		/// 0 to 127 take one byte, and a negative value takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// Stays null until protobuf-net meets an unknown tag while reading or asks for the store
		/// with createIfMissing true.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Hands the ref field to Extensible.GetExtensionObject, which creates the store only when
		/// createIfMissing is true. With false and nothing stored, it returns null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"CS_PacketRoomPosSpeedRes")]
	public class CS_PacketRoomPosSpeedRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// The property has no setter, so this one list lives as long as the object. protobuf-net
		/// fills it through the getter by adding each decoded sPosSpeed. Reading a second message
		/// into the same instance therefore appends to the earlier entries.
		/// </summary>
		private readonly List<sPosSpeed> _speeds = new List<sPosSpeed>();
		/// <summary>
		/// Not marked IsRequired: an empty list writes nothing for tag 3. A message with zero
		/// speeds decodes back to an empty list, never to null.
		/// </summary>
		[ProtoMember(3, Name = @"speeds", DataFormat = DataFormat.Default)]
		public List<sPosSpeed> speeds
		{
			get { return _speeds; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"CS_PacketRoomPushSwingReq")]
	public class CS_PacketRoomPushSwingReq : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// The tag number, not the declaration order, fixes where point sits on the wire. Tag 3
		/// must match the peer's schema.
		/// </summary>
		private int _point;
		[ProtoMember(3, IsRequired = true, Name = @"point", DataFormat = DataFormat.TwosComplement)]
		public int point
		{
			get { return _point; }
			set { _point = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"CS_PacketRoomPushSwingRes")]
	public class CS_PacketRoomPushSwingRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// res takes tag 3, which moves point to tag 4 and speed to tag 5, whereas point sits at
		/// tag 3 in the request. The two classes therefore cannot be decoded as each other.
		/// </summary>
		private ret_error_code _res;
		[ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get { return _res; }
			set { _res = value; }
		}
		private int _point;
		[ProtoMember(4, IsRequired = true, Name = @"point", DataFormat = DataFormat.TwosComplement)]
		public int point
		{
			get { return _point; }
			set { _point = value; }
		}
		/// <summary>
		/// speed is also an int varint and is always written, so a zero speed still costs its tag
		/// and one byte.
		/// </summary>
		private int _speed;
		[ProtoMember(5, IsRequired = true, Name = @"speed", DataFormat = DataFormat.TwosComplement)]
		public int speed
		{
			get { return _speed; }
			set { _speed = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"CS_PacketRoomPushWaterReq")]
	public class CS_PacketRoomPushWaterReq : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// op is at tag 3 here but at tag 4 in CS_PacketRoomPushWaterRes, because usersn takes tag
		/// 3 in that response.
		/// </summary>
		private int _op;
		[ProtoMember(3, IsRequired = true, Name = @"op", DataFormat = DataFormat.TwosComplement)]
		public int op
		{
			get { return _op; }
			set { _op = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"CS_PacketRoomPushWaterRes")]
	public class CS_PacketRoomPushWaterRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// A plain int sent as a varint. Because it is required, a zero usersn is written rather
		/// than omitted.
		/// </summary>
		private int _usersn;
		[ProtoMember(3, IsRequired = true, Name = @"usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get { return _usersn; }
			set { _usersn = value; }
		}
		private int _op;
		[ProtoMember(4, IsRequired = true, Name = @"op", DataFormat = DataFormat.TwosComplement)]
		public int op
		{
			get { return _op; }
			set { _op = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries preusersn and backusersn at tags 3 and 4 and a PANJUNG at tag 5. All three are
	/// required, so each is written even when it is zero.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CS_PacketRoomNotesSameTriggerRes")]
	public class CS_PacketRoomNotesSameTriggerRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private int _preusersn;
		[ProtoMember(3, IsRequired = true, Name = @"preusersn", DataFormat = DataFormat.TwosComplement)]
		public int preusersn
		{
			get { return _preusersn; }
			set { _preusersn = value; }
		}
		private int _backusersn;
		[ProtoMember(4, IsRequired = true, Name = @"backusersn", DataFormat = DataFormat.TwosComplement)]
		public int backusersn
		{
			get { return _backusersn; }
			set { _backusersn = value; }
		}
		/// <summary>
		/// Uses TwosComplement like the ids, so the field is sent as its integer value, not as a
		/// name.
		/// </summary>
		private PANJUNG _panding;
		[ProtoMember(5, IsRequired = true, Name = @"panding", DataFormat = DataFormat.TwosComplement)]
		public PANJUNG panding
		{
			get { return _panding; }
			set { _panding = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Only the two id fields are declared. Apart from any unknown tags kept in the extension
	/// object, a serialized instance carries nothing else.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CS_PacketKickRes")]
	public class CS_PacketKickRes : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Has the same shape as CS_PacketKickRes, with only id1 and id2. The request needs no other
	/// payload fields.
	/// </summary>
	[Serializable, ProtoContract(Name = @"CS_PacketBuyGrowReq")]
	public class CS_PacketBuyGrowReq : IExtensible
	{
		private PacketID _id1;
		[ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get { return _id2; }
			set { _id2 = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	#endregion
}
