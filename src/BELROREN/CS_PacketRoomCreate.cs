/*
 * Defines the room-creation request and its reply as protobuf-net contracts. A request carries two
 * required packet identifiers and twelve optional room settings. The reply carries the
 * identifiers, a required result code and, optionally, the room's details. An optional member
 * whose value equals its DefaultValue is not written, so a reader relies on its own starting value
 * for that field. The request's constructor sets its fields to those defaults for that reason.
 * Fields a reader does not know survive in each message's extension object.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.ComponentModel;

	[Serializable, ProtoContract(Name="CS_PacketRoomCreateReq")]
	public class CS_PacketRoomCreateReq : IExtensible
	{

		private PacketID _id1;
		private PacketID2 _id2;
		private string _roomname;
		private ROOMKIND _roomkind;
		private string _passwd;
		private int _stage;
		private bool _randstage;
		private int _musicid;
		private bool _randmusic;
		private int _musicdiff;
		private GAMEMODE _gamemode;
		private int _teammode;
		private bool _bigktv;
		private int _wutai;
		private IExtension extensionObject;

		/// <summary>
		/// Seeds the fields whose declared defaults are not the type's zero value, so that a field
		/// left off the wire still reads back correctly. Example: randmusic true equals its default
		/// and is skipped on write. A receiver built by this constructor still reads true, whereas
		/// a bool left at its zero value would read false.
		/// </summary>
		public CS_PacketRoomCreateReq()
		{
			// Empty rather than null so the value equals DefaultValue("") and is omitted on the
			// wire.
			this._roomname = string.Empty;
			this._passwd = string.Empty;
			this._randmusic = true;
			this._musicdiff = 1;
			this._gamemode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC;
		}

		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				return this._id1;
			}
			set
			{
				this._id1 = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				return this._id2;
			}
			set
			{
				this._id2 = value;
			}
		}

		[ProtoMember(3, IsRequired=false, Name="roomname", DataFormat=DataFormat.Default), DefaultValue("")]
		public string roomname
		{
			get
			{
				return this._roomname;
			}
			set
			{
				this._roomname = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="roomkind", DataFormat=DataFormat.TwosComplement), DefaultValue(ROOMKIND.ROOMKIND_NORMAL)]
		public ROOMKIND roomkind
		{
			get
			{
				return this._roomkind;
			}
			set
			{
				this._roomkind = value;
			}
		}

		/// <summary>
		/// Sent as a length-prefixed UTF-8 string; an empty password is not written at all.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="passwd", DataFormat=DataFormat.Default), DefaultValue("")]
		public string passwd
		{
			get
			{
				return this._passwd;
			}
			set
			{
				this._passwd = value;
			}
		}

		[ProtoMember(6, IsRequired=false, Name="stage", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int stage
		{
			get
			{
				return this._stage;
			}
			set
			{
				this._stage = value;
			}
		}

		[ProtoMember(7, IsRequired=false, Name="randstage", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool randstage
		{
			get
			{
				return this._randstage;
			}
			set
			{
				this._randstage = value;
			}
		}

		/// <summary>
		/// Written as a plain varint under TwosComplement, so a negative id would take ten bytes.
		/// </summary>
		[ProtoMember(8, IsRequired=false, Name="musicid", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int musicid
		{
			get
			{
				return this._musicid;
			}
			set
			{
				this._musicid = value;
			}
		}

		[ProtoMember(9, IsRequired=false, Name="randmusic", DataFormat=DataFormat.Default), DefaultValue(true)]
		public bool randmusic
		{
			get
			{
				return this._randmusic;
			}
			set
			{
				this._randmusic = value;
			}
		}

		/// <summary>
		/// A difficulty of 1 is omitted on write; any other value, 0 included, is sent.
		/// </summary>
		[ProtoMember(10, IsRequired=false, Name="musicdiff", DataFormat=DataFormat.TwosComplement), DefaultValue(1)]
		public int musicdiff
		{
			get
			{
				return this._musicdiff;
			}
			set
			{
				this._musicdiff = value;
			}
		}

		/// <summary>
		/// Matches the value set in the constructor, so classic mode needs no bytes on the wire.
		/// </summary>
		[ProtoMember(11, IsRequired=false, Name="gamemode", DataFormat=DataFormat.TwosComplement), DefaultValue(GAMEMODE.SINGLE_GAMEMODE_CLASSIC)]
		public GAMEMODE gamemode
		{
			get
			{
				return this._gamemode;
			}
			set
			{
				this._gamemode = value;
			}
		}

		[ProtoMember(12, IsRequired=false, Name="teammode", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int teammode
		{
			get
			{
				return this._teammode;
			}
			set
			{
				this._teammode = value;
			}
		}

		[ProtoMember(13, IsRequired=false, Name="bigktv", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool bigktv
		{
			get
			{
				return this._bigktv;
			}
			set
			{
				this._bigktv = value;
			}
		}

		[ProtoMember(14, IsRequired=false, Name="wutai", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int wutai
		{
			get
			{
				return this._wutai;
			}
			set
			{
				this._wutai = value;
			}
		}

		/// <summary>
		/// Gives protobuf-net the store for unknown fields, created in extensionObject on first use
		/// only when createIfMissing is true.
		/// </summary>
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Reply to the create request; res is always written, even when it holds the enum's zero
	/// value.
	/// </summary>
	[Serializable, ProtoContract(Name="CS_PacketRoomCreateRes")]
	public class CS_PacketRoomCreateRes : IExtensible
	{

		private PacketID _id1;
		private PacketID2 _id2;
		private ret_error_code _res;
		private PacketRoomInfo _roominfo;
		private IExtension extensionObject;

		public CS_PacketRoomCreateRes()
		{
		}

		[ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				return this._id1;
			}
			set
			{
				this._id1 = value;
			}
		}

		[ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				return this._id2;
			}
			set
			{
				this._id2 = value;
			}
		}

		[ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				return this._res;
			}
			set
			{
				this._res = value;
			}
		}

		/// <summary>
		/// A null roominfo is not written, and the constructor leaves the field null, so a reader
		/// gets null when no room details were sent.
		/// </summary>
		[ProtoMember(4, IsRequired=false, Name="roominfo", DataFormat=DataFormat.Default), DefaultValue((string) null)]
		public PacketRoomInfo roominfo
		{
			get
			{
				return this._roominfo;
			}
			set
			{
				this._roominfo = value;
			}
		}

		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
