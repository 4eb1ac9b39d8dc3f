/*
 * Declares two protobuf-net message contracts for chat: a response that carries a message with its
 * sender's details and display settings, and a lobby request that carries only content and a type.
 * Each property reads or writes a private backing field unless its static hotfix delegate is set.
 * When the delegate is set, the call goes to that delegate along with the instance's LuaTable
 * state, and the field is not touched. The constructor hook creates that state table, so getter
 * and setter hooks work on the table made for the same object. The ProtoMember numbers set the
 * wire tags, and the extension object keeps fields that the contract does not declare.
 */
using System;

using XLua;
using ProtoBuf;
using System.ComponentModel;

namespace BELROREN
{
	/// <summary>
	/// Response contract with wire tags 1 to 16. Tags 1 to 3 are required. The rest are optional,
	/// and each has a DefaultValue that the constructor mirrors.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketChatRoomRes")]
	public class CS_PacketChatRoomRes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The backing fields are set to the same values as their DefaultValue attributes. These
		/// are empty strings, GENDER_MALE, 10001 for pencode and 20001 for bgcode. protobuf-net may
		/// skip writing an optional value that equals its default, and the reader then keeps
		/// whatever the constructor set, so both sides must agree or a round trip changes the
		/// value. The ctor hook runs last, so Lua sees fields that are already set. With no hook,
		/// the state table stays null.
		/// </summary>
		public CS_PacketChatRoomRes() { this._sourcenick = string.Empty; this._gender = GENDER.GENDER_MALE; this._url = string.Empty; this._urlmd5 = string.Empty; this._content = string.Empty; this._pencode = (int)10001; this._bgcode = (int)20001; if (_c__Hotfix0_ctor != null) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this); } }

      /// <summary>
      /// Backing fields for the properties below. A field is read or written only while the
      /// matching hotfix delegate is null.
      /// </summary>
      private BELROREN.PacketID _id1;
      private BELROREN.PacketID2 _id2;
      private ret_error_code _res;
      private int _sourcesn;
      private string _sourcenick;
      private BELROREN.GENDER _gender;
      private int _level;
      private int _icon;
      private string _url;
      private string _urlmd5;
      private string _content;
      private int _pencode;
      private int _bgcode;
      private int _viplevel;
      private int _type;
      private int _remainsec;

      /// <summary>
      /// Per-instance Lua state returned by the ctor hook and passed to every hotfix delegate. It
      /// stays null for objects built while no ctor hook was installed, even if property hooks are
      /// installed later.
      /// </summary>
      private XLua.LuaTable __Hotfix_xluaStateTable;
      
      /// <summary>
      /// Static, so one hook serves all instances. Installing or clearing it affects only objects
      /// constructed afterwards.
      /// </summary>
      private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
      /// <summary>
      /// Required tag 1. Because it is required, protobuf-net writes it even when it holds the
      /// enum's zero value.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public BELROREN.PacketID id1
      {
          get
          {
              // A non-null hook replaces the field read completely, so the value returned may have
              // nothing to do with _id1.
              if (__Hotfix0_get_id1 != null)
              {
                  return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _id1;
          }
          set
          {
              // When a hook is set, the value goes only to Lua. If the hook is later cleared,
              // reads fall back to a field that never received these writes.
              if (__Hotfix0_set_id1 != null)
              {
                  __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _id1 = value;
          }
      }
      
      /// <summary>
      /// Getter and setter hooks are separate statics, so a hotfix can override one direction and
      /// leave the other on the field.
      /// </summary>
      private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
      private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
      /// <summary>
      /// Required tag 2, written on every serialize like id1.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public BELROREN.PacketID2 id2
      {
          get
          {
              if (__Hotfix0_get_id2 != null)
              {
                  return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _id2;
          }
          set
          {
              if (__Hotfix0_set_id2 != null)
              {
                  __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _id2 = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
      private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
      /// <summary>
      /// Required tag 3. Its type is ret_error_code, so the zero value is still written because the
      /// member is required.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public ret_error_code res
      {
          get
          {
              if (__Hotfix0_get_res != null)
              {
                  return __Hotfix0_get_res.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _res;
          }
          set
          {
              if (__Hotfix0_set_res != null)
              {
                  __Hotfix0_set_res.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _res = value;
          }
      }
      
      /// <summary>
      /// The delegate types are picked by signature. Properties with the same value type share
      /// them: every int property here uses 78/99 and every string property uses 48/51.
      /// </summary>
      private static __Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
      private static __Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
      /// <summary>
      /// Optional int with a default of 0. The constructor leaves _sourcesn at 0, so an absent tag
      /// 4 reads back as 0, the same as the attribute states.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"sourcesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int sourcesn
      {
          get
          {
              if (__Hotfix0_get_sourcesn != null)
              {
                  return __Hotfix0_get_sourcesn.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _sourcesn;
          }
          set
          {
              if (__Hotfix0_set_sourcesn != null)
              {
                  __Hotfix0_set_sourcesn.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _sourcesn = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_sourcesn;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_sourcesn;
      /// <summary>
      /// Optional string. Its empty default matches the string.Empty that the constructor assigns,
      /// so a message without tag 5 yields "" rather than null.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"sourcenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string sourcenick
      {
          get
          {
              if (__Hotfix0_get_sourcenick != null)
              {
                  return __Hotfix0_get_sourcenick.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _sourcenick;
          }
          set
          {
              if (__Hotfix0_set_sourcenick != null)
              {
                  __Hotfix0_set_sourcenick.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _sourcenick = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate48 __Hotfix0_get_sourcenick;
      private static __Gen_Hotfix_Delegate51 __Hotfix0_set_sourcenick;
      /// <summary>
      /// Optional enum defaulting to GENDER_MALE. The constructor sets the same member, so an
      /// absent tag 6 reads back as GENDER_MALE and not as the enum's zero value.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(GENDER.GENDER_MALE)]
      public BELROREN.GENDER gender
      {
          get
          {
              if (__Hotfix0_get_gender != null)
              {
                  return __Hotfix0_get_gender.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _gender;
          }
          set
          {
              if (__Hotfix0_set_gender != null)
              {
                  __Hotfix0_set_gender.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _gender = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate1105 __Hotfix0_get_gender;
      private static __Gen_Hotfix_Delegate668 __Hotfix0_set_gender;
      /// <summary>
      /// Optional int tag 7 with default 0. It follows the same pattern as sourcesn.
      /// </summary>
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int level
      {
          get
          {
              if (__Hotfix0_get_level != null)
              {
                  return __Hotfix0_get_level.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _level;
          }
          set
          {
              if (__Hotfix0_set_level != null)
              {
                  __Hotfix0_set_level.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _level = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_level;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_level;
      /// <summary>
      /// Optional int tag 8 with default 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int icon
      {
          get
          {
              if (__Hotfix0_get_icon != null)
              {
                  return __Hotfix0_get_icon.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _icon;
          }
          set
          {
              if (__Hotfix0_set_icon != null)
              {
                  __Hotfix0_set_icon.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _icon = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
      /// <summary>
      /// Optional string tag 9 defaulting to "", matching the constructor.
      /// </summary>
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string url
      {
          get
          {
              if (__Hotfix0_get_url != null)
              {
                  return __Hotfix0_get_url.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _url;
          }
          set
          {
              if (__Hotfix0_set_url != null)
              {
                  __Hotfix0_set_url.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _url = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate48 __Hotfix0_get_url;
      private static __Gen_Hotfix_Delegate51 __Hotfix0_set_url;
      /// <summary>
      /// Optional string tag 10. This class keeps it independent of url: nothing here computes or
      /// checks one against the other.
      /// </summary>
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"urlmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string urlmd5
      {
          get
          {
              if (__Hotfix0_get_urlmd5 != null)
              {
                  return __Hotfix0_get_urlmd5.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _urlmd5;
          }
          set
          {
              if (__Hotfix0_set_urlmd5 != null)
              {
                  __Hotfix0_set_urlmd5.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _urlmd5 = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate48 __Hotfix0_get_urlmd5;
      private static __Gen_Hotfix_Delegate51 __Hotfix0_set_urlmd5;
      /// <summary>
      /// Optional string tag 11 defaulting to "". In the request contract, content is tag 3
      /// instead, because each contract numbers its own tags.
      /// </summary>
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string content
      {
          get
          {
              if (__Hotfix0_get_content != null)
              {
                  return __Hotfix0_get_content.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _content;
          }
          set
          {
              if (__Hotfix0_set_content != null)
              {
                  __Hotfix0_set_content.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _content = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate48 __Hotfix0_get_content;
      private static __Gen_Hotfix_Delegate51 __Hotfix0_set_content;
      /// <summary>
      /// Optional int tag 12 defaulting to 10001. Changing this attribute without the matching
      /// constructor assignment would let the two defaults drift apart.
      /// </summary>
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"pencode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)10001)]
      public int pencode
      {
          get
          {
              if (__Hotfix0_get_pencode != null)
              {
                  return __Hotfix0_get_pencode.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _pencode;
          }
          set
          {
              if (__Hotfix0_set_pencode != null)
              {
                  __Hotfix0_set_pencode.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _pencode = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_pencode;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_pencode;
      /// <summary>
      /// Optional int tag 13 defaulting to 20001. It is paired with the constructor in the same way
      /// as pencode.
      /// </summary>
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"bgcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)20001)]
      public int bgcode
      {
          get
          {
              if (__Hotfix0_get_bgcode != null)
              {
                  return __Hotfix0_get_bgcode.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _bgcode;
          }
          set
          {
              if (__Hotfix0_set_bgcode != null)
              {
                  __Hotfix0_set_bgcode.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _bgcode = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_bgcode;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_bgcode;
      /// <summary>
      /// Optional int tag 14 with default 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int viplevel
      {
          get
          {
              if (__Hotfix0_get_viplevel != null)
              {
                  return __Hotfix0_get_viplevel.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _viplevel;
          }
          set
          {
              if (__Hotfix0_set_viplevel != null)
              {
                  __Hotfix0_set_viplevel.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _viplevel = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
      /// <summary>
      /// Optional int tag 15 with default 0. The request contract declares type as required
      /// instead.
      /// </summary>
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int type
      {
          get
          {
              if (__Hotfix0_get_type != null)
              {
                  return __Hotfix0_get_type.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _type;
          }
          set
          {
              if (__Hotfix0_set_type != null)
              {
                  __Hotfix0_set_type.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _type = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_type;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_type;
      /// <summary>
      /// Optional int tag 16 with default 0. It is the highest tag in this contract.
      /// </summary>
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int remainsec
      {
          get
          {
              if (__Hotfix0_get_remainsec != null)
              {
                  return __Hotfix0_get_remainsec.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _remainsec;
          }
          set
          {
              if (__Hotfix0_set_remainsec != null)
              {
                  __Hotfix0_set_remainsec.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _remainsec = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_remainsec;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_remainsec;

      /// <summary>
      /// Holds extension data for tags this contract does not declare. It stays null until
      /// GetExtensionObject is called with createIfMissing true.
      /// </summary>
      private ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// When set, this hook takes over the extension lookup and the extensionObject field is
      /// bypassed.
      /// </summary>
      private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
      /// <summary>
      /// Explicit interface implementation, so it is reachable only through IExtensible. Without a
      /// hook it goes to Extensible.GetExtensionObject, which creates the object lazily through the
      /// ref field.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing); else return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

	/// <summary>
	/// Request contract with four required tags and no DefaultValue attributes. The constructor
	/// sets no fields, so content starts as null and the others start at zero until assigned.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = "CS_PacketChatLobbyReq")]
	public class CS_PacketChatLobbyReq : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Runs only the ctor hook. The backing fields keep the CLR defaults, unlike the response,
		/// which seeds them.
		/// </summary>
		public CS_PacketChatLobbyReq() { if (_c__Hotfix0_ctor != null) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this); } }

      private BELROREN.PacketID _id1;
      private BELROREN.PacketID2 _id2;
      private string _content;
      private int _type;

      /// <summary>
      /// Per-instance Lua state for this class, filled by its own ctor hook and passed to every
      /// hook below.
      /// </summary>
      private XLua.LuaTable __Hotfix_xluaStateTable;
      
      /// <summary>
      /// Static per class, so it is a separate slot from the response's hook of the same name, even
      /// though the delegate type is the same.
      /// </summary>
      private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
      /// <summary>
      /// Required tag 1, written on every serialize.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public BELROREN.PacketID id1
      {
          get
          {
              if (__Hotfix0_get_id1 != null)
              {
                  return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _id1;
          }
          set
          {
              if (__Hotfix0_set_id1 != null)
              {
                  __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _id1 = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
      private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
      /// <summary>
      /// Required tag 2, written on every serialize.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public BELROREN.PacketID2 id2
      {
          get
          {
              if (__Hotfix0_get_id2 != null)
              {
                  return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _id2;
          }
          set
          {
              if (__Hotfix0_set_id2 != null)
              {
                  __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _id2 = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
      private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
      /// <summary>
      /// Required string at tag 3. Because it is required, it is written whenever it holds a value,
      /// including an empty string.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string content
      {
          get
          {
              if (__Hotfix0_get_content != null)
              {
                  return __Hotfix0_get_content.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _content;
          }
          set
          {
              if (__Hotfix0_set_content != null)
              {
                  __Hotfix0_set_content.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _content = value;
          }
      }
      
      private static __Gen_Hotfix_Delegate48 __Hotfix0_get_content;
      private static __Gen_Hotfix_Delegate51 __Hotfix0_set_content;
      /// <summary>
      /// Required int at tag 4, so a 0 is still put on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
          get
          {
              if (__Hotfix0_get_type != null)
              {
                  return __Hotfix0_get_type.Invoke(__Hotfix_xluaStateTable);
              }
              
            return _type;
          }
          set
          {
              if (__Hotfix0_set_type != null)
              {
                  __Hotfix0_set_type.Invoke(__Hotfix_xluaStateTable, value);
                  return;
              }
              
            _type = value;
          }
      }
      
      /// <summary>
      /// These statics belong to this class. Installing a hook on the response's type property does
      /// not affect this one.
      /// </summary>
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_type;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_type;

      /// <summary>
      /// Extension storage for undeclared tags. It works the same as in the response and is created
      /// lazily on demand.
      /// </summary>
      private ProtoBuf.IExtension extensionObject;
      private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
      /// <summary>
      /// Routes to the hook when one is set. Otherwise it defers to Extensible.GetExtensionObject,
      /// which returns null when createIfMissing is false and nothing has been stored yet.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing); else return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
