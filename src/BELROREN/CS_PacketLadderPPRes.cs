/*
 * Defines a protobuf-net message with eighteen tagged fields: the two required id fields, a
 * required bool named ready and a required res, then fourteen optional ints, strings, a bool and a
 * GAMEMODE. Required fields are always written. Each optional field is left off the wire when it
 * equals its declared default (0, false, an empty string, or LADDER_GAMEMODE_CLASSIC). The field
 * initializers give a reader that same value when the field is absent, so an absent field and a
 * default value cannot be told apart.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
	[Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketLadderPPRes")]
	public class CS_PacketLadderPPRes : ProtoBuf.IExtensible {
		private PacketID _id1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 {
			get { return _id1; }
			set { _id1 = value; }
		}
		private PacketID2 _id2;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 {
			get { return _id2; }
			set { _id2 = value; }
		}
		/// <summary>
		/// ready is required, so false is still written as a varint 0 rather than being omitted.
		/// </summary>
		private bool _ready;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ready", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool ready {
			get { return _ready; }
			set { _ready = value; }
		}
		private ret_error_code _res;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ret_error_code res {
			get { return _res; }
			set { _res = value; }
		}
		/// <summary>
		/// Unlike ready, ismaster is optional: false is not written, and a missing field reads back
		/// as false.
		/// </summary>
		private bool _ismaster;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"ismaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool ismaster {
			get { return _ismaster; }
			set { _ismaster = value; }
		}
		/// <summary>
		/// Optional ints in this class use TwosComplement, so a value of 0 is omitted and a
		/// negative value costs ten bytes. For example, usersn = 5 takes one tag byte plus one
		/// value byte.
		/// </summary>
		private int _usersn;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int usersn {
			get { return _usersn; }
			set { _usersn = value; }
		}
		/// <summary>
		/// String fields start as string.Empty to match their DefaultValue(""), so a new instance
		/// holds empty strings rather than null, and an empty value is not serialized.
		/// </summary>
		private string _nick = string.Empty;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string nick {
			get { return _nick; }
			set { _nick = value; }
		}
		private int _icon;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int icon {
			get { return _icon; }
			set { _icon = value; }
		}
		private string _head_url = string.Empty;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"head_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string head_url {
			get { return _head_url; }
			set { _head_url = value; }
		}
		private string _head_md5 = string.Empty;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"head_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string head_md5 {
			get { return _head_md5; }
			set { _head_md5 = value; }
		}
		private int _level;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level {
			get { return _level; }
			set { _level = value; }
		}
		private int _viplevel;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int viplevel {
			get { return _viplevel; }
			set { _viplevel = value; }
		}
		private int _ladderpoint;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"ladderpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ladderpoint {
			get { return _ladderpoint; }
			set { _ladderpoint = value; }
		}
		/// <summary>
		/// Peers match fields on the wire by tag number, not by Name, so renumbering channelno or
		/// roomno would break exchange with peers that use the current numbers.
		/// </summary>
		private int _channelno;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"channelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int channelno {
			get { return _channelno; }
			set { _channelno = value; }
		}
		private int _roomno;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roomno {
			get { return _roomno; }
			set { _roomno = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue both name LADDER_GAMEMODE_CLASSIC, so that mode is
		/// never sent and is what a reader gets when tag 16 is missing. Changing one without the
		/// other would make a sent classic mode decode as a different value.
		/// </summary>
		private GAMEMODE _gamemode = GAMEMODE.LADDER_GAMEMODE_CLASSIC;
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(GAMEMODE.LADDER_GAMEMODE_CLASSIC)]
		public GAMEMODE gamemode {
			get { return _gamemode; }
			set { _gamemode = value; }
		}
		private int _songid;
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"songid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int songid {
			get { return _songid; }
			set { _songid = value; }
		}
		private string _roompasswd = string.Empty;
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"roompasswd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roompasswd {
			get { return _roompasswd; }
			set { _roompasswd = value; }
		}
		/// <summary>
		/// Holds unknown fields seen while reading, created only when GetExtensionObject is called
		/// with createIfMissing set, so they survive a later write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
