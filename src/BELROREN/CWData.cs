/*
 * Defines five protobuf-net message types whose properties can each be redirected to Lua hotfix
 * hooks. Every class pairs a private backing field with a public property that carries a
 * ProtoMember tag. protobuf-net reads and writes through those properties, so serialization,
 * deserialization and ordinary code all pass through the same accessor. Each accessor first checks
 * a static delegate slot for its member. If the slot is set, the call goes to it along with the
 * instance's LuaTable and the backing field is bypassed; otherwise the field is used directly.
 * Wire fields with undeclared tags are kept in a per-instance extension object reached through
 * IExtensible.
 */
namespace BELROREN
{
	using pb = global::ProtoBuf;
	using global::System;
	using global::System.Collections;
	using global::System.IO;
	using global::System.ComponentModel;
	using global::System.Threading;
	using global::System.Runtime.CompilerServices;
	using global::UnityEngine;
	using global::XLua;
	using global::System.Collections.Generic;
	using global::System.Reflection;
	/// <summary>
	/// Holds fifteen int and float settings under tags 1 through 15. Because no tag exceeds 15,
	/// every field key fits in one byte. For example, tag 15 with the fixed32 wire type 5 gives (15
	/// &lt;&lt; 3) | 5 = 125, while a tag of 16 would need a two-byte key.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reverb")]
	public class Reverb : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// With no string fields, the constructor only consults the constructor hook. If that hook
		/// is null when the object is built, __Hotfix_xluaStateTable stays null for the object's
		/// whole life, and any property hook assigned later receives a null table for this
		/// instance.
		/// </summary>
		public Reverb() {if (_c__Hotfix0_ctor != null)
{__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);}}
		private int _id;
		/// <summary>
		/// TwosComplement writes the int as a plain varint: id = 5 encodes as key 0x08 (tag 1, wire
		/// type 0) followed by 0x05. A negative id is sign-extended to 64 bits and takes ten bytes.
		/// With DefaultValue(0), the field is omitted when id is 0, so a reader cannot tell an
		/// explicit 0 from an absent field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			// When the getter hook is set, its result is returned as is and _id is never read, so
			// a value stored in _id earlier stays invisible until the hook is cleared.
			get { if (__Hotfix0_get_id!=null) return __Hotfix0_get_id(__Hotfix_xluaStateTable); return _id; }
			// The setter hook replaces the assignment entirely and leaves _id unchanged. Because
			// protobuf-net deserializes through this setter, incoming data reaches only the hook
			// while it is set.
			set { if (__Hotfix0_set_id != null) { __Hotfix0_set_id(__Hotfix_xluaStateTable, value); return; }_id = value; }
		}
		private float _dry_level;
		/// <summary>
		/// FixedSize writes the float as four little-endian bytes after key 0x15, which is (2
		/// &lt;&lt; 3) | 5. A value of 0.0 equals the DefaultValue and is skipped on write.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dry_level", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float dry_level
		{
			get { if (__Hotfix0_get_dry_level!=null) return __Hotfix0_get_dry_level(__Hotfix_xluaStateTable); return _dry_level; }
			set { if (__Hotfix0_set_dry_level != null) { __Hotfix0_set_dry_level(__Hotfix_xluaStateTable, value); return; }_dry_level = value; }
		}
		private float _room;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"room", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float room
		{
			get { if (__Hotfix0_get_room!=null) return __Hotfix0_get_room(__Hotfix_xluaStateTable); return _room; }
			set { if (__Hotfix0_set_room != null) { __Hotfix0_set_room(__Hotfix_xluaStateTable, value); return; }_room = value; }
		}
		private float _room_HF;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"room_HF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float room_HF
		{
			get { if (__Hotfix0_get_room_HF!=null) return __Hotfix0_get_room_HF(__Hotfix_xluaStateTable); return _room_HF; }
			set { if (__Hotfix0_set_room_HF != null) { __Hotfix0_set_room_HF(__Hotfix_xluaStateTable, value); return; }_room_HF = value; }
		}
		private float _decay_time;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"decay_time", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float decay_time
		{
			get { if (__Hotfix0_get_decay_time!=null) return __Hotfix0_get_decay_time(__Hotfix_xluaStateTable); return _decay_time; }
			set { if (__Hotfix0_set_decay_time != null) { __Hotfix0_set_decay_time(__Hotfix_xluaStateTable, value); return; }_decay_time = value; }
		}
		private float _decay_HFradio;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"decay_HFradio", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float decay_HFradio
		{
			get { if (__Hotfix0_get_decay_HFradio!=null) return __Hotfix0_get_decay_HFradio(__Hotfix_xluaStateTable); return _decay_HFradio; }
			set { if (__Hotfix0_set_decay_HFradio != null) { __Hotfix0_set_decay_HFradio(__Hotfix_xluaStateTable, value); return; }_decay_HFradio = value; }
		}
		private float _reflections;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reflections", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float reflections
		{
			get { if (__Hotfix0_get_reflections!=null) return __Hotfix0_get_reflections(__Hotfix_xluaStateTable); return _reflections; }
			set { if (__Hotfix0_set_reflections != null) { __Hotfix0_set_reflections(__Hotfix_xluaStateTable, value); return; }_reflections = value; }
		}
		private float _reflections_delay;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"reflections_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float reflections_delay
		{
			get { if (__Hotfix0_get_reflections_delay!=null) return __Hotfix0_get_reflections_delay(__Hotfix_xluaStateTable); return _reflections_delay; }
			set { if (__Hotfix0_set_reflections_delay != null) { __Hotfix0_set_reflections_delay(__Hotfix_xluaStateTable, value); return; }_reflections_delay = value; }
		}
		private float _reverb;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reverb", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float reverb
		{
			get { if (__Hotfix0_get_reverb!=null) return __Hotfix0_get_reverb(__Hotfix_xluaStateTable); return _reverb; }
			set { if (__Hotfix0_set_reverb != null) { __Hotfix0_set_reverb(__Hotfix_xluaStateTable, value); return; }_reverb = value; }
		}
		private float _reverb_delay;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reverb_delay", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float reverb_delay
		{
			get { if (__Hotfix0_get_reverb_delay!=null) return __Hotfix0_get_reverb_delay(__Hotfix_xluaStateTable); return _reverb_delay; }
			set { if (__Hotfix0_set_reverb_delay != null) { __Hotfix0_set_reverb_delay(__Hotfix_xluaStateTable, value); return; }_reverb_delay = value; }
		}
		private float _diffusion;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"diffusion", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float diffusion
		{
			get { if (__Hotfix0_get_diffusion!=null) return __Hotfix0_get_diffusion(__Hotfix_xluaStateTable); return _diffusion; }
			// Like every Reverb float, diffusion has no range check: when no hook is set, any
			// float, including negative values or NaN, is stored and serialized unchanged.
			set { if (__Hotfix0_set_diffusion != null) { __Hotfix0_set_diffusion(__Hotfix_xluaStateTable, value); return; }_diffusion = value; }
		}
		private float _density;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"density", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float density
		{
			get { if (__Hotfix0_get_density!=null) return __Hotfix0_get_density(__Hotfix_xluaStateTable); return _density; }
			set { if (__Hotfix0_set_density != null) { __Hotfix0_set_density(__Hotfix_xluaStateTable, value); return; }_density = value; }
		}
		private float _HF_reference;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"HF_reference", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float HF_reference
		{
			get { if (__Hotfix0_get_HF_reference!=null) return __Hotfix0_get_HF_reference(__Hotfix_xluaStateTable); return _HF_reference; }
			set { if (__Hotfix0_set_HF_reference != null) { __Hotfix0_set_HF_reference(__Hotfix_xluaStateTable, value); return; }_HF_reference = value; }
		}
		private float _room_LF;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"room_LF", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float room_LF
		{
			get { if (__Hotfix0_get_room_LF!=null) return __Hotfix0_get_room_LF(__Hotfix_xluaStateTable); return _room_LF; }
			set { if (__Hotfix0_set_room_LF != null) { __Hotfix0_set_room_LF(__Hotfix_xluaStateTable, value); return; }_room_LF = value; }
		}
		private float _LF_reference;
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"LF_reference", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue(default(float))]
		public float LF_reference
		{
			get { if (__Hotfix0_get_LF_reference!=null) return __Hotfix0_get_LF_reference(__Hotfix_xluaStateTable); return _LF_reference; }
			set { if (__Hotfix0_set_LF_reference != null) { __Hotfix0_set_LF_reference(__Hotfix_xluaStateTable, value); return; }_LF_reference = value; }
		}
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare. It starts null
		/// and is created lazily through the explicit GetExtensionObject below.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Per-instance state passed to every hook call; it is written only in the constructor.
		/// </summary>
		private LuaTable __Hotfix_xluaStateTable;
		/// <summary>
		/// Hook slots are static, so assigning one redirects that member for every existing and
		/// future Reverb at once, while the table argument keeps per-object state apart. Getter and
		/// setter slots are separate, so one direction of a member can be hooked without the other.
		/// </summary>
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_dry_level;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_dry_level;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_room;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_room;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_room_HF;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_room_HF;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_decay_time;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_decay_time;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_decay_HFradio;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_decay_HFradio;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_reflections;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_reflections;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_reflections_delay;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_reflections_delay;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_reverb;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_reverb;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_reverb_delay;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_reverb_delay;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_diffusion;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_diffusion;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_density;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_density;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_HF_reference;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_HF_reference;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_room_LF;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_room_LF;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_LF_reference;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_LF_reference;
		/// <summary>
		/// Receives the same createIfMissing flag as the interface method and, when set, replaces
		/// protobuf-net's lazy creation.
		/// </summary>
		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		/// <summary>
		/// Explicit interface implementation, so it is reachable only through an IExtensible
		/// reference. Without a hook, Extensible.GetExtensionObject returns the existing
		/// extensionObject, or creates one and stores it through the ref parameter when
		/// createIfMissing is true. If createIfMissing is false and nothing exists yet, it returns
		/// null.
		/// </summary>
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject!=null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);  return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds ints id, type and sex and strings name and model, tagged 1 to 5 in declaration order.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleInitial")]
	public class RoleInitial : global::ProtoBuf.IExtensible
	{
		public RoleInitial() {
  // Strings are preset to "" so they match DefaultValue(""): a field absent from the wire keeps ""
  // rather than null, and an empty string is omitted again on write. Because the presets come
  // first, the constructor hook sees these fields already initialized.
  this._name = "";
  this._model = "";
  // The constructor hook runs last and receives the partly built object. The table it returns
  // becomes the state for this instance's property hooks.
  if (_c__Hotfix0_ctor != null) {__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);}}
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { if (__Hotfix0_get_id!=null) return __Hotfix0_get_id(__Hotfix_xluaStateTable); return _id; }
			set { if (__Hotfix0_set_id != null) { __Hotfix0_set_id(__Hotfix_xluaStateTable, value); return; }_id = value; }
		}
		private string _name;
		/// <summary>
		/// Strings use wire type 2, a varint length prefix and then UTF-8 bytes. For example, name
		/// = "ab" writes key 0x12 ((2 &lt;&lt; 3) | 2), length 0x02, then the two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { if (__Hotfix0_get_name!=null) return __Hotfix0_get_name(__Hotfix_xluaStateTable); return _name; }
			set { if (__Hotfix0_set_name != null) { __Hotfix0_set_name(__Hotfix_xluaStateTable, value); return; }_name = value; }
		}
		private int _type;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { if (__Hotfix0_get_type!=null) return __Hotfix0_get_type(__Hotfix_xluaStateTable); return _type; }
			set { if (__Hotfix0_set_type != null) { __Hotfix0_set_type(__Hotfix_xluaStateTable, value); return; }_type = value; }
		}
		private int _sex;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sex
		{
			get { if (__Hotfix0_get_sex!=null) return __Hotfix0_get_sex(__Hotfix_xluaStateTable); return _sex; }
			set { if (__Hotfix0_set_sex != null) { __Hotfix0_set_sex(__Hotfix_xluaStateTable, value); return; }_sex = value; }
		}
		private string _model;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string model
		{
			get { if (__Hotfix0_get_model!=null) return __Hotfix0_get_model(__Hotfix_xluaStateTable); return _model; }
			set { if (__Hotfix0_set_model != null) { __Hotfix0_set_model(__Hotfix_xluaStateTable, value); return; }_model = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		private LuaTable __Hotfix_xluaStateTable;
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		/// <summary>
		/// Both string properties share one getter delegate type and one setter delegate type, just
		/// as the int properties share theirs with Reverb's id.
		/// </summary>
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_name;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_name;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_type;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_type;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_sex;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_sex;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_model;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_model;
		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject!=null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);  return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Holds three strings and two ints. All three strings are preset in the constructor, and
	/// jurisdiction at tag 5 is the only field after them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneWaiting")]
	public class SceneWaiting : global::ProtoBuf.IExtensible
	{
		public SceneWaiting() {
  this._name = "";
  this._model = "";
  // _thumbnail must be preset along with the other strings. Otherwise an absent tag 4 would read
  // back as null while name and model read back as "".
  this._thumbnail = "";
  if (_c__Hotfix0_ctor != null) {__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);}}
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { if (__Hotfix0_get_id!=null) return __Hotfix0_get_id(__Hotfix_xluaStateTable); return _id; }
			set { if (__Hotfix0_set_id != null) { __Hotfix0_set_id(__Hotfix_xluaStateTable, value); return; }_id = value; }
		}
		private string _name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string name
		{
			get { if (__Hotfix0_get_name!=null) return __Hotfix0_get_name(__Hotfix_xluaStateTable); return _name; }
			set { if (__Hotfix0_set_name != null) { __Hotfix0_set_name(__Hotfix_xluaStateTable, value); return; }_name = value; }
		}
		private string _model;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string model
		{
			get { if (__Hotfix0_get_model!=null) return __Hotfix0_get_model(__Hotfix_xluaStateTable); return _model; }
			set { if (__Hotfix0_set_model != null) { __Hotfix0_set_model(__Hotfix_xluaStateTable, value); return; }_model = value; }
		}
		private string _thumbnail;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"thumbnail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string thumbnail
		{
			get { if (__Hotfix0_get_thumbnail!=null) return __Hotfix0_get_thumbnail(__Hotfix_xluaStateTable); return _thumbnail; }
			set { if (__Hotfix0_set_thumbnail != null) { __Hotfix0_set_thumbnail(__Hotfix_xluaStateTable, value); return; }_thumbnail = value; }
		}
		private int _jurisdiction;
		/// <summary>
		/// Encodes like id. For example, jurisdiction = 300 writes key 0x28, then the varint bytes
		/// 0xAC 0x02: the low seven bits 0x2C with the continuation bit set, then 300 &gt;&gt; 7 =
		/// 2.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"jurisdiction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int jurisdiction
		{
			get { if (__Hotfix0_get_jurisdiction!=null) return __Hotfix0_get_jurisdiction(__Hotfix_xluaStateTable); return _jurisdiction; }
			set { if (__Hotfix0_set_jurisdiction != null) { __Hotfix0_set_jurisdiction(__Hotfix_xluaStateTable, value); return; }_jurisdiction = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		private LuaTable __Hotfix_xluaStateTable;
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_name;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_name;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_model;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_model;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_thumbnail;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_thumbnail;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_jurisdiction;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_jurisdiction;
		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject!=null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);  return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The smallest message here, holding only an int id and a bool isCache.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SoundEffect")]
	public class SoundEffect : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// With no strings there is nothing to preset, so a new SoundEffect starts with id 0 and
		/// isCache false, and both are omitted on write.
		/// </summary>
		public SoundEffect() {if (_c__Hotfix0_ctor != null) {__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);}}
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { if (__Hotfix0_get_id!=null) return __Hotfix0_get_id(__Hotfix_xluaStateTable); return _id; }
			set { if (__Hotfix0_set_id != null) { __Hotfix0_set_id(__Hotfix_xluaStateTable, value); return; }_id = value; }
		}
		private bool _isCache;
		/// <summary>
		/// The bool is written as a varint of 0 or 1 under key 0x10, so isCache = true writes 0x10
		/// 0x01. false equals the default and writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isCache", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isCache
		{
			get { if (__Hotfix0_get_isCache!=null) return __Hotfix0_get_isCache(__Hotfix_xluaStateTable); return _isCache; }
			set { if (__Hotfix0_set_isCache != null) { __Hotfix0_set_isCache(__Hotfix_xluaStateTable, value); return; }_isCache = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		private LuaTable __Hotfix_xluaStateTable;
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		/// <summary>
		/// Bool accessors use their own pair of delegate types, distinct from the int and string
		/// ones.
		/// </summary>
		private static __Gen_Hotfix_Delegate49 __Hotfix0_get_isCache;
		private static __Gen_Hotfix_Delegate50 __Hotfix0_set_isCache;
		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject!=null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);  return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Unlike the other messages, tag 1 here is type and id is tag 2. The wire layout follows these
	/// tag numbers, not declaration order or the tags of same-named members elsewhere, so id = 7
	/// writes key 0x10 here but 0x08 in the other classes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Throne")]
	public class Throne : global::ProtoBuf.IExtensible
	{
		public Throne() {
  this._binding = "";
  this._action = "";
  // binding and action are preset for the same DefaultValue("") match, before the constructor hook
  // runs.
  if (_c__Hotfix0_ctor != null) {__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);}}
		private int _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int type
		{
			get { if (__Hotfix0_get_type!=null) return __Hotfix0_get_type(__Hotfix_xluaStateTable); return _type; }
			set { if (__Hotfix0_set_type != null) { __Hotfix0_set_type(__Hotfix_xluaStateTable, value); return; }_type = value; }
		}
		private int _id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { if (__Hotfix0_get_id!=null) return __Hotfix0_get_id(__Hotfix_xluaStateTable); return _id; }
			set { if (__Hotfix0_set_id != null) { __Hotfix0_set_id(__Hotfix_xluaStateTable, value); return; }_id = value; }
		}
		private string _binding;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"binding", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string binding
		{
			get { if (__Hotfix0_get_binding!=null) return __Hotfix0_get_binding(__Hotfix_xluaStateTable); return _binding; }
			set { if (__Hotfix0_set_binding != null) { __Hotfix0_set_binding(__Hotfix_xluaStateTable, value); return; }_binding = value; }
		}
		private string _action;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string action
		{
			get { if (__Hotfix0_get_action!=null) return __Hotfix0_get_action(__Hotfix_xluaStateTable); return _action; }
			set { if (__Hotfix0_set_action != null) { __Hotfix0_set_action(__Hotfix_xluaStateTable, value); return; }_action = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		private LuaTable __Hotfix_xluaStateTable;
		/// <summary>
		/// Each class has its own static slots, so hooking id in Throne leaves id in Reverb,
		/// RoleInitial, SceneWaiting and SoundEffect on their plain field path.
		/// </summary>
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_type;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_type;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_binding;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_binding;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_action;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_action;
		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

		/// <summary>
		/// Uses the same fallback as the other classes. This instance's own extensionObject is
		/// passed by ref, so unknown fields from a Throne payload stay attached to that Throne.
		/// </summary>
		global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
		{ if (__Hotfix0_GetExtensionObject!=null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);  return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
