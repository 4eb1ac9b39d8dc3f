/*
 * Defines a protobuf-net message of 32 public properties, each storing exactly what its setter
 * receives and mapped to wire tags 1 through 32. Data moves only through these properties: the
 * serializer reads and writes them by tag, and no code here checks or transforms a value. Every
 * member is marked IsRequired, so on writing, protobuf-net emits each field even when it holds its
 * default, such as 0 or false. An extension store keeps unrecognised fields so they survive a
 * read-then-write round trip.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	
	
	/// <summary>
	/// The ProtoContract Name is the message name protobuf-net reports, for example in a generated
	/// schema. Serializable also marks the type for .NET runtime serialization of its private
	/// fields.
	/// </summary>
	[Serializable, ProtoContract(Name="GrowTaskInfo")]
	public class GrowTaskInfo : IExtensible
	{
		/// <summary>
		/// These backing fields are plain storage. Nothing initialises them, so an instance not yet
		/// filled holds 0, false, null or the enum's zero value.
		/// </summary>
		private int _id;
		private int _tasktype;
		private int _preid;
		private int _needlevel;
		private int _songid;
		private int _songmode;
		private int _songdiff;
		private int _songspeed;
		private int _songlevel;
		/// <summary>
		/// This enum-typed field goes on the wire as its underlying integer value, using the same
		/// varint encoding as the int members.
		/// </summary>
		private RANK_PANDING _panding;
		private int _score;
		private int _miss;
		private int _perfect;
		private int _maxcombo;
		private bool _win;
		private int _playercnt;
		private int _othergendercnt;
		private int _times;
		private int _playerlevel;
		private int _charmlevel;
		private int _poplevel;
		private int _star;
		private int _goal;
		private string _title;
		private string _content;
		private int _maleid;
		private int _femaleid;
		private int _itemcnt;
		private int _maleid2;
		private int _femaleid2;
		private int _itemcnt2;
		private int _traceid;
		/// <summary>
		/// Holds wire fields whose tags match no member. It stays null until GetExtensionObject is
		/// asked to create it.
		/// </summary>
		private IExtension extensionObject;
		
		/// <summary>
		/// The first argument is the wire tag. Renumbering a member makes previously written data
		/// land in another property or in the extension store. TwosComplement writes a plain
		/// varint, so 5 takes one byte, 300 takes two, and any negative value takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
			}
		}

		
		[ProtoMember(2, IsRequired=true, Name="tasktype", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int tasktype
		{
			get
			{
				return this._tasktype;
			}
			set
			{
				this._tasktype = value;
			}
		}

		
		[ProtoMember(3, IsRequired=true, Name="preid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int preid
		{
			get
			{
				return this._preid;
			}
			set
			{
				this._preid = value;
			}
		}

		
		[ProtoMember(4, IsRequired=true, Name="needlevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int needlevel
		{
			get
			{
				return this._needlevel;
			}
			set
			{
				this._needlevel = value;
			}
		}

		
		[ProtoMember(5, IsRequired=true, Name="songid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int songid
		{
			get
			{
				return this._songid;
			}
			set
			{
				this._songid = value;
			}
		}

		
		[ProtoMember(6, IsRequired=true, Name="songmode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int songmode
		{
			get
			{
				return this._songmode;
			}
			set
			{
				this._songmode = value;
			}
		}

		
		[ProtoMember(7, IsRequired=true, Name="songdiff", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int songdiff
		{
			get
			{
				return this._songdiff;
			}
			set
			{
				this._songdiff = value;
			}
		}

		
		[ProtoMember(8, IsRequired=true, Name="songspeed", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int songspeed
		{
			get
			{
				return this._songspeed;
			}
			set
			{
				this._songspeed = value;
			}
		}

		
		[ProtoMember(9, IsRequired=true, Name="songlevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int songlevel
		{
			get
			{
				return this._songlevel;
			}
			set
			{
				this._songlevel = value;
			}
		}

		
		/// <summary>
		/// The enum uses the same varint rules as the int members, so a negative underlying value
		/// also costs ten bytes.
		/// </summary>
		[ProtoMember(10, IsRequired=true, Name="panding", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public RANK_PANDING panding
		{
			get
			{
				return this._panding;
			}
			set
			{
				this._panding = value;
			}
		}

		
		[ProtoMember(11, IsRequired=true, Name="score", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get
			{
				return this._score;
			}
			set
			{
				this._score = value;
			}
		}

		
		[ProtoMember(12, IsRequired=true, Name="miss", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int miss
		{
			get
			{
				return this._miss;
			}
			set
			{
				this._miss = value;
			}
		}

		
		[ProtoMember(13, IsRequired=true, Name="perfect", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int perfect
		{
			get
			{
				return this._perfect;
			}
			set
			{
				this._perfect = value;
			}
		}

		
		[ProtoMember(14, IsRequired=true, Name="maxcombo", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxcombo
		{
			get
			{
				return this._maxcombo;
			}
			set
			{
				this._maxcombo = value;
			}
		}

		
		/// <summary>
		/// The Default format writes a bool as a one-byte varint, 0 or 1.
		/// </summary>
		[ProtoMember(15, IsRequired=true, Name="win", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public bool win
		{
			get
			{
				return this._win;
			}
			set
			{
				this._win = value;
			}
		}

		
		[ProtoMember(16, IsRequired=true, Name="playercnt", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int playercnt
		{
			get
			{
				return this._playercnt;
			}
			set
			{
				this._playercnt = value;
			}
		}

		
		[ProtoMember(17, IsRequired=true, Name="othergendercnt", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int othergendercnt
		{
			get
			{
				return this._othergendercnt;
			}
			set
			{
				this._othergendercnt = value;
			}
		}

		
		[ProtoMember(18, IsRequired=true, Name="times", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int times
		{
			get
			{
				return this._times;
			}
			set
			{
				this._times = value;
			}
		}

		
		[ProtoMember(19, IsRequired=true, Name="playerlevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int playerlevel
		{
			get
			{
				return this._playerlevel;
			}
			set
			{
				this._playerlevel = value;
			}
		}

		
		[ProtoMember(20, IsRequired=true, Name="charmlevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int charmlevel
		{
			get
			{
				return this._charmlevel;
			}
			set
			{
				this._charmlevel = value;
			}
		}

		
		[ProtoMember(21, IsRequired=true, Name="poplevel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int poplevel
		{
			get
			{
				return this._poplevel;
			}
			set
			{
				this._poplevel = value;
			}
		}

		
		[ProtoMember(22, IsRequired=true, Name="star", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int star
		{
			get
			{
				return this._star;
			}
			set
			{
				this._star = value;
			}
		}

		
		[ProtoMember(23, IsRequired=true, Name="goal", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int goal
		{
			get
			{
				return this._goal;
			}
			set
			{
				this._goal = value;
			}
		}

		
		/// <summary>
		/// The Default format writes a string as a length prefix followed by its UTF-8 bytes.
		/// </summary>
		[ProtoMember(24, IsRequired=true, Name="title", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
			}
		}

		
		[ProtoMember(25, IsRequired=true, Name="content", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get
			{
				return this._content;
			}
			set
			{
				this._content = value;
			}
		}

		
		[ProtoMember(26, IsRequired=true, Name="maleid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int maleid
		{
			get
			{
				return this._maleid;
			}
			set
			{
				this._maleid = value;
			}
		}

		
		[ProtoMember(27, IsRequired=true, Name="femaleid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int femaleid
		{
			get
			{
				return this._femaleid;
			}
			set
			{
				this._femaleid = value;
			}
		}

		
		[ProtoMember(28, IsRequired=true, Name="itemcnt", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcnt
		{
			get
			{
				return this._itemcnt;
			}
			set
			{
				this._itemcnt = value;
			}
		}

		
		[ProtoMember(29, IsRequired=true, Name="maleid2", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int maleid2
		{
			get
			{
				return this._maleid2;
			}
			set
			{
				this._maleid2 = value;
			}
		}

		
		[ProtoMember(30, IsRequired=true, Name="femaleid2", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int femaleid2
		{
			get
			{
				return this._femaleid2;
			}
			set
			{
				this._femaleid2 = value;
			}
		}

		
		[ProtoMember(31, IsRequired=true, Name="itemcnt2", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcnt2
		{
			get
			{
				return this._itemcnt2;
			}
			set
			{
				this._itemcnt2 = value;
			}
		}

		
		/// <summary>
		/// Tag 32 is the highest in use. A new member needs an unused tag, for example 33, so
		/// existing tags keep their meaning for stored data.
		/// </summary>
		[ProtoMember(32, IsRequired=true, Name="traceid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int traceid
		{
			get
			{
				return this._traceid;
			}
			set
			{
				this._traceid = value;
			}
		}
		/// <summary>
		/// Explicit IExtensible implementation that protobuf-net calls. With createIfMissing true,
		/// Extensible.GetExtensionObject creates the storage on first use and assigns it to
		/// extensionObject through the ref, so later calls reuse it. With false, it returns
		/// whatever is already stored, which may be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
