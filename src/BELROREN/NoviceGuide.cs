/*
 * Defines a protobuf-net data contract for one record of twenty-eight optional fields, each read
 * and written through a plain property over a private backing field with no validation. Integers
 * are encoded as signed varints, the single bool as a 0/1 varint, and the rest as length-prefixed
 * strings, with field numbers 1 to 28 fixing the wire layout. Each member's DefaultValue matches
 * its initial value, so fields left at zero, false or empty are skipped on write and read back as
 * those same defaults. Fields in the input that match no member are kept in an extension object,
 * so they survive a read and rewrite.
 */
using System;
namespace BELROREN
{
	/// <summary>
	/// The contract name sets the message name protobuf-net uses for this type, for example when
	/// generating a schema; the binary data carries only field numbers, never this name.
	/// </summary>
	[System.Serializable, ProtoBuf.ProtoContract(Name = @"NoviceGuide")]
	public class NoviceGuide : ProtoBuf.IExtensible
	{
		private int _unit;
		/// <summary>
		/// Because the default is 0, protobuf-net omits this field when it holds 0, so a reader
		/// cannot tell an explicit 0 from an absent field.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unit", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int unit
		{

			get { return _unit; }

			set { _unit = value; }
		}
		private int _id;
		/// <summary>
		/// TwosComplement writes plain varints: for field 2 the key byte is (2 &lt;&lt; 3) | 0 =
		/// 0x10, the value 300 then takes two bytes, and any negative value such as -1 is
		/// sign-extended to ten bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{

			get { return _id; }

