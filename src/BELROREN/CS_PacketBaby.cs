/*
 * Declares protobuf-net message contracts for a baby feature: an info response, an adopt request
 * and response, and a feed request and response. In every class, tags 1 and 2 carry the two
 * packet-id enums, and the payload follows from tag 3. Each response repeats its request's fields
 * and adds a res code. List fields are created once in the constructor and exposed only through
 * getters, so deserialization fills the existing lists. Each class keeps an extension object so
 * that fields with tags it does not map can be kept.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
  
  [Serializable, ProtoContract(Name = @"CS_PacketBabyInfoRes")]
  public partial class CS_PacketBabyInfoRes : IExtensible
  {
		/// <summary>
		/// Creates all five lists up front so their getters never return null. protobuf-net fills
		/// get-only lists by adding to the existing instance. A repeated field missing from the
		/// wire therefore reads back as an empty list, not as null.
		/// </summary>
		public CS_PacketBabyInfoRes()
		{
			this._babyinfo = new List<BabyInfo>();
			this._babyinfo_callback = new List<BabyInfo>();
			this._itemcode = new List<int>();
			this._itemcnt = new List<int>();
			this._babyavatar = new List<BabyAvatar>();
		}

		/// <summary>
		/// Required, so id1 is written even when it holds the enum's zero value. A message without
		/// it fails to deserialize.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get; set; }

		private readonly List<BabyInfo> _babyinfo;
		[global::ProtoBuf.ProtoMember(3, Name = @"babyinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BabyInfo> babyinfo
		{
			get { return this._babyinfo; }
		}

		/// <summary>
		/// Holds the same BabyInfo type as tag 3, but under its own tag 4, so the two lists never
		/// mix on the wire.
		/// </summary>
		private readonly List<BabyInfo> _babyinfo_callback;
		[global::ProtoBuf.ProtoMember(4, Name = @"babyinfo_callback", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BabyInfo> babyinfo_callback
		{
			get { return this._babyinfo_callback; }
		}

		/// <summary>
		/// itemcode and itemcnt are independent repeated fields. Nothing in this class ties an
		/// index in one list to an index in the other.
		/// </summary>
		private readonly List<int> _itemcode;
		[global::ProtoBuf.ProtoMember(5, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> itemcode
		{
			get { return this._itemcode; }
		}

		private readonly List<int> _itemcnt;
		[global::ProtoBuf.ProtoMember(6, Name = @"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> itemcnt
		{
			get { return this._itemcnt; }
		}

		/// <summary>
		/// Optional with a default of 0, so a value of 0 is not written. A missing field reads back
		/// as 0, which means a receiver cannot tell "absent" from "zero".
		/// </summary>
		private int _taskcomplete_price;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"taskcomplete_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int taskcomplete_price
		{
			get { return this._taskcomplete_price; }
			set { this._taskcomplete_price = value; }
		}

		private readonly List<BabyAvatar> _babyavatar;
		[global::ProtoBuf.ProtoMember(8, Name = @"babyavatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BabyAvatar> babyavatar
		{
			get { return this._babyavatar; }
		}

		/// <summary>
		/// Starts null and is created by Extensible.GetExtensionObject only when createIfMissing is
		/// true. It keeps unrecognised tags read during deserialization so they can be written out
		/// again.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

  [Serializable, ProtoContract(Name = @"CS_PacketBabyAdoptReq")]
  public partial class CS_PacketBabyAdoptReq : IExtensible
  {
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get; set; }

		private GENDER _gender;
		/// <summary>
		/// Required. The request carries only the packet ids and this gender value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

  [Serializable, ProtoContract(Name = @"CS_PacketBabyAdoptRes")]
  public partial class CS_PacketBabyAdoptRes : IExtensible
  {
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get; set; }

		private GENDER _gender;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return this._gender; }
			set { this._gender = value; }
		}

		/// <summary>
		/// res is tag 4 here but tag 3 in CS_PacketBabyFeedRes. Tag numbers are per class, so a
		/// handler must use the right contract type for each message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res { get; set; }

		/// <summary>
		/// Optional with a null default: nothing is written when it is null. After reading a
		/// message without tag 5 it stays null, so callers must check it before use, for example
		/// when res reports a failure.
		/// </summary>
		private BabyInfo _babyinfo;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"babyinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public BabyInfo babyinfo
		{
			get { return this._babyinfo; }
			set { this._babyinfo = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}

  [Serializable, ProtoContract(Name = @"CS_PacketBabyFeedReq")]
	public partial class CS_PacketBabyFeedReq : IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get; set; }

		/// <summary>
		/// The feed request's payload is three required ints: babyid, itemcode and itemcnt. All
		/// three are always written, even when 0.
		/// </summary>
		private int _babyid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int babyid
		{
			get { return this._babyid; }
			set { this._babyid = value; }
		}

		private int _itemcode;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}

		private int _itemcnt;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcnt
		{
			get { return this._itemcnt; }
			set { this._itemcnt = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}


  [Serializable, ProtoContract(Name = @"CS_PacketBabyFeedRes")]
  public partial class CS_PacketBabyFeedRes : IExtensible
  {
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get; set; }

		/// <summary>
		/// Here res comes before the repeated request fields, which shifts them to tags 4–6, where
		/// the request uses tags 3–5.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res { get; set; }

		private int _babyid;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"babyid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int babyid
		{
			get { return this._babyid; }
			set { this._babyid = value; }
		}

		private int _itemcode;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcode
		{
			get { return this._itemcode; }
			set { this._itemcode = value; }
		}

		private int _itemcnt;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcnt
		{
			get { return this._itemcnt; }
			set { this._itemcnt = value; }
		}

		/// <summary>
		/// Optional with a default of 0, like addfeed. A 0 is left off the wire and is read back as
		/// 0.
		/// </summary>
		private int _feed;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"feed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int feed
		{
			get { return this._feed; }
			set { this._feed = value; }
		}

		/// <summary>
		/// Required auto-property between the two optional ints. It is always written, so a value
		/// of 0 is still sent explicitly.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn { get; set; }

		private int _addfeed;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"addfeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int addfeed
		{
			get { return this._addfeed; }
			set { this._addfeed = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		  => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
	}
}
