/*
 * Defines three protobuf-net message classes, LeaveWord, NpcInfo and HongbaoRecv. Each public
 * property reads and writes a private backing field unless a matching private static xLua hotfix
 * delegate has been assigned. When one is assigned, the call goes to that delegate along with the
 * instance's Lua state table. Each constructor sets its field defaults first. Only then, if a
 * constructor hotfix is present, does it call that hotfix and keep the returned table for later
 * delegate calls. Optional members carry DefaultValue attributes that match the constructor, and
 * protobuf-net's extension hook keeps unrecognised fields in a lazily created extension object.
 */
using System;
namespace BELROREN
{
	/// <summary>
	/// Message with one required int and eleven optional members under tags 1 to 12. The tag
	/// numbers are the wire identity, so renumbering or reusing one breaks the decoding of bytes
	/// written with the old numbers.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LeaveWord")]
	public class LeaveWord : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Sets each optional member that has a non-zero default to the value its DefaultValue
		/// attribute names. protobuf-net skips writing a member equal to that value, and a reader
		/// keeps the constructor's value when the tag is absent. For example, pencode 10001 is not
		/// sent, and the receiver gets 10001 back from its own constructor. The ints with
		/// default(int) need no line because the field already starts at 0.
		/// </summary>
		public LeaveWord() {
			_sourcenick = string.Empty;
			_gender = GENDER.GENDER_MALE;
			_url = string.Empty;
			_urlmd5 = string.Empty;
			_content = string.Empty;
			_pencode = (int)10001;
			_bgcode = (int)20001;
			// The hotfix constructor runs after the defaults are in place, so it sees a filled
			// object. If it is unassigned, the state table stays null, and that null is what any
			// later hotfix delegate receives for this instance.
			if (_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		/// <summary>
		/// Required, so protobuf-net writes it even when it is 0. TwosComplement encodes it as a
		/// plain varint, so a negative value such as -1 takes ten bytes on the wire.
		/// </summary>
		private int _sourcesn;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sourcesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sourcesn
		{
			// Getter and setter each check their own static delegate. With the get delegate
			// assigned, reads come from Lua and skip _sourcesn; with the set delegate assigned,
			// writes skip the field. Every property below follows this same pattern.
			get { return __Hotfix0_get_sourcesn != null ? __Hotfix0_get_sourcesn(__Hotfix_xluaStateTable) : _sourcesn; }
			set { if (__Hotfix0_set_sourcesn != null) { __Hotfix0_set_sourcesn(__Hotfix_xluaStateTable, value); } else { _sourcesn = value; }}
		}
		
		private string _sourcenick;
		/// <summary>
		/// The empty-string default matches string.Empty in the constructor. An empty nick is
		/// therefore left off the wire, and a reader gets "" rather than null.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sourcenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string sourcenick
		{
			get { return __Hotfix0_get_sourcenick != null ? __Hotfix0_get_sourcenick(__Hotfix_xluaStateTable) : _sourcenick; }
			set { if (__Hotfix0_set_sourcenick != null) { __Hotfix0_set_sourcenick(__Hotfix_xluaStateTable, value); } else { _sourcenick = value; }}
		}
		
		private GENDER _gender;
		/// <summary>
		/// The enum goes out as its underlying integer. If this attribute and the constructor named
		/// different members, a value equal to the attribute would be skipped on write, and the
		/// reader would get the constructor's value instead.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(GENDER.GENDER_MALE)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return __Hotfix0_get_gender != null ? __Hotfix0_get_gender(__Hotfix_xluaStateTable) : _gender; }
			set { if (__Hotfix0_set_gender != null) { __Hotfix0_set_gender(__Hotfix_xluaStateTable, value); } else { _gender = value; }}
		}
		
		private int _level;
		/// <summary>
		/// default(int) pairs with the field's implicit zero, since no constructor line sets
		/// _level. The same holds for icon, viplevel and type.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return __Hotfix0_get_level != null ? __Hotfix0_get_level(__Hotfix_xluaStateTable) : _level; }
			set { if (__Hotfix0_set_level != null) { __Hotfix0_set_level(__Hotfix_xluaStateTable, value); } else { _level = value; }}
		}
		
