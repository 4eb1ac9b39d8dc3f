/*
 * Declares protobuf-net message contracts for paired request and response packets. Each class maps
 * its properties to numbered wire tags, starting with id1 and id2 as required tags 1 and 2. Every
 * accessor first checks a static xLua delegate. When that delegate is assigned, the get or set
 * goes to Lua together with the instance's LuaTable and the backing field is not touched;
 * otherwise the backing field is used directly. Each constructor obtains that table from its
 * constructor delegate, so the delegates must be assigned before an instance exists for the
 * accessor delegates to receive a table rather than null.
 */
namespace BELROREN
{
    /// <summary>
    /// Response contract whose tags 3 to 5 are repeated fields. None sets IsPacked, so protobuf-net
    /// writes each element under its own tag, and an empty list writes nothing for that tag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBinFileVerRes")]
  public class CS_PacketBinFileVerRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Per-instance table handed back by the constructor delegate. It stays null when
    /// _c__Hotfix0_ctor was null at construction, and that null is then what every accessor
    /// delegate of this instance receives.
    /// </summary>
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// These delegates are static, so assigning one redirects that accessor for every existing and
    /// future instance of this class at once; null means the backing field is used.
    /// </summary>
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static global::XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_configtype;
    private static global::XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_crc32;
    private static global::XLua.__Gen_Hotfix_Delegate933 __Hotfix0_get_fn;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor when deserializing, as
    /// SkipConstructor is not set, so the constructor hook also runs for received messages.
    /// </summary>
    public CS_PacketBinFileVerRes() {
      
      // The hook is consulted only here; assigning it after this object exists never gives this
      // object a table.
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    
    /// <summary>
    /// Backing value used only while no get or set delegate is assigned.
    /// </summary>
    private PacketID _id1;
    /// <summary>
    /// Required tag 1, so it is written even when it holds the enum's zero value. TwosComplement
    /// writes the underlying integer as a plain varint, so a negative value costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      // With the getter delegate assigned, the value comes from Lua and _id1 is ignored, so a
      // value stored before the delegate was assigned becomes invisible through this property.
      get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
      // The return after the delegate call keeps _id1 unchanged while Lua handles the value;
      // without it, both Lua and the field would be written.
      set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;} _id1 = value; }
    }
    
    private PacketID2 _id2;
    /// <summary>
    /// Required tag 2, encoded the same way as id1; peers match on the tag number, so changing 2
    /// breaks compatibility while renaming the property does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
      set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;} _id2 = value; }
    }
    
    /// <summary>
    /// readonly and created eagerly, so without a getter delegate the property never returns null.
    /// Having no setter, protobuf-net fills the list on read by adding to whatever the getter
    /// returns.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _configtype = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"configtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> configtype
    {
      // When the delegate is assigned, callers and the deserializer add to the Lua-supplied list
      // instead of _configtype.
      get { if (__Hotfix0_get_configtype != null) { return __Hotfix0_get_configtype(__Hotfix_xluaStateTable); }
      return _configtype;}
    }
    
    /// <summary>
    /// Tag 4, a read-only list like configtype; nothing in this class ties its length or order to
    /// the other lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _crc32 = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"crc32", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> crc32
    {
      // Same delegate check as configtype: an assigned delegate replaces _crc32 entirely for both
      // reads and writes through the list.
      get { if (__Hotfix0_get_crc32 != null) { return __Hotfix0_get_crc32(__Hotfix_xluaStateTable); }
      return _crc32;}
    }
    
    /// <summary>
    /// Strings use DataFormat.Default, which protobuf writes as length-prefixed UTF-8, one tag 5
    /// entry per element.
    /// </summary>
    private readonly global::System.Collections.Generic.List<string> _fn = new global::System.Collections.Generic.List<string>();
    [global::ProtoBuf.ProtoMember(5, Name=@"fn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<string> fn
    {
      // Without a delegate this returns the same list object every call, so edits made by one
      // caller are seen by all others.
      get { if (__Hotfix0_get_fn != null) { return __Hotfix0_get_fn(__Hotfix_xluaStateTable); }
      return _fn;}
    }
    
    /// <summary>
    /// Holds tags this contract does not declare, kept during deserialization so they can be
    /// written back out; it is created lazily.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, reachable only through an IExtensible reference. With
    /// createIfMissing false and nothing stored, the library call returns the still-null field.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } 
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }  
    
  }

    /// <summary>
    /// Request contract carrying id1, id2 and a single required configtype at tag 3, with the same
    /// delegate-first accessor pattern as the other messages.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBinFileReq")]
  public class CS_PacketBinFileReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Null unless _c__Hotfix0_ctor was assigned when this instance was built.
    /// </summary>
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_configtype;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_configtype;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

    /// <summary>
    /// Runs for both locally built requests and deserialized ones, since protobuf-net uses this
    /// constructor.
    /// </summary>
    public CS_PacketBinFileReq() {
      
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    
    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
      // The early return leaves _id1 untouched whenever the setter delegate handles the value.
      set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;} _id1 = value; }
    }
    
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
      set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;} _id2 = value; }
    }
    
    /// <summary>
    /// The default(int) initializer equals the implicit zero. Because tag 3 is required, a
    /// configtype of 0 is still written as key byte 0x18 followed by 0x00.
    /// </summary>
    private int _configtype = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"configtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int configtype
    {
      // An assigned getter delegate returns Lua's value, so _configtype may differ from what
      // callers observe.
      get { if (__Hotfix0_get_configtype != null) { return __Hotfix0_get_configtype(__Hotfix_xluaStateTable); } return _configtype;}
      // An assigned setter delegate receives the value and _configtype keeps its old contents.
      set { if (__Hotfix0_set_configtype != null) { __Hotfix0_set_configtype(__Hotfix_xluaStateTable, value); return;} _configtype = value; }
    }
    
    /// <summary>
    /// Unknown tags received on a request land here rather than being dropped.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } 
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }  
    
  }

    /// <summary>
    /// Response contract with required tags 1 to 3 and optional tags 4 to 8. The optional members
    /// carry DefaultValue, so protobuf-net omits each one while it equals that value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketBinFileRes")]
  public class CS_PacketBinFileRes : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Shared by all accessor delegates of this instance; null if no constructor delegate existed
    /// at construction.
    /// </summary>
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_configtype;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_configtype;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_crc32;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_crc32;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_orglen;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_orglen;
    private static global::XLua.__Gen_Hotfix_Delegate1091 __Hotfix0_get_prop;
    private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_prop;
    private static global::XLua.__Gen_Hotfix_Delegate1091 __Hotfix0_get_buf;
    private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_buf;
    private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_fn;
    private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_fn;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

    /// <summary>
    /// Invoked by protobuf-net on every deserialized response, so the constructor delegate sees
    /// received messages as well.
    /// </summary>
    public CS_PacketBinFileRes() {
      
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    
    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
      set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;} _id1 = value; }
    }
    
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
      set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;} _id2 = value; }
    }
    
    /// <summary>
    /// Required, so unlike crc32 and orglen it is written even when 0.
    /// </summary>
    private int _configtype = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"configtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int configtype
    {
      get { if (__Hotfix0_get_configtype != null) { return __Hotfix0_get_configtype(__Hotfix_xluaStateTable); } return _configtype;}
      set { if (__Hotfix0_set_configtype != null) { __Hotfix0_set_configtype(__Hotfix_xluaStateTable, value); return;} _configtype = value; }
    }
    
    /// <summary>
    /// Optional with default 0, so a crc32 of 0 is not written, and a reader that finds no tag 4
    /// gets 0; absent and zero cannot be told apart.
    /// </summary>
    private int _crc32 = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"crc32", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int crc32
    {
      get { if (__Hotfix0_get_crc32 != null) { return __Hotfix0_get_crc32(__Hotfix_xluaStateTable); } return _crc32;}
      set { if (__Hotfix0_set_crc32 != null) { __Hotfix0_set_crc32(__Hotfix_xluaStateTable, value); return;} _crc32 = value; }
    }
    
    /// <summary>
    /// Example for orglen: 0 is dropped, while 1200 is written as key 0x28 then varint bytes 0xB0
    /// 0x09 (low seven bits 0x30 with the continue bit, then 9).
    /// </summary>
    private int _orglen = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"orglen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int orglen
    {
      // Returns Lua's value when the getter delegate is assigned, otherwise _orglen.
      get { if (__Hotfix0_get_orglen != null) { return __Hotfix0_get_orglen(__Hotfix_xluaStateTable); } return _orglen;}
      set { if (__Hotfix0_set_orglen != null) { __Hotfix0_set_orglen(__Hotfix_xluaStateTable, value); return;} _orglen = value; }
    }
    
    /// <summary>
    /// DefaultValue(default(string)) is null, and the field also starts null, so a message with no
    /// prop omits tag 6 and reads back with prop null.
    /// </summary>
    private byte[] _prop = default(byte[]);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"prop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public byte[] prop
    {
      // Without a delegate this hands out the stored array itself, so editing its bytes changes
      // this message's contents.
      get { if (__Hotfix0_get_prop != null) { return __Hotfix0_get_prop(__Hotfix_xluaStateTable); } return _prop;}
      set { if (__Hotfix0_set_prop != null) { __Hotfix0_set_prop(__Hotfix_xluaStateTable, value); return;} _prop = value; }
    }
    
    /// <summary>
    /// Tag 7, optional like prop, and it starts as null until assigned.
    /// </summary>
    private byte[] _buf = default(byte[]);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buf", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public byte[] buf
    {
      // Returns the array reference, not a copy, so callers share the buffer with the message.
      get { if (__Hotfix0_get_buf != null) { return __Hotfix0_get_buf(__Hotfix_xluaStateTable); } return _buf;}
      // The setter stores the reference it is given; later changes to that array show through buf.
      set { if (__Hotfix0_set_buf != null) { __Hotfix0_set_buf(__Hotfix_xluaStateTable, value); return;} _buf = value; }
    }
    
    /// <summary>
    /// Initialized to the empty string to match DefaultValue(""). A fresh message therefore
    /// serializes without tag 8 and reads back as "" rather than null.
    /// </summary>
    private string _fn = @"";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string fn
    {
      // With the getter delegate assigned, Lua supplies the string and _fn's empty-string default
      // no longer applies.
      get { if (__Hotfix0_get_fn != null) { return __Hotfix0_get_fn(__Hotfix_xluaStateTable); } return _fn;}
      set { if (__Hotfix0_set_fn != null) { __Hotfix0_set_fn(__Hotfix_xluaStateTable, value); return;} _fn = value; }
    }
    
    /// <summary>
    /// Lazily created store for tags beyond 8 that a peer may send.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } 
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }  
    
  }

    /// <summary>
    /// Request contract with required id1, id2 and shopbatch (tag 3) and an optional itemcode (tag
    /// 4).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemShopBuyReq")]
  public class CS_PacketItemShopBuyReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Per-instance table passed to every accessor delegate below; null when no constructor
    /// delegate was assigned at construction.
    /// </summary>
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1144 __Hotfix0_get_shopbatch;
    private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_shopbatch;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

    /// <summary>
    /// protobuf-net also constructs through here when reading this request.
    /// </summary>
    public CS_PacketItemShopBuyReq() {
      
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    
    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
      set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;} _id1 = value; }
    }
    
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
      set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;} _id2 = value; }
    }
    
    /// <summary>
    /// Starts at default(ShopBatch) until a caller assigns it.
    /// </summary>
    private ShopBatch _shopbatch = default(ShopBatch);
    /// <summary>
    /// Required tag 3, encoded with ShopBatch's own protobuf contract through DataFormat.Default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"shopbatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ShopBatch shopbatch
    {
      get { if (__Hotfix0_get_shopbatch != null) { return __Hotfix0_get_shopbatch(__Hotfix_xluaStateTable); } return _shopbatch;}
      set { if (__Hotfix0_set_shopbatch != null) { __Hotfix0_set_shopbatch(__Hotfix_xluaStateTable, value); return;} _shopbatch = value; }
    }
    
    /// <summary>
    /// Optional with default 0: itemcode 0 writes nothing, while itemcode 7 writes key 0x20 then
    /// 0x07.
    /// </summary>
    private int _itemcode = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemcode
    {
      // Uses the delegate when one is assigned, otherwise _itemcode.
      get { if (__Hotfix0_get_itemcode != null) { return __Hotfix0_get_itemcode(__Hotfix_xluaStateTable); } return _itemcode;}
      set { if (__Hotfix0_set_itemcode != null) { __Hotfix0_set_itemcode(__Hotfix_xluaStateTable, value); return;} _itemcode = value; }
    }
    
    /// <summary>
    /// Keeps unknown tags from a received request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } 
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }  
    
  }

    /// <summary>
    /// Response contract pairing a required result code at tag 3 with an optional shopbatch at tag
    /// 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemShopBuyRes")]
  public class CS_PacketItemShopBuyRes : global::ProtoBuf.IExtensible
  {
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
    private static global::XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
    private static global::XLua.__Gen_Hotfix_Delegate1144 __Hotfix0_get_shopbatch;
    private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_shopbatch;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

    /// <summary>
    /// Called by protobuf-net for each received response, so the constructor delegate runs for them
    /// too.
    /// </summary>
    public CS_PacketItemShopBuyRes() {
      
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    
    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
      set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;} _id1 = value; }
    }
    
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
      set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;} _id2 = value; }
    }
    
    /// <summary>
    /// Required tag 3, written as the enum's integer varint even when that integer is 0.
    /// </summary>
    private ret_error_code _res;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ret_error_code res
    {
      // An assigned getter delegate returns Lua's value, so the code the caller sees can differ
      // from the one deserialized into _res.
      get { if (__Hotfix0_get_res != null) { return __Hotfix0_get_res(__Hotfix_xluaStateTable); } return _res;}
      set { if (__Hotfix0_set_res != null) { __Hotfix0_set_res(__Hotfix_xluaStateTable, value); return;} _res = value; }
    }
    
    /// <summary>
    /// Optional here, unlike tag 3 in the request, so a response may carry res alone. A reader that
    /// finds no tag 4 keeps default(ShopBatch).
    /// </summary>
    private ShopBatch _shopbatch = default(ShopBatch);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"shopbatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(string))]
    public ShopBatch shopbatch
    {
      // Reads through the delegate when assigned, otherwise from _shopbatch.
      get { if (__Hotfix0_get_shopbatch != null) { return __Hotfix0_get_shopbatch(__Hotfix_xluaStateTable); } return _shopbatch;}
      set { if (__Hotfix0_set_shopbatch != null) { __Hotfix0_set_shopbatch(__Hotfix_xluaStateTable, value); return;} _shopbatch = value; }
    }
    
    /// <summary>
    /// Extension store for tags beyond 4.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } 
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }  
    
  }

    /// <summary>
    /// Request contract with six required tags (ids, targetsn, shopbatch, title, content) and three
    /// optional int tags (7 to 9).
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketItemShopSendReq")]
  public class CS_PacketItemShopSendReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Per-instance table for the accessor delegates; stays null if the constructor delegate was
    /// unset at construction.
    /// </summary>
    private global::XLua.LuaTable __Hotfix_xluaStateTable;
    private static global::XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static global::XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static global::XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static global::XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_targetsn;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_targetsn;
    private static global::XLua.__Gen_Hotfix_Delegate1144 __Hotfix0_get_shopbatch;
    private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_shopbatch;
    private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_title;
    private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_title;
    private static global::XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;
    private static global::XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_noteid;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_noteid;
    private static global::XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_wishid;
    private static global::XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_wishid;
    private static global::XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

    /// <summary>
    /// protobuf-net also constructs through here when deserializing, so the constructor delegate
    /// runs for received copies.
    /// </summary>
    public CS_PacketItemShopSendReq() {
      
      if (_c__Hotfix0_ctor != null) {
          __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
      }
    }
    
    private PacketID _id1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID id1
    {
      get { if (__Hotfix0_get_id1 != null) { return __Hotfix0_get_id1(__Hotfix_xluaStateTable); } return _id1;}
      set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return;} _id1 = value; }
    }
    
    private PacketID2 _id2;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get { if (__Hotfix0_get_id2 != null) { return __Hotfix0_get_id2(__Hotfix_xluaStateTable); } return _id2;}
      set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return;} _id2 = value; }
    }
    
    /// <summary>
    /// Required tag 3; a targetsn of 0 is still written as key 0x18 followed by 0x00.
    /// </summary>
    private int _targetsn;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int targetsn
    {
      get { if (__Hotfix0_get_targetsn != null) { return __Hotfix0_get_targetsn(__Hotfix_xluaStateTable); } return _targetsn;}
      set { if (__Hotfix0_set_targetsn != null) { __Hotfix0_set_targetsn(__Hotfix_xluaStateTable, value); return;} _targetsn = value; }
    }
    
    /// <summary>
    /// Required tag 4, encoded with ShopBatch's own contract; it has no initializer, so it starts
    /// at default(ShopBatch).
    /// </summary>
    private ShopBatch _shopbatch;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"shopbatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ShopBatch shopbatch
    {
      get { if (__Hotfix0_get_shopbatch != null) { return __Hotfix0_get_shopbatch(__Hotfix_xluaStateTable); } return _shopbatch;}
      set { if (__Hotfix0_set_shopbatch != null) { __Hotfix0_set_shopbatch(__Hotfix_xluaStateTable, value); return;} _shopbatch = value; }
    }
    
    /// <summary>
    /// title and content have no initializer, so they start null. This differs from fn in
    /// CS_PacketBinFileRes, which starts as an empty string.
    /// </summary>
    private string _title;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { if (__Hotfix0_get_title != null) { return __Hotfix0_get_title(__Hotfix_xluaStateTable); } return _title;}
      set { if (__Hotfix0_set_title != null) { __Hotfix0_set_title(__Hotfix_xluaStateTable, value); return;} _title = value; }
    }
    
    /// <summary>
    /// Required tag 6, a length-prefixed UTF-8 string like title.
    /// </summary>
    private string _content;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { if (__Hotfix0_get_content != null) { return __Hotfix0_get_content(__Hotfix_xluaStateTable); } return _content;}
      set { if (__Hotfix0_set_content != null) { __Hotfix0_set_content(__Hotfix_xluaStateTable, value); return;} _content = value; }
    }
    
    /// <summary>
    /// Tags 7 to 9 share the zero default, so only nonzero values reach the wire. For example,
    /// itemcode 0, noteid 5 and wishid 0 write just tag 8 as bytes 0x40 0x05.
    /// </summary>
    private int _itemcode = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemcode
    {
      get { if (__Hotfix0_get_itemcode != null) { return __Hotfix0_get_itemcode(__Hotfix_xluaStateTable); } return _itemcode;}
      set { if (__Hotfix0_set_itemcode != null) { __Hotfix0_set_itemcode(__Hotfix_xluaStateTable, value); return;} _itemcode = value; }
    }
    
    /// <summary>
    /// Optional tag 8; a reader that finds no tag 8 leaves noteid at 0.
    /// </summary>
    private int _noteid = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"noteid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int noteid
    {
      get { if (__Hotfix0_get_noteid != null) { return __Hotfix0_get_noteid(__Hotfix_xluaStateTable); } return _noteid;}
      set { if (__Hotfix0_set_noteid != null) { __Hotfix0_set_noteid(__Hotfix_xluaStateTable, value); return;} _noteid = value; }
    }
    
    /// <summary>
    /// Optional tag 9, handled like itemcode and noteid.
    /// </summary>
    private int _wishid = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"wishid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int wishid
    {
      // Like every accessor here, an assigned delegate bypasses _wishid for both get and set.
      get { if (__Hotfix0_get_wishid != null) { return __Hotfix0_get_wishid(__Hotfix_xluaStateTable); } return _wishid;}
      set { if (__Hotfix0_set_wishid != null) { __Hotfix0_set_wishid(__Hotfix_xluaStateTable, value); return;} _wishid = value; }
    }
    
    /// <summary>
    /// Lazily created holder for unknown tags on this request.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Reachable only through IExtensible; an assigned delegate replaces the library call, and this
    /// instance's field is not used.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { if (__Hotfix0_GetExtensionObject != null) { return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); } 
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }  
    
  }
  
}
