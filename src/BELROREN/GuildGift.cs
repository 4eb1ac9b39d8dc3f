/*
 * Declares protobuf-net message types in two kinds: record types with scalar, enum and list fields
 * (SceneInfo, GuildGift, HeartGift), and Xls-prefixed containers whose only field is a repeated
 * list of one record type under tag 1. Every constructor, property accessor and extension lookup
 * first checks a static XLua hotfix delegate. When that delegate is set, the call goes to Lua with
 * the instance's LuaTable and the C# backing field is bypassed. Only the constructor hook fills
 * that table, so a member hook on an instance built without a constructor hook receives null.
 * Existing serialized data decodes only while the ProtoMember tag numbers stay the same.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using XLua;
namespace BELROREN
{
	/// <summary>
	/// Container message whose only content is a repeated list of DanceSongInfo messages under tag
	/// 1; protobuf-net reads and writes it by the contract name given here.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XlsDangeSongInfo")]
	public class XlsDangeSongInfo : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Per-instance Lua state handed to every hook call on this object; it is assigned only in
		/// the constructor and stays null unless the constructor hook was set at that moment.
		/// </summary>
		private LuaTable __Hotfix_xluaStateTable;
		/// <summary>
		/// The hook fields are static, so assigning one patches every instance of the class,
		/// including instances created before the hook was set.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1131 __Hotfix0_get_datas;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		/// <summary>
		/// Field initializers run before this body, so the constructor hook already sees the
		/// allocated _datas list when it receives this.
		/// </summary>
		public XlsDangeSongInfo(
		) 
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
	
		/// <summary>
		/// Readonly and allocated up front, so the C# path never returns null; protobuf-net fills a
		/// get-only list by adding to the instance it reads from the getter, and an empty message
		/// leaves it empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<DanceSongInfo> _datas = new global::System.Collections.Generic.List<DanceSongInfo>();
		/// <summary>
		/// Repeated fields carry no IsRequired; an empty list writes nothing for tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<DanceSongInfo> datas
		{
			get 
			{
				// With this hook set, callers and the deserializer get the list Lua returns, and
				// _datas is left untouched.
				if (__Hotfix0_get_datas != null)
				{
				    return __Hotfix0_get_datas(__Hotfix_xluaStateTable);
				}
				return _datas; 
			}
		}
		
		/// <summary>
		/// Storage for wire fields whose tags match no ProtoMember here, which lets them survive a
		/// read and re-write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit interface implementation, reachable only through an IExtensible reference,
		/// which is how protobuf-net calls it.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{   
			    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			// The protobuf-net helper creates the extension store lazily when createIfMissing is
			// true and writes it back through the ref; with false and nothing stored yet it
			// returns null.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
	}
	
	/// <summary>
	/// Record message with five required fields, tags 1 to 5 in declaration order; the Xls
	/// container below holds a list of these.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SceneInfo")]
	public class SceneInfo : global::ProtoBuf.IExtensible
	{
		private LuaTable __Hotfix_xluaStateTable;
		/// <summary>
		/// Each accessor has its own hook, so patching only a getter leaves the setter writing the
		/// C# field, which the patched getter then no longer reads.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_model;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_model;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_thumbnail;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_thumbnail;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_jurisdiction;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_jurisdiction;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		public SceneInfo(
		) 
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		private int _id;
		/// <summary>
		/// IsRequired makes protobuf-net write id even when it is 0; TwosComplement is a plain
		/// varint, so an id of 5 takes one byte but -1 takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get 
			{
				if (__Hotfix0_get_id != null)
				{
				    return __Hotfix0_get_id(__Hotfix_xluaStateTable);
				}
				return _id; 
			}
			set 
			{ 
				// With the set hook present the value goes only to Lua and _id keeps its old
				// value; if the get hook is later cleared, reads return that old field value.
				if (__Hotfix0_set_id != null)
				{
				    __Hotfix0_set_id(__Hotfix_xluaStateTable, value);
                    return;
				}
				_id = value; 
			}
		}
		
		private string _name;
		/// <summary>
		/// Length-delimited string under tag 2; IsRequired keeps an empty name on the wire instead
		/// of omitting it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get 
			{
				if (__Hotfix0_get_name != null)
				{
				    return __Hotfix0_get_name(__Hotfix_xluaStateTable);
				}
				return _name; 
			}
			set 
			{ 
				// Same routing as the id setter: a set hook replaces the field write, it does not
				// add to it.
				if (__Hotfix0_set_name != null)
				{
				    __Hotfix0_set_name(__Hotfix_xluaStateTable, value);
                    return;
				}
				_name = value; 
			}
		}
		
		private string _model;
		/// <summary>
		/// Tag 3, encoded like name.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"model", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string model
		{
			get 
			{
				if (__Hotfix0_get_model != null)
				{
				    return __Hotfix0_get_model(__Hotfix_xluaStateTable);
				}
				return _model; 
			}
			set 
			{ 
				if (__Hotfix0_set_model != null)
				{
				    __Hotfix0_set_model(__Hotfix_xluaStateTable, value);
                    return;
				}
				_model = value; 
			}
		}
		
		private string _thumbnail;
		/// <summary>
		/// Tag 4, encoded like name and model.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"thumbnail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string thumbnail
		{
			get 
			{
				if (__Hotfix0_get_thumbnail != null)
				{
				    return __Hotfix0_get_thumbnail(__Hotfix_xluaStateTable);
				}
				return _thumbnail; 
			}
			set 
			{ 
				if (__Hotfix0_set_thumbnail != null)
				{
				    __Hotfix0_set_thumbnail(__Hotfix_xluaStateTable, value);
                    return;
				}
				_thumbnail = value; 
			}
		}
		
		private int _jurisdiction;
		/// <summary>
		/// Tag 5, a varint like id; this class applies no range check to the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"jurisdiction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int jurisdiction
		{
			get 
			{
				if (__Hotfix0_get_jurisdiction != null)
				{
				    return __Hotfix0_get_jurisdiction(__Hotfix_xluaStateTable);
				}
				return _jurisdiction; 
			}
			set 
			{ 
				if (__Hotfix0_set_jurisdiction != null)
				{
				    __Hotfix0_set_jurisdiction(__Hotfix_xluaStateTable, value);
                    return;
				}
				_jurisdiction = value; 
			}
		}
		
		/// <summary>
		/// Per-instance unknown-field store; for example, a SceneInfo carrying a tag 6 field would
		/// keep it here when read by this class.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{   
			    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
	}
	
	/// <summary>
	/// Container for SceneInfo records; decoding a message with three tag 1 entries yields three
	/// SceneInfo objects in wire order.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XlsSceneInfo")]
	public class XlsSceneInfo : global::ProtoBuf.IExtensible
	{
		private LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1132 __Hotfix0_get_datas;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		public XlsSceneInfo(
		) 
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
	
		/// <summary>
		/// Deserialization appends to this list, so reading into an existing XlsSceneInfo adds to
		/// entries already present instead of replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<SceneInfo> _datas = new global::System.Collections.Generic.List<SceneInfo>();
		[global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<SceneInfo> datas
		{
			get 
			{
				// A datas hook takes over both reads and the deserializer's target list.
				if (__Hotfix0_get_datas != null)
				{
				    return __Hotfix0_get_datas(__Hotfix_xluaStateTable);
				}
				return _datas; 
			}
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{   
			    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
	}
	
	/// <summary>
	/// Record message with eleven tagged fields: seven required scalars or enums, plus four
	/// repeated lists at tags 3 to 6.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildGift")]
	public class GuildGift : global::ProtoBuf.IExtensible
	{
		private LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_icon;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_icon;
		/// <summary>
		/// The four list properties have no setters, so only get hooks exist for them.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_dataid;
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_min_;
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_max_;
		private static XLua.__Gen_Hotfix_Delegate268 __Hotfix0_get_always;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_choseNum;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_choseNum;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_needlevel;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_needlevel;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_cost;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_cost;
		/// <summary>
		/// sex is typed as GENDER, so its hooks use their own delegate types instead of the int
		/// ones.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate1105 __Hotfix0_get_sex;
		private static XLua.__Gen_Hotfix_Delegate668 __Hotfix0_set_sex;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		public GuildGift(
		) 
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		/// <summary>
		/// Tag 1, a required varint written even when 0.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get 
			{
				if (__Hotfix0_get_id != null)
				{
				    return __Hotfix0_get_id(__Hotfix_xluaStateTable);
				}
				return _id; 
			}
			set 
			{ 
				if (__Hotfix0_set_id != null)
				{
				    __Hotfix0_set_id(__Hotfix_xluaStateTable, value);
                    return;
				}
				_id = value; 
			}
		}
		
		/// <summary>
		/// Tag 2, a required length-delimited string.
		/// </summary>
		private string _icon;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon
		{
			get 
			{
				if (__Hotfix0_get_icon != null)
				{
				    return __Hotfix0_get_icon(__Hotfix_xluaStateTable);
				}
				return _icon; 
			}
			set 
			{ 
				if (__Hotfix0_set_icon != null)
				{
				    __Hotfix0_set_icon(__Hotfix_xluaStateTable, value);
                    return;
				}
				_icon = value; 
			}
		}
		
		/// <summary>
		/// Repeated int without IsPacked: protobuf-net writes each element with its own tag 3 key,
		/// so a list of 4 values emits four key-value pairs.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _dataid = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(3, Name=@"dataid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> dataid
		{
			get 
			{
				if (__Hotfix0_get_dataid != null)
				{
				    return __Hotfix0_get_dataid(__Hotfix_xluaStateTable);
				}
				return _dataid; 
			}
		}
		
		/// <summary>
		/// Tag 4. This class keeps min_ separate from dataid and max_ and does not tie their
		/// lengths together, so any pairing by index is left to callers.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _min_ = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"min_", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> min_
		{
			get 
			{
				if (__Hotfix0_get_min_ != null)
				{
				    return __Hotfix0_get_min_(__Hotfix_xluaStateTable);
				}
				return _min_; 
			}
		}
		
		/// <summary>
		/// Tag 5, encoded like min_; nothing here checks that a max_ entry is at least the matching
		/// min_ entry.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _max_ = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"max_", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> max_
		{
			get 
			{
				if (__Hotfix0_get_max_ != null)
				{
				    return __Hotfix0_get_max_(__Hotfix_xluaStateTable);
				}
				return _max_; 
			}
		}
		
		/// <summary>
		/// Tag 6; each bool is written as a one-byte varint, 0 or 1, with one key per element.
		/// </summary>
		private readonly global::System.Collections.Generic.List<bool> _always = new global::System.Collections.Generic.List<bool>();
		[global::ProtoBuf.ProtoMember(6, Name=@"always", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<bool> always
		{
			get 
			{
				if (__Hotfix0_get_always != null)
				{
				    return __Hotfix0_get_always(__Hotfix_xluaStateTable);
				}
				// Falls back to the readonly list, which stays empty when the message has no tag 6
				// entries.
				return _always; 
			}
		}
		
		private int _choseNum;
		/// <summary>
		/// Tag 7, required varint; this class places no bound on it relative to the list lengths.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"choseNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int choseNum
		{
			get 
			{
				if (__Hotfix0_get_choseNum != null)
				{
				    return __Hotfix0_get_choseNum(__Hotfix_xluaStateTable);
				}
				return _choseNum; 
			}
			set 
			{ 
				if (__Hotfix0_set_choseNum != null)
				{
				    __Hotfix0_set_choseNum(__Hotfix_xluaStateTable, value);
                    return;
				}
				_choseNum = value; 
			}
		}
		
		private int _needlevel;
		/// <summary>
		/// Tag 8, required varint, written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"needlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int needlevel
		{
			get 
			{
				if (__Hotfix0_get_needlevel != null)
				{
				    return __Hotfix0_get_needlevel(__Hotfix_xluaStateTable);
				}
				return _needlevel; 
			}
			set 
			{ 
				if (__Hotfix0_set_needlevel != null)
				{
				    __Hotfix0_set_needlevel(__Hotfix_xluaStateTable, value);
                    return;
				}
				_needlevel = value; 
			}
		}
		
		private int _cost;
		/// <summary>
		/// Tag 9, required varint; because of TwosComplement, a negative cost costs ten bytes on
		/// the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cost
		{
			get 
			{
				if (__Hotfix0_get_cost != null)
				{
				    return __Hotfix0_get_cost(__Hotfix_xluaStateTable);
				}
				return _cost; 
			}
			set 
			{ 
				if (__Hotfix0_set_cost != null)
				{
				    __Hotfix0_set_cost(__Hotfix_xluaStateTable, value);
                    return;
				}
				_cost = value; 
			}
		}
		
		private GENDER _sex;
		/// <summary>
		/// The enum travels as its underlying integer in varint form under tag 10; IsRequired
		/// writes it even when it is the zero-valued member.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GENDER sex
		{
			get 
			{
				if (__Hotfix0_get_sex != null)
				{
				    return __Hotfix0_get_sex(__Hotfix_xluaStateTable);
				}
				return _sex; 
			}
			set 
			{ 
				if (__Hotfix0_set_sex != null)
				{
				    // As with the other setters, a set hook leaves _sex unchanged.
				    __Hotfix0_set_sex(__Hotfix_xluaStateTable, value);
                    return;
				}
				_sex = value; 
			}
		}
		
		private string _name;
		/// <summary>
		/// Tag 11 comes last even though the field is declared after sex; wire order follows tag
		/// numbers, not source order.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get 
			{
				if (__Hotfix0_get_name != null)
				{
				    return __Hotfix0_get_name(__Hotfix_xluaStateTable);
				}
				return _name; 
			}
			set 
			{ 
				if (__Hotfix0_set_name != null)
				{
				    __Hotfix0_set_name(__Hotfix_xluaStateTable, value);
                    return;
				}
				_name = value; 
			}
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Same lazy unknown-field handling as the other messages, on this instance's own
		/// extensionObject.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{   
			    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
	}
	
	/// <summary>
	/// Container for GuildGift records under tag 1; each entry is a nested length-delimited
	/// GuildGift message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XlsGuildGift")]
	public class XlsGuildGift : global::ProtoBuf.IExtensible
	{
		private LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1133 __Hotfix0_get_datas;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		public XlsGuildGift(
		) 
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
	
		/// <summary>
		/// Deserialization appends decoded GuildGift objects here in the order they appear on the
		/// wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GuildGift> _datas = new global::System.Collections.Generic.List<GuildGift>();
		[global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GuildGift> datas
		{
			get 
			{
				if (__Hotfix0_get_datas != null)
				{
				    return __Hotfix0_get_datas(__Hotfix_xluaStateTable);
				}
				return _datas; 
			}
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{   
			    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
	}
	
	/// <summary>
	/// Record message with eight required fields, tags 1 to 8, all scalars, with no lists.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeartGift")]
	public class HeartGift : global::ProtoBuf.IExtensible
	{
		private LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_count;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_count;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_probability;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_probability;
		/// <summary>
		/// always here is one bool rather than GuildGift's List&lt;bool&gt;, so its hooks use
		/// different delegate types from GuildGift's.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_always;
		private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_always;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_limit;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_limit;
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_festival;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_festival;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		public HeartGift(
		) 
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
		
		/// <summary>
		/// Tag 1, required varint.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get 
			{
				if (__Hotfix0_get_id != null)
				{
				    return __Hotfix0_get_id(__Hotfix_xluaStateTable);
				}
				return _id; 
			}
			set 
			{ 
				if (__Hotfix0_set_id != null)
				{
				    __Hotfix0_set_id(__Hotfix_xluaStateTable, value);
                    return;
				}
				_id = value; 
			}
		}
		
		private int _itemcode;
		/// <summary>
		/// Tag 2, required varint, kept separate from id; this class does not relate the two
		/// values.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemcode
		{
			get 
			{
				if (__Hotfix0_get_itemcode != null)
				{
				    return __Hotfix0_get_itemcode(__Hotfix_xluaStateTable);
				}
				return _itemcode; 
			}
			set 
			{ 
				if (__Hotfix0_set_itemcode != null)
				{
				    __Hotfix0_set_itemcode(__Hotfix_xluaStateTable, value);
                    return;
				}
				_itemcode = value; 
			}
		}
		
		private string _name;
		/// <summary>
		/// Tag 3, required length-delimited string.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get 
			{
				if (__Hotfix0_get_name != null)
				{
				    return __Hotfix0_get_name(__Hotfix_xluaStateTable);
				}
				return _name; 
			}
			set 
			{ 
				if (__Hotfix0_set_name != null)
				{
				    __Hotfix0_set_name(__Hotfix_xluaStateTable, value);
                    return;
				}
				_name = value; 
			}
		}
		
		private int _count;
		/// <summary>
		/// Tag 4, required varint; a value of 0 is still written because of IsRequired.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count
		{
			get 
			{
				if (__Hotfix0_get_count != null)
				{
				    return __Hotfix0_get_count(__Hotfix_xluaStateTable);
				}
				return _count; 
			}
			set 
			{ 
				if (__Hotfix0_set_count != null)
				{
				    __Hotfix0_set_count(__Hotfix_xluaStateTable, value);
                    return;
				}
				_count = value; 
			}
		}
		
		private int _probability;
		/// <summary>
		/// Stored as a plain int under tag 5; this class applies no scaling or range check, so the
		/// meaning of a value is up to its readers.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"probability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int probability
		{
			get 
			{
				if (__Hotfix0_get_probability != null)
				{
				    return __Hotfix0_get_probability(__Hotfix_xluaStateTable);
				}
				return _probability; 
			}
			set 
			{ 
				if (__Hotfix0_set_probability != null)
				{
				    __Hotfix0_set_probability(__Hotfix_xluaStateTable, value);
                    return;
				}
				_probability = value; 
			}
		}
		
		private bool _always;
		/// <summary>
		/// Required bool under tag 6; false is still written as a 0 varint rather than omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"always", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool always
		{
			get 
			{
				if (__Hotfix0_get_always != null)
				{
				    return __Hotfix0_get_always(__Hotfix_xluaStateTable);
				}
				return _always; 
			}
			set 
			{ 
				if (__Hotfix0_set_always != null)
				{
				    __Hotfix0_set_always(__Hotfix_xluaStateTable, value);
                    return;
				}
				_always = value; 
			}
		}
		
		private int _limit;
		/// <summary>
		/// Tag 7, required varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int limit
		{
			get 
			{
				if (__Hotfix0_get_limit != null)
				{
				    return __Hotfix0_get_limit(__Hotfix_xluaStateTable);
				}
				return _limit; 
			}
			set 
			{ 
				if (__Hotfix0_set_limit != null)
				{
				    __Hotfix0_set_limit(__Hotfix_xluaStateTable, value);
                    return;
				}
				_limit = value; 
			}
		}
		
		private int _festival;
		/// <summary>
		/// Tag 8, required varint, the highest tag in this message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"festival", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int festival
		{
			get 
			{
				if (__Hotfix0_get_festival != null)
				{
				    return __Hotfix0_get_festival(__Hotfix_xluaStateTable);
				}
				return _festival; 
			}
			set 
			{ 
				if (__Hotfix0_set_festival != null)
				{
				    __Hotfix0_set_festival(__Hotfix_xluaStateTable, value);
                    return;
				}
				_festival = value; 
			}
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Unknown tags above 8 on a HeartGift land in extensionObject instead of being dropped.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{   
			    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
	}
	
	/// <summary>
	/// Container for HeartGift records under tag 1, with the same append-on-read behavior as the
	/// other containers.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XlsHeartGift")]
	public class XlsHeartGift : global::ProtoBuf.IExtensible
	{
		private LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1134 __Hotfix0_get_datas;
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		public XlsHeartGift(
		) 
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
		}
	
		/// <summary>
		/// Readonly, so the getter's C# path always returns this same list, never null and never a
		/// new list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<HeartGift> _datas = new global::System.Collections.Generic.List<HeartGift>();
		[global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<HeartGift> datas
		{
			get 
			{
				if (__Hotfix0_get_datas != null)
				{
				    // When the hook is set, _datas stays empty, because deserialization fills the
				    // list that Lua returns.
				    return __Hotfix0_get_datas(__Hotfix_xluaStateTable);
				}
				return _datas; 
			}
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{   
			    return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
			// Lazily creates this container's own unknown-field store when asked to, or returns
			// null when none has been stored yet.
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		
	}
	
}