		private int _icon;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return __Hotfix0_get_icon != null ? __Hotfix0_get_icon(__Hotfix_xluaStateTable) : _icon; }
			set { if (__Hotfix0_set_icon != null) { __Hotfix0_set_icon(__Hotfix_xluaStateTable, value); } else { _icon = value; }}
		}
		
		private string _url;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string url
		{
			get { return __Hotfix0_get_url != null ? __Hotfix0_get_url(__Hotfix_xluaStateTable) : _url; }
			set { if (__Hotfix0_set_url != null) { __Hotfix0_set_url(__Hotfix_xluaStateTable, value); } else { _url = value; }}
		}
		
		private string _urlmd5;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"urlmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string urlmd5
		{
			get { return __Hotfix0_get_urlmd5 != null ? __Hotfix0_get_urlmd5(__Hotfix_xluaStateTable) : _urlmd5; }
			set { if (__Hotfix0_set_urlmd5 != null) { __Hotfix0_set_urlmd5(__Hotfix_xluaStateTable, value); } else { _urlmd5 = value; }}
		}
		
		/// <summary>
		/// Strings use DataFormat.Default: a length prefix followed by UTF-8 bytes, so "hi" costs
		/// one tag byte, one length byte and two data bytes.
		/// </summary>
		private string _content;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get { return __Hotfix0_get_content != null ? __Hotfix0_get_content(__Hotfix_xluaStateTable) : _content; }
			set { if (__Hotfix0_set_content != null) { __Hotfix0_set_content(__Hotfix_xluaStateTable, value); } else { _content = value; }}
		}
		
		private int _pencode;
		/// <summary>
		/// Must stay equal to the 10001 set in the constructor; changing one without the other
		/// makes 10001 vanish on write yet come back as something else on read.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(10001)]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"pencode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pencode
		{
			get { return __Hotfix0_get_pencode != null ? __Hotfix0_get_pencode(__Hotfix_xluaStateTable) : _pencode; }
			set { if (__Hotfix0_set_pencode != null) { __Hotfix0_set_pencode(__Hotfix_xluaStateTable, value); } else { _pencode = value; }}
		}
		
		private int _bgcode;
		/// <summary>
		/// Paired with the 20001 set in the constructor, in the same way pencode is.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(20001)]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"bgcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bgcode
		{
			get { return __Hotfix0_get_bgcode != null ? __Hotfix0_get_bgcode(__Hotfix_xluaStateTable) : _bgcode; }
			set { if (__Hotfix0_set_bgcode != null) { __Hotfix0_set_bgcode(__Hotfix_xluaStateTable, value); } else { _bgcode = value; }}
		}
		
		private int _viplevel;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int viplevel
		{
			get { return __Hotfix0_get_viplevel != null ? __Hotfix0_get_viplevel(__Hotfix_xluaStateTable) : _viplevel; }
			set { if (__Hotfix0_set_viplevel != null) { __Hotfix0_set_viplevel(__Hotfix_xluaStateTable, value); } else { _viplevel = value; }}
		}
		
		private int _type;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return __Hotfix0_get_type != null ? __Hotfix0_get_type(__Hotfix_xluaStateTable) : _type; }
			set { if (__Hotfix0_set_type != null) { __Hotfix0_set_type(__Hotfix_xluaStateTable, value); } else { _type = value; }}
		}
		/// <summary>
		/// Holds fields from the stream whose tags this class does not declare. It starts null and
		/// is created only through Extensible.GetExtensionObject when called with createIfMissing
		/// true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// Per-instance Lua state returned by the constructor hotfix. It is passed as the first
		/// argument to every hotfix delegate, while the delegates themselves are static and shared
		/// by all instances.
		/// </summary>
		private global::XLua.LuaTable __Hotfix_xluaStateTable;
		
		/// <summary>
		/// Static, so assigning it affects each LeaveWord constructed afterwards. Instances built
		/// earlier keep a null state table.
		/// </summary>
		private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
		
		/// <summary>
		/// Explicit interface member, reachable only through IExtensible, which protobuf-net calls
		/// to store or fetch unknown fields. With the hotfix assigned, the extension object comes
		/// from Lua and extensionObject is bypassed.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
		
		/// <summary>
		/// All hotfix delegates start null. Int getters share one delegate type, int setters
		/// another, and string getters and setters likewise, so one Lua signature serves every
		/// property of that shape.
		/// </summary>
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sourcesn = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sourcesn = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_sourcenick = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_sourcenick = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate1105 __Hotfix0_get_gender = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate668 __Hotfix0_set_gender = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_url = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_url = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_urlmd5 = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_urlmd5 = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_pencode = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_pencode = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_bgcode = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_bgcode = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_type = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_type = null;
		private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
	}
	
	/// <summary>
	/// One required int, six optional scalar members and two repeated int lists under tags 1 to 9.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NpcInfo")]
	public class NpcInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// level starts at 1 to match its DefaultValue(1), unlike LeaveWord, whose level defaults
		/// to 0. A level of 1 is therefore not written, and a reader rebuilding the message gets 1
		/// from this constructor.
		/// </summary>
		public NpcInfo() {
			this._gender = GENDER.GENDER_MALE;
			this._nick = string.Empty;
			this._level = (int)1;
			this._headurl = string.Empty;
			this._headmd5 = string.Empty;
			// The lists are created here because the fields are readonly and the properties have
			// no setter. protobuf-net must fill the instance the getter returns, adding decoded
			// elements to it rather than replacing it.
			this._defaultavatar = new global::System.Collections.Generic.List<int>();
			this._itemcode = new global::System.Collections.Generic.List<int>();
			if (_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		private int _usersn;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			// Required like LeaveWord's sourcesn, so a usersn of 0 is still written.
			get { return __Hotfix0_get_usersn != null ? __Hotfix0_get_usersn(__Hotfix_xluaStateTable) : _usersn; }
			set { if (__Hotfix0_set_usersn != null) { __Hotfix0_set_usersn(__Hotfix_xluaStateTable, value); } else { _usersn = value; }}
		}
		
		private GENDER _gender;
		[global::System.ComponentModel.DefaultValue(GENDER.GENDER_MALE)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GENDER gender
		{
			get { return __Hotfix0_get_gender != null ? __Hotfix0_get_gender(__Hotfix_xluaStateTable) : _gender; }
			set { if (__Hotfix0_set_gender != null) { __Hotfix0_set_gender(__Hotfix_xluaStateTable, value); } else { _gender = value; }}
		}
		
		private int _icon;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return __Hotfix0_get_icon != null ? __Hotfix0_get_icon(__Hotfix_xluaStateTable) : _icon; }
			set { if (__Hotfix0_set_icon != null) { __Hotfix0_set_icon(__Hotfix_xluaStateTable, value); } else { _icon = value; }}
		}
		
		private string _nick;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick
		{
			// An empty nick is not written. A nick of "a" is written as tag 4, length 1 and one
			// byte.
			get { return __Hotfix0_get_nick != null ? __Hotfix0_get_nick(__Hotfix_xluaStateTable) : _nick; }
			set { if (__Hotfix0_set_nick != null) { __Hotfix0_set_nick(__Hotfix_xluaStateTable, value); } else { _nick = value; }}
		}
		
		private int _level;
		[global::System.ComponentModel.DefaultValue(1)]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return __Hotfix0_get_level != null ? __Hotfix0_get_level(__Hotfix_xluaStateTable) : _level; }
			set { if (__Hotfix0_set_level != null) { __Hotfix0_set_level(__Hotfix_xluaStateTable, value); } else { _level = value; }}
		}
		
		private string _headurl;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"headurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string headurl
		{
			get { return __Hotfix0_get_headurl != null ? __Hotfix0_get_headurl(__Hotfix_xluaStateTable) : _headurl; }
			set { if (__Hotfix0_set_headurl != null) { __Hotfix0_set_headurl(__Hotfix_xluaStateTable, value); } else { _headurl = value; }}
		}
		
		private string _headmd5;
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"headmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string headmd5
		{
			get { return __Hotfix0_get_headmd5 != null ? __Hotfix0_get_headmd5(__Hotfix_xluaStateTable) : _headmd5; }
			set { if (__Hotfix0_set_headmd5 != null) { __Hotfix0_set_headmd5(__Hotfix_xluaStateTable, value); } else { _headmd5 = value; }}
		}
		
		/// <summary>
		/// readonly fixes the list reference, not its contents; callers add and remove elements
		/// through the getter. Without an IsPacked option, each element goes out under its own tag,
		/// so three elements write tag 8 three times.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _defaultavatar;
		[global::ProtoBuf.ProtoMember(8, Name=@"defaultavatar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> defaultavatar
		{
			// With the getter hotfix assigned, callers and protobuf-net both get the list Lua
			// returns, and _defaultavatar stays untouched.
			get { return __Hotfix0_get_defaultavatar != null ? __Hotfix0_get_defaultavatar(__Hotfix_xluaStateTable) : _defaultavatar; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _itemcode;
		[global::ProtoBuf.ProtoMember(9, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemcode
		{
			get { return __Hotfix0_get_itemcode != null ? __Hotfix0_get_itemcode(__Hotfix_xluaStateTable) : _itemcode; }
		}
		/// <summary>
		/// Unknown-field store, null until created through the explicit GetExtensionObject below.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// Filled only by the constructor hotfix, and passed to every hotfix delegate of this
		/// class.
		/// </summary>
		private global::XLua.LuaTable __Hotfix_xluaStateTable;
		
		private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
		
		/// <summary>
		/// Either forwards to the hotfix delegate with the state table, or lazily creates
		/// extensionObject when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate1105 __Hotfix0_get_gender = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate668 __Hotfix0_set_gender = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_headurl = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_headurl = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_headmd5 = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_headmd5 = null;
		
		/// <summary>
		/// Both list getters share one delegate type. There are no list setter delegates because
		/// the list properties have no setter.
		/// </summary>
		private static global::XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_defaultavatar = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_itemcode = null;
		private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
	}
	
	/// <summary>
	/// All eight members are required and none has a DefaultValue, so protobuf-net writes every one
	/// of them each time, zeros and all.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HongbaoRecv")]
	public class HongbaoRecv : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Sets no defaults: the int fields start at 0, and nick, head_url and head_md5 start null
		/// rather than empty, unlike the strings in the two classes above.
		/// </summary>
		public HongbaoRecv() {
			if (_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		private int _usersn;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get { return __Hotfix0_get_usersn != null ? __Hotfix0_get_usersn(__Hotfix_xluaStateTable) : _usersn; }
			set { if (__Hotfix0_set_usersn != null) { __Hotfix0_set_usersn(__Hotfix_xluaStateTable, value); } else { _usersn = value; }}
		}
		
		/// <summary>
		/// Stays null until a caller sets it or deserialization reads tag 2.
		/// </summary>
		private string _nick;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick
		{
			get { return __Hotfix0_get_nick != null ? __Hotfix0_get_nick(__Hotfix_xluaStateTable) : _nick; }
			set { if (__Hotfix0_set_nick != null) { __Hotfix0_set_nick(__Hotfix_xluaStateTable, value); } else { _nick = value; }}
		}
		
		private int _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return __Hotfix0_get_level != null ? __Hotfix0_get_level(__Hotfix_xluaStateTable) : _level; }
			set { if (__Hotfix0_set_level != null) { __Hotfix0_set_level(__Hotfix_xluaStateTable, value); } else { _level = value; }}
		}
		
		private int _icon;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return __Hotfix0_get_icon != null ? __Hotfix0_get_icon(__Hotfix_xluaStateTable) : _icon; }
			set { if (__Hotfix0_set_icon != null) { __Hotfix0_set_icon(__Hotfix_xluaStateTable, value); } else { _icon = value; }}
		}
		
		private string _head_url;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"head_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string head_url
		{
			get { return __Hotfix0_get_head_url != null ? __Hotfix0_get_head_url(__Hotfix_xluaStateTable) : _head_url; }
			set { if (__Hotfix0_set_head_url != null) { __Hotfix0_set_head_url(__Hotfix_xluaStateTable, value); } else { _head_url = value; }}
		}
		
		private string _head_md5;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"head_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string head_md5
		{
			get { return __Hotfix0_get_head_md5 != null ? __Hotfix0_get_head_md5(__Hotfix_xluaStateTable) : _head_md5; }
			set { if (__Hotfix0_set_head_md5 != null) { __Hotfix0_set_head_md5(__Hotfix_xluaStateTable, value); } else { _head_md5 = value; }}
		}
		
		/// <summary>
		/// Plain varint like the other ints here, so 300 takes two bytes and 100 takes one.
		/// </summary>
		private int _mcash;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mcash
		{
			get { return __Hotfix0_get_mcash != null ? __Hotfix0_get_mcash(__Hotfix_xluaStateTable) : _mcash; }
			set { if (__Hotfix0_set_mcash != null) { __Hotfix0_set_mcash(__Hotfix_xluaStateTable, value); } else { _mcash = value; }}
		}
		
		private int _sec;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sec
		{
			get { return __Hotfix0_get_sec != null ? __Hotfix0_get_sec(__Hotfix_xluaStateTable) : _sec; }
			set { if (__Hotfix0_set_sec != null) { __Hotfix0_set_sec(__Hotfix_xluaStateTable, value); } else { _sec = value; }}
		}
		private global::ProtoBuf.IExtension extensionObject;
		
		/// <summary>
		/// Per-instance Lua state, null unless the constructor hotfix was assigned when this object
		/// was built.
		/// </summary>
		private global::XLua.LuaTable __Hotfix_xluaStateTable;
		
		private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
		
		/// <summary>
		/// Without a hotfix, createIfMissing false returns whatever extensionObject holds, which is
		/// null if no unknown field was stored yet. createIfMissing true creates the object on
		/// first use.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return __Hotfix0_GetExtensionObject != null ? __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing) : global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);}
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_url = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_url = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_head_md5 = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_head_md5 = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_mcash = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_mcash = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sec = null;
		
		private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sec = null;
		/// <summary>
		/// Static and starting null like every other hotfix delegate in this class; once assigned,
		/// it redirects GetExtensionObject for all instances.
		/// </summary>
		private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
	}
	
}
