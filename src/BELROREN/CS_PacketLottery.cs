/*
 * Defines protobuf-net message contracts for room movement, room modification, lottery draws and a
 * lottery shop request. Each contract carries two packet-id fields in tags 1 and 2, followed by
 * its own payload. Every property first checks a static per-class delegate. When that delegate is
 * assigned, the read or write goes to it together with the instance's Lua state table; otherwise
 * the private backing field is used. The constructor gets that state table from an optional
 * constructor hook. Unknown wire fields are kept in an extension object that is created only when
 * first needed.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using XLua;
using System.ComponentModel;

namespace BELROREN
{
    /// <summary>
    /// Tags 1 to 11 are required scalars and tags 13 and 14 are repeated PositionInfo messages. Tag
    /// 12 belongs to no member here, so a reader that meets it keeps it in the extension object
    /// instead of a property.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomWalkRes")]
    [Serializable]
    public class CS_PacketRoomWalkRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Runs on every construction, including when protobuf-net builds an instance while
        /// decoding. If the constructor hook is null, the state table stays null and any later hook
        /// receives null as its state argument.
        /// </summary>
        public CS_PacketRoomWalkRes() {
            if (_c__Hotfix0_ctor != null) {
                // The returned table is kept for this instance. It is passed as the first argument
                // to every getter, setter and extension hook called on this object.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        /// <summary>
        /// Read and written only while the id1 hooks are null. Once a set hook exists, writes
        /// bypass this field, so it can hold an older value than the hook keeps.
        /// </summary>
        private PacketID _id1;
        /// <summary>
        /// TwosComplement makes this a plain varint of the enum's integer value after key byte
        /// 0x08, (1&lt;&lt;3)|0. A negative value would take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
          // The getter hook takes precedence over the field. With no hook, this is a plain field
          // read.
          get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } 
              return _id1;
          }
          // Because of the early return, the backing field is never written while a set hook
          // exists. For example, setting 5 with the hook present leaves _id1 at its previous
          // value, which a later unhooked getter would return.
          set { if (__Hotfix0_set_id1 != null) {__Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;} 
              _id1 = value; }
        }
        
        private PacketID2 _id2;
        /// <summary>
        /// Tag 2 as a varint gives key byte (2&lt;&lt;3)|0 = 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
          get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } 
              return _id2;
          }
          set { if (__Hotfix0_set_id2 != null) {__Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;} 
              _id2 = value; }
        }
        
        private int _usersn;
        /// <summary>
        /// Encoded as a varint after key 0x18. For example, 300 becomes 0x18 0xAC 0x02, and 5
        /// becomes 0x18 0x05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
          get { if (__Hotfix0_get_usersn != null) { return __Hotfix0_get_usersn(__Hotfix_xluaStateTable); } 
              return _usersn;
          }
          set { if (__Hotfix0_set_usersn != null) {__Hotfix0_set_usersn(__Hotfix_xluaStateTable, value); return;} 
              _usersn = value; }
        }
        
        private float _posx;
        /// <summary>
        /// FixedSize floats take exactly four little-endian bytes after the key. Tag 4 with wire
        /// type 5 gives key (4&lt;&lt;3)|5 = 37 = 0x25, so each coordinate costs five bytes
        /// whatever its value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"posx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posx
        {
          get { if (__Hotfix0_get_posx != null) { return __Hotfix0_get_posx(__Hotfix_xluaStateTable); } 
              return _posx;
          }
          set { if (__Hotfix0_set_posx != null) {__Hotfix0_set_posx(__Hotfix_xluaStateTable, value); return;} 
              _posx = value; }
        }
        
        private float _posy;
        /// <summary>
        /// Same fixed four-byte layout as posx, with key (5&lt;&lt;3)|5 = 0x2D.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"posy", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posy
        {
          get { if (__Hotfix0_get_posy != null) { return __Hotfix0_get_posy(__Hotfix_xluaStateTable); } 
              return _posy;
          }
          set { if (__Hotfix0_set_posy != null) {__Hotfix0_set_posy(__Hotfix_xluaStateTable, value); return;} 
              _posy = value; }
        }
        
        private float _posz;
        /// <summary>
        /// Key (6&lt;&lt;3)|5 = 0x35. Together, the three position floats always add 15 bytes to
        /// the message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"posz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float posz
        {
          get { if (__Hotfix0_get_posz != null) { return __Hotfix0_get_posz(__Hotfix_xluaStateTable); } 
              return _posz;
          }
          set { if (__Hotfix0_set_posz != null) {__Hotfix0_set_posz(__Hotfix_xluaStateTable, value); return;} 
              _posz = value; }
        }
        
        private float _dirx;
        /// <summary>
        /// Direction components use the same fixed float encoding as the position, with keys 0x3D,
        /// 0x45 and 0x4D for tags 7, 8 and 9.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"dirx", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float dirx
        {
          get { if (__Hotfix0_get_dirx != null) { return __Hotfix0_get_dirx(__Hotfix_xluaStateTable); } 
              return _dirx;
          }
          // As with the other setters, an assigned set hook takes the value and the backing field
          // keeps its old content.
          set { if (__Hotfix0_set_dirx != null) {__Hotfix0_set_dirx(__Hotfix_xluaStateTable, value); return;} 
              _dirx = value; }
        }
        
        private float _diry;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"diry", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float diry
        {
          get { if (__Hotfix0_get_diry != null) { return __Hotfix0_get_diry(__Hotfix_xluaStateTable); } 
              return _diry;
          }
          set { if (__Hotfix0_set_diry != null) {__Hotfix0_set_diry(__Hotfix_xluaStateTable, value); return;} 
              _diry = value; }
        }
        
        private float _dirz;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"dirz", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float dirz
        {
          get { if (__Hotfix0_get_dirz != null) { return __Hotfix0_get_dirz(__Hotfix_xluaStateTable); } 
              return _dirz;
          }
          set { if (__Hotfix0_set_dirz != null) {__Hotfix0_set_dirz(__Hotfix_xluaStateTable, value); return;} 
              _dirz = value; }
        }
        
        private bool _finalstep;
        /// <summary>
        /// Default format for bool is a varint 0 or 1 under key (10&lt;&lt;3)|0 = 0x50. Being
        /// required, it is written even when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"finalstep", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool finalstep
        {
          get { if (__Hotfix0_get_finalstep != null) { return __Hotfix0_get_finalstep(__Hotfix_xluaStateTable); } 
              return _finalstep;
          }
          set { if (__Hotfix0_set_finalstep != null) {__Hotfix0_set_finalstep(__Hotfix_xluaStateTable, value); return;} 
              _finalstep = value; }
        }
        
        private int _tick;
        /// <summary>
        /// Required int under tag 11, key 0x58. Values from 0 to 127 take one byte after the key,
        /// while negative values take ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"tick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tick
        {
          get { if (__Hotfix0_get_tick != null) { return __Hotfix0_get_tick(__Hotfix_xluaStateTable); } 
              return _tick;
          }
          set { if (__Hotfix0_set_tick != null) {__Hotfix0_set_tick(__Hotfix_xluaStateTable, value); return;} 
              _tick = value; }
        }
        
        /// <summary>
        /// Readonly and getter-only, so protobuf-net fills repeated tag 13 by adding to the list
        /// the getter returns. Merging into an existing instance appends to the entries already
        /// present instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PositionInfo> _pos = new global::System.Collections.Generic.List<PositionInfo>();
        /// <summary>
        /// Each PositionInfo is written as its own length-delimited entry under key (13&lt;&lt;3)|2
        /// = 0x6A. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PositionInfo> pos
        {
          // When a pos getter hook is assigned, callers and the serializer both see the hook's
          // list, and _pos is neither read nor filled.
          get { if (__Hotfix0_get_pos != null) { return __Hotfix0_get_pos(__Hotfix_xluaStateTable); } 
              return _pos;
          }
        }
        
        /// <summary>
        /// Same list behaviour as pos. Entries go under key (14&lt;&lt;3)|2 = 0x72, one key per
        /// element.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PositionInfo> _dir = new global::System.Collections.Generic.List<PositionInfo>();
        [global::ProtoBuf.ProtoMember(14, Name=@"dir", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PositionInfo> dir
        {
          get { if (__Hotfix0_get_dir != null) { return __Hotfix0_get_dir(__Hotfix_xluaStateTable); } 
              return _dir;
          }
        }
        /// <summary>
        /// Stays null until protobuf-net stores an unknown field or an extension is requested with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls. The hook receives the state
        /// table and the createIfMissing flag, and its result replaces the lazy creation below
        /// entirely.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { if (__Hotfix_get_extensionObject != null) { return __Hotfix_get_extensionObject(__Hotfix_xluaStateTable, createIfMissing); }
            // Passing the field by ref lets Extensible create the object on first demand and store
            // it here. With createIfMissing false and nothing stored, the result is null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      /// <summary>
      /// Null when the constructor hook was null at construction time, even if other hooks are
      /// assigned afterwards.
      /// </summary>
      private XLua.LuaTable __Hotfix_xluaStateTable;
      /// <summary>
      /// Static hooks are shared by every instance of this class but not by the other message
      /// classes, each of which declares its own set. A null hook means the C# path runs.
      /// </summary>
      private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
      private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
      private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
      private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
      private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
      /// <summary>
      /// Members of the same C# type share delegate types. usersn and tick use the same pair, and
      /// all six float members use another.
      /// </summary>
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn = null;
      private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_posx = null;
      private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_posx = null;
      private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_posy = null;
      private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_posy = null;
      private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_posz = null;
      private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_posz = null;
      private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_dirx = null;
      private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_dirx = null;
      private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_diry = null;
      private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_diry = null;
      private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_dirz = null;
      private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_dirz = null;
      private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_finalstep = null;
      private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_finalstep = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_tick = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_tick = null;
      /// <summary>
      /// pos and dir have getter hooks only, since their properties expose no setter.
      /// </summary>
      private static XLua.__Gen_Hotfix_Delegate1221 __Hotfix0_get_pos = null;
      private static XLua.__Gen_Hotfix_Delegate1221 __Hotfix0_get_dir = null;
      private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix_get_extensionObject = null;
      }
  
    /// <summary>
    /// Request for room modification. Its four required tags and field types match
    /// CS_PacketRoomModifyRes exactly, so the bytes of one decode into the other's layout.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomModifyReq")]
    [Serializable]
    public class CS_PacketRoomModifyReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same hook pattern as the other messages. Without a constructor hook, every hook on this
        /// instance gets a null state table.
        /// </summary>
        public CS_PacketRoomModifyReq() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
          get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } 
              return _id1;
          }
          // A set hook swallows the write, and _id1 keeps whatever it held before.
          set { if (__Hotfix0_set_id1 != null) {__Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;} 
              _id1 = value; }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
          get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } 
              return _id2;
          }
          set { if (__Hotfix0_set_id2 != null) {__Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;} 
              _id2 = value; }
        }
        
        private string _name;
        /// <summary>
        /// A length-delimited UTF-8 string under key (3&lt;&lt;3)|2 = 0x1A. A four-character ASCII
        /// name costs one key byte, one length byte and four data bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
          get { if (__Hotfix0_get_name != null) { return __Hotfix0_get_name(__Hotfix_xluaStateTable); } 
              return _name;
          }
          set { if (__Hotfix0_set_name != null) {__Hotfix0_set_name(__Hotfix_xluaStateTable, value); return;} 
              _name = value; }
        }
        
        private string _passwd;
        /// <summary>
        /// Key (4&lt;&lt;3)|2 = 0x22. The value is kept and written exactly as assigned, and this
        /// class applies no transformation to it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"passwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string passwd
        {
          get { if (__Hotfix0_get_passwd != null) { return __Hotfix0_get_passwd(__Hotfix_xluaStateTable); } 
              return _passwd;
          }
          set { if (__Hotfix0_set_passwd != null) {__Hotfix0_set_passwd(__Hotfix_xluaStateTable, value); return;} 
              _passwd = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { if (__Hotfix_get_extensionObject != null) { return __Hotfix_get_extensionObject(__Hotfix_xluaStateTable, createIfMissing); }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      private XLua.LuaTable __Hotfix_xluaStateTable;
      private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
      private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
      private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
      private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
      private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
      /// <summary>
      /// name and passwd share delegate types because both are string members.
      /// </summary>
      private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name = null;
      private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name = null;
      private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_passwd = null;
      private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_passwd = null;
      private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix_get_extensionObject = null;
      }
  
    /// <summary>
    /// Response whose tags, types and required flags mirror the modify request, so code building
    /// one from the other can copy the four members one for one.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketRoomModifyRes")]
    [Serializable]
    public class CS_PacketRoomModifyRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketRoomModifyRes() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
          get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } 
              return _id1;
          }
          set { if (__Hotfix0_set_id1 != null) {__Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;} 
              _id1 = value; }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
          get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } 
              return _id2;
          }
          set { if (__Hotfix0_set_id2 != null) {__Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;} 
              _id2 = value; }
        }
        
        private string _name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
          // When the getter hook is assigned, the value it returns is what gets serialized, and
          // _name is ignored.
          get { if (__Hotfix0_get_name != null) { return __Hotfix0_get_name(__Hotfix_xluaStateTable); } 
              return _name;
          }
          set { if (__Hotfix0_set_name != null) {__Hotfix0_set_name(__Hotfix_xluaStateTable, value); return;} 
              _name = value; }
        }
        
        private string _passwd;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"passwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string passwd
        {
          get { if (__Hotfix0_get_passwd != null) { return __Hotfix0_get_passwd(__Hotfix_xluaStateTable); } 
              return _passwd;
          }
          set { if (__Hotfix0_set_passwd != null) {__Hotfix0_set_passwd(__Hotfix_xluaStateTable, value); return;} 
              _passwd = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { if (__Hotfix_get_extensionObject != null) { return __Hotfix_get_extensionObject(__Hotfix_xluaStateTable, createIfMissing); }
            // Same lazy, ref-based creation as the other messages, kept separate per instance
            // through each class's own field.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      private XLua.LuaTable __Hotfix_xluaStateTable;
      private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
      private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
      private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
      private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
      private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
      private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name = null;
      private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name = null;
      private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_passwd = null;
      private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_passwd = null;
      private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix_get_extensionObject = null;
      }
  
    /// <summary>
    /// Lottery request. After the ids, it carries one required flag.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketLotteryReq")]
    [Serializable]
    public class CS_PacketLotteryReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketLotteryReq() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
          get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } 
              return _id1;
          }
          set { if (__Hotfix0_set_id1 != null) {__Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;} 
              _id1 = value; }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
          get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } 
              return _id2;
          }
          set { if (__Hotfix0_set_id2 != null) {__Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;} 
              _id2 = value; }
        }
        
        private bool _batch;
        /// <summary>
        /// A varint 0 or 1 under key 0x18. Because it is required, false is still written as 0x18
        /// 0x00.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"batch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool batch
        {
          get { if (__Hotfix0_get_batch != null) { return __Hotfix0_get_batch(__Hotfix_xluaStateTable); } 
              return _batch;
          }
          // With a set hook assigned, _batch is not updated, so serialization reads whatever the
          // get hook reports.
          set { if (__Hotfix0_set_batch != null) {__Hotfix0_set_batch(__Hotfix_xluaStateTable, value); return;} 
              _batch = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { if (__Hotfix_get_extensionObject != null) { return __Hotfix_get_extensionObject(__Hotfix_xluaStateTable, createIfMissing); }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      private XLua.LuaTable __Hotfix_xluaStateTable;
      private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
      private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
      private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
      private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
      private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
      private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_batch = null;
      private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_batch = null;
      private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix_get_extensionObject = null;
      }
  
    /// <summary>
    /// Lottery response. It holds a required result code, a repeated id list and an optional count.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketLotteryRes")]
    [Serializable]
    public class CS_PacketLotteryRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketLotteryRes() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
          get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } 
              return _id1;
          }
          set { if (__Hotfix0_set_id1 != null) {__Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;} 
              _id1 = value; }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
          get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } 
              return _id2;
          }
          set { if (__Hotfix0_set_id2 != null) {__Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;} 
              _id2 = value; }
        }
        
        private ret_error_code _res;
        /// <summary>
        /// Written as the varint of the ret_error_code integer under key 0x18, so the enum values
        /// decide the byte cost.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
          get { if (__Hotfix0_get_res != null) { return __Hotfix0_get_res(__Hotfix_xluaStateTable); } 
              return _res;
          }
          set { if (__Hotfix0_set_res != null) {__Hotfix0_set_res(__Hotfix_xluaStateTable, value); return;} 
              _res = value; }
        }
        
        /// <summary>
        /// Repeated int with no packing option, so each entry is written as its own key 0x20 plus
        /// varint. For example, ids {7, 300} take 2 + 3 = 5 bytes, and merging into an existing
        /// instance appends them to the current list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _lotteryid = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name=@"lotteryid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> lotteryid
        {
          // A lotteryid getter hook supplies the list that both readers and the deserializer use,
          // and _lotteryid then stays as it was.
          get { if (__Hotfix0_get_lotteryid != null) { return __Hotfix0_get_lotteryid(__Hotfix_xluaStateTable); } 
              return _lotteryid;
          }
        }
        
        /// <summary>
        /// Optional with DefaultValue 0, so protobuf-net omits tag 5 when the value is 0. A message
        /// without tag 5 leaves it at 0, which means zero and absent cannot be told apart.
        /// </summary>
        private int _freelottery = default(int);
        /// <summary>
        /// When present, it is written under key (5&lt;&lt;3)|0 = 0x28. For example, 3 becomes 0x28
        /// 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"freelottery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int freelottery
        {
          get { if (__Hotfix0_get_freelottery != null) { return __Hotfix0_get_freelottery(__Hotfix_xluaStateTable); } 
              return _freelottery;
          }
          set { if (__Hotfix0_set_freelottery != null) {__Hotfix0_set_freelottery(__Hotfix_xluaStateTable, value); return;} 
              _freelottery = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { if (__Hotfix_get_extensionObject != null) { return __Hotfix_get_extensionObject(__Hotfix_xluaStateTable, createIfMissing); }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      private XLua.LuaTable __Hotfix_xluaStateTable;
      private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
      private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
      private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
      private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
      private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
      private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res = null;
      private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res = null;
      /// <summary>
      /// lotteryid has only a getter hook, matching its getter-only property.
      /// </summary>
      private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_lotteryid = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_freelottery = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_freelottery = null;
      private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix_get_extensionObject = null;
      }
  
    /// <summary>
    /// Shop request. After the ids, it holds only the required shop id.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketLotteryShopReq")]
    [Serializable]
    public class CS_PacketLotteryShopReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketLotteryShopReq() {
            if (_c__Hotfix0_ctor != null) {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
          get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } 
              return _id1;
          }
          set { if (__Hotfix0_set_id1 != null) {__Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;} 
              _id1 = value; }
        }
        
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
          get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } 
              return _id2;
          }
          set { if (__Hotfix0_set_id2 != null) {__Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;} 
              _id2 = value; }
        }
        
        private int _shopid;
        /// <summary>
        /// A varint under key 0x18. For example, shop id 1 encodes as 0x18 0x01, and any negative
        /// id takes ten bytes after the key.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"shopid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shopid
        {
          get { if (__Hotfix0_get_shopid != null) { return __Hotfix0_get_shopid(__Hotfix_xluaStateTable); } 
              return _shopid;
          }
          set { if (__Hotfix0_set_shopid != null) {__Hotfix0_set_shopid(__Hotfix_xluaStateTable, value); return;} 
              _shopid = value; }
        }
        
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { if (__Hotfix_get_extensionObject != null) { return __Hotfix_get_extensionObject(__Hotfix_xluaStateTable, createIfMissing); }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      private XLua.LuaTable __Hotfix_xluaStateTable;
      private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
      private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1 = null;
      private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1 = null;
      private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2 = null;
      private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2 = null;
      private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_shopid = null;
      private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_shopid = null;
      /// <summary>
      /// Like every hook in this class, it is null until assigned, and while null the extension
      /// object is handled by the C# path.
      /// </summary>
      private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix_get_extensionObject = null;
      }
  
}