			set { _id = value; }
		}
		private bool _force;
		/// <summary>
		/// Written as a one-byte varint 1 only when true; false matches the default and is left out
		/// entirely.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"force", DataFormat = ProtoBuf.DataFormat.Default)]
		public bool force
		{

			get { return _force; }

			set { _force = value; }
		}
		private int _type;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{

			get { return _type; }

			set { _type = value; }
		}
		/// <summary>
		/// Fields 5 and 6 follow the same zero-skipping rule as the other integers; the code places
		/// no range on them.
		/// </summary>
		private int _parma1;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"parma1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int parma1
		{

			get { return _parma1; }

			set { _parma1 = value; }
		}
		private int _parma2;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"parma2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int parma2
		{

			get { return _parma2; }

			set { _parma2 = value; }
		}
		private int _needLevel;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"needLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int needLevel
		{

			get { return _needLevel; }

			set { _needLevel = value; }
		}
		private int _expireLevel;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"expireLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int expireLevel
		{

			get { return _expireLevel; }

			set { _expireLevel = value; }
		}
		private int _finishType;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"finishType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int finishType
		{

			get { return _finishType; }

			set { _finishType = value; }
		}
		/// <summary>
		/// Any int, including negatives, is accepted and stored unchanged.
		/// </summary>
		private int _next;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"next", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int next
		{

			get { return _next; }

			set { _next = value; }
		}
		private int _nextEx;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nextEx", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int nextEx
		{

			get { return _nextEx; }

			set { _nextEx = value; }
		}
		private int _specialOperation;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"specialOperation", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int specialOperation
		{

			get { return _specialOperation; }

			set { _specialOperation = value; }
		}
		private int _triggerType;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"triggerType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int triggerType
		{

			get { return _triggerType; }

			set { _triggerType = value; }
		}
		/// <summary>
		/// String fields start as string.Empty, matching DefaultValue(""), so a record built in
		/// code and one read from data with the field absent both hold an empty string rather than
		/// null; the setter still accepts null.
		/// </summary>
		private string _triggerParam = string.Empty;
		/// <summary>
		/// The key byte for this length-delimited field is (14 &lt;&lt; 3) | 2 = 114, a single
		/// byte; the value follows as a UTF-8 byte count and the UTF-8 bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"triggerParam", DataFormat = ProtoBuf.DataFormat.Default)]
		public string triggerParam
		{

			get { return _triggerParam; }

			set { _triggerParam = value; }
		}
		private string _guideCondition = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"guideCondition", DataFormat = ProtoBuf.DataFormat.Default)]
		public string guideCondition
		{

			get { return _guideCondition; }

			set { _guideCondition = value; }
		}
		/// <summary>
		/// From field 16 on, the key no longer fits in one byte: (16 &lt;&lt; 3) | 2 = 130 exceeds
		/// 127, so each of these fields costs one extra byte on the wire.
		/// </summary>
		private string _taskCondition = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"taskCondition", DataFormat = ProtoBuf.DataFormat.Default)]
		public string taskCondition
		{

			get { return _taskCondition; }

			set { _taskCondition = value; }
		}
		private string _taskFinishCondition = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"taskFinishCondition", DataFormat = ProtoBuf.DataFormat.Default)]
		public string taskFinishCondition
		{

			get { return _taskFinishCondition; }

			set { _taskFinishCondition = value; }
		}
		private string _itemCondition = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"itemCondition", DataFormat = ProtoBuf.DataFormat.Default)]
		public string itemCondition
		{

			get { return _itemCondition; }

			set { _itemCondition = value; }
		}
		private string _itemTypeCondition = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"itemTypeCondition", DataFormat = ProtoBuf.DataFormat.Default)]
		public string itemTypeCondition
		{

			get { return _itemTypeCondition; }

			set { _itemTypeCondition = value; }
		}
		private string _petCondition = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"petCondition", DataFormat = ProtoBuf.DataFormat.Default)]
		public string petCondition
		{

			get { return _petCondition; }

			set { _petCondition = value; }
		}
		/// <summary>
		/// Strings are stored exactly as given; nothing in this class parses or checks their
		/// contents.
		/// </summary>
		private string _content = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"content", DataFormat = ProtoBuf.DataFormat.Default)]
		public string content
		{

			get { return _content; }

			set { _content = value; }
		}
		private string _contentEx1 = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"contentEx1", DataFormat = ProtoBuf.DataFormat.Default)]
		public string contentEx1
		{

			get { return _contentEx1; }

			set { _contentEx1 = value; }
		}
		private string _contentEx2 = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"contentEx2", DataFormat = ProtoBuf.DataFormat.Default)]
		public string contentEx2
		{

			get { return _contentEx2; }

			set { _contentEx2 = value; }
		}
		private string _sound = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"sound", DataFormat = ProtoBuf.DataFormat.Default)]
		public string sound
		{

			get { return _sound; }

			set { _sound = value; }
		}
		private string _target = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"target", DataFormat = ProtoBuf.DataFormat.Default)]
		public string target
		{

			get { return _target; }

			set { _target = value; }
		}
		/// <summary>
		/// Held as raw text; no conversion to numbers or vectors happens here.
		/// </summary>
		private string _fixPos = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"fixPos", DataFormat = ProtoBuf.DataFormat.Default)]
		public string fixPos
		{

			get { return _fixPos; }

			set { _fixPos = value; }
		}
		private string _cameraPos = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"cameraPos", DataFormat = ProtoBuf.DataFormat.Default)]
		public string cameraPos
		{

			get { return _cameraPos; }

			set { _cameraPos = value; }
		}
		/// <summary>
		/// Field 28 is the highest number in use; a new member needs an unused number, since
		/// reusing one would make older data decode into the wrong property.
		/// </summary>
		private string _cameraRot = string.Empty;
		[global::System.ComponentModel.DefaultValue("")]
		[ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"cameraRot", DataFormat = ProtoBuf.DataFormat.Default)]
		public string cameraRot
		{

			get { return _cameraRot; }

			set { _cameraRot = value; }
		}

		/// <summary>
		/// Null until protobuf-net needs it; it holds input fields whose numbers match none of 1 to
		/// 28, so they are written back out when this object is serialized again.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, so it is reachable only through IExtensible; passing
		/// the field by ref lets Extensible.GetExtensionObject create and store the extension on
		/// first use when createIfMissing is true.
		/// </summary>
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
