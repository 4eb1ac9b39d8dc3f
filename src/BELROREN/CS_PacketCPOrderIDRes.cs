/*
 * Defines three protobuf-net message types: a response with order, signature, product and user
 * fields, a notice with a user number and nickname, and a request that holds only the two packet
 * identifiers. Every property and each explicit GetExtensionObject first copies a static hook
 * delegate. When that hook is installed, the call is forwarded to it along with the instance's
 * LuaTable and the backing field is bypassed; otherwise the private field is read or written
 * directly. The constructor runs first and stores the LuaTable returned by an optional constructor
 * hook, and every later hook call receives that table. Only the ProtoMember tag numbers, not the
 * property names, define the wire layout.
 */
using System;
using System.Net.Sockets;
using ProtoBuf;
using System.ComponentModel;

using XLua;
using System.Collections.Concurrent;

namespace BELROREN
{
/// <summary>
/// Response message with tags 1 through 25. Tags 1 to 4 are required and are written whatever their
/// value. Tags 5 to 25 are optional and declare a DefaultValue, so protobuf-net leaves any of them
/// out of the encoded bytes while it equals 0 or the empty string.
/// </summary>
[Serializable, ProtoContract(Name=@"CS_PacketCPOrderIDRes")]
public class CS_PacketCPOrderIDRes : IExtensible
{
    /// <summary>
    /// Each optional string starts as the empty string, which matches its DefaultValue, so a fresh
    /// object encodes none of them until one is changed. The required strings pid and cporderid are
    /// not assigned here and start as null.
    /// </summary>
    public CS_PacketCPOrderIDRes() {
        this._respmsg = "";
        this._signmethod = "";
        this._signature = "";
        this._accesskey = "";
        this._ordernumber = "";
        this._orderamount = "";
        this._cp_order_id = "";
        this._product_body = "";
        this._product_id = "";
        this._product_subject = "";
        this._product_unit = "";
        this._user_info = "";
        this._mzsignature = "";
        this._notify_url = "";
    // The hook runs after the string defaults above, so it sees the empty strings. It is the only
    // hook that receives the object itself, and the LuaTable it returns becomes the state passed
    // to every accessor hook of this instance. With no constructor hook installed, the table stays
    // null and accessor hooks receive null.
    if (CS_PacketCPOrderIDRes._c__Hotfix0_ctor != null)
    {
      this.__Hotfix_xluaStateTable = CS_PacketCPOrderIDRes._c__Hotfix0_ctor(this);
    }
    }

    /// <summary>
    /// Tag 1 is required, so it is encoded even when it holds its default. TwosComplement writes
    /// the number as a plain varint: a negative value such as -1 takes ten bytes, where the ZigZag
    /// format would take one.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get
      {
        // The static slot is copied into a local before the test, so the null check and the call
        // use the same delegate even if the slot is replaced between them.
        __Gen_Hotfix_Delegate1180 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_id1;
        if (hotfix != null)
        {
          // With a hook installed, _id1 is not read at all; the returned value comes only from the
          // hook, given this object's LuaTable.
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._id1;
      }
      set
      {
        __Gen_Hotfix_Delegate1181 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_id1;
        if (hotfix != null)
        {
          // The hook replaces the assignment entirely. The setter returns right after it, so this
          // path never writes _id1.
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._id1 = value;
      }
    }

    /// <summary>
    /// Tag 2 is the second required identifier. Together with id1 it sits at tags 1 and 2 in every
    /// message type in this namespace block.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get
      {
        // Same hook-first pattern as id1, using the PacketID2 getter slot.
        __Gen_Hotfix_Delegate1182 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_id2;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._id2;
      }
      set
      {
        __Gen_Hotfix_Delegate1183 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_id2;
        if (hotfix != null)
        {
          // When the setter hook runs, _id2 keeps whatever value it had before.
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._id2 = value;
      }
    }

    /// <summary>
    /// Required string at tag 3. DataFormat.Default encodes a string as a length prefix followed by
    /// its UTF-8 bytes.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"pid", DataFormat = DataFormat.Default)]
    public string pid
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_pid;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._pid;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_pid;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._pid = value;
      }
    }

    /// <summary>
    /// Last required field. It is distinct from cp_order_id at tag 13, and the two are stored and
    /// encoded independently of each other.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"cporderid", DataFormat = DataFormat.Default)]
    public string cporderid
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_cporderid;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._cporderid;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_cporderid;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._cporderid = value;
      }
    }

    /// <summary>
    /// DefaultValue 0 equals the field's initial value, so a fresh object encodes without tag 5.
    /// For example, respcode 0 is omitted, while respcode 3 is written as two bytes: the key for
    /// tag 5, then the value 3.
    /// </summary>
    [DefaultValue((int) 0)]
    [ProtoMember(5, IsRequired = false, Name=@"respcode", DataFormat = DataFormat.TwosComplement)]
    public int respcode
    {
      get
      {
        __Gen_Hotfix_Delegate78 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_respcode;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._respcode;
      }
      set
      {
        __Gen_Hotfix_Delegate99 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_respcode;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._respcode = value;
      }
    }

    /// <summary>
    /// The default "" matches the constructor's starting value, so respmsg appears on the wire only
    /// after it is set to a non-empty string.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name=@"respmsg", DataFormat = DataFormat.Default)]
    public string respmsg
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_respmsg;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._respmsg;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_respmsg;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._respmsg = value;
      }
    }

    /// <summary>
    /// Tags 7 and 8 are two independent strings. Nothing in this type links signmethod to signature
    /// or computes either one.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"signmethod", DataFormat = DataFormat.Default)]
    public string signmethod
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_signmethod;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._signmethod;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_signmethod;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._signmethod = value;
      }
    }

    [DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"signature", DataFormat = DataFormat.Default)]
    public string signature
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_signature;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._signature;
      }
      set
      {
        // Like every setter here, an installed hook means _signature is left untouched by this
        // call.
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_signature;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._signature = value;
      }
    }

    [DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name=@"accesskey", DataFormat = DataFormat.Default)]
    public string accesskey
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_accesskey;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._accesskey;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_accesskey;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._accesskey = value;
      }
    }

    /// <summary>
    /// ordernumber and orderamount at tags 10 and 11 are both strings, so the amount travels as
    /// text and no numeric check is applied here.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(10, IsRequired = false, Name=@"ordernumber", DataFormat = DataFormat.Default)]
    public string ordernumber
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_ordernumber;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._ordernumber;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_ordernumber;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._ordernumber = value;
      }
    }

    [DefaultValue("")]
    [ProtoMember(11, IsRequired = false, Name=@"orderamount", DataFormat = DataFormat.Default)]
    public string orderamount
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_orderamount;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._orderamount;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_orderamount;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._orderamount = value;
      }
    }

    /// <summary>
    /// Unlike orderamount, this is an int. Positive values up to 127 take one varint byte and
    /// values up to 16383 take two, plus one key byte for tag 12.
    /// </summary>
    [DefaultValue((int) 0)]
    [ProtoMember(12, IsRequired = false, Name=@"buy_amount", DataFormat = DataFormat.TwosComplement)]
    public int buy_amount
    {
      get
      {
        __Gen_Hotfix_Delegate78 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_buy_amount;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._buy_amount;
      }
      set
      {
        __Gen_Hotfix_Delegate99 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_buy_amount;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._buy_amount = value;
      }
    }

    /// <summary>
    /// Tag 13 is separate from the required cporderid at tag 4; setting one does not change the
    /// other.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(13, IsRequired = false, Name=@"cp_order_id", DataFormat = DataFormat.Default)]
    public string cp_order_id
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_cp_order_id;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._cp_order_id;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_cp_order_id;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._cp_order_id = value;
      }
    }

    /// <summary>
    /// Held as a 32-bit signed int, so values range from -2147483648 to 2147483647, and negative
    /// values cost ten bytes under TwosComplement.
    /// </summary>
    [DefaultValue((int) 0)]
    [ProtoMember(14, IsRequired = false, Name=@"create_time", DataFormat = DataFormat.TwosComplement)]
    public int create_time
    {
      get
      {
        __Gen_Hotfix_Delegate78 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_create_time;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._create_time;
      }
      set
      {
        __Gen_Hotfix_Delegate99 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_create_time;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._create_time = value;
      }
    }

    /// <summary>
    /// With default 0 and IsRequired false, setting pay_type to 0 looks the same on the wire as
    /// never setting it; a reader gets 0 either way.
    /// </summary>
    [DefaultValue((int) 0)]
    [ProtoMember(15, IsRequired = false, Name=@"pay_type", DataFormat = DataFormat.TwosComplement)]
    public int pay_type
    {
      get
      {
        __Gen_Hotfix_Delegate78 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_pay_type;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._pay_type;
      }
      set
      {
        __Gen_Hotfix_Delegate99 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_pay_type;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._pay_type = value;
      }
    }

    [DefaultValue("")]
    [ProtoMember(16, IsRequired = false, Name=@"product_body", DataFormat = DataFormat.Default)]
    public string product_body
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_product_body;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._product_body;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_product_body;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._product_body = value;
      }
    }

    [DefaultValue("")]
    [ProtoMember(17, IsRequired = false, Name=@"product_id", DataFormat = DataFormat.Default)]
    public string product_id
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_product_id;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._product_id;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_product_id;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._product_id = value;
      }
    }

    /// <summary>
    /// No relation among product_per_price, buy_amount and total_price is enforced here; each int
    /// is stored exactly as given.
    /// </summary>
    [DefaultValue((int) 0)]
    [ProtoMember(18, IsRequired = false, Name=@"product_per_price", DataFormat = DataFormat.TwosComplement)]
    public int product_per_price
    {
      get
      {
        __Gen_Hotfix_Delegate78 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_product_per_price;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._product_per_price;
      }
      set
      {
        __Gen_Hotfix_Delegate99 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_product_per_price;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._product_per_price = value;
      }
    }

    /// <summary>
    /// Optional string with an empty default; like the other product strings it is emitted only
    /// when non-empty.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(19, IsRequired = false, Name=@"product_subject", DataFormat = DataFormat.Default)]
    public string product_subject
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_product_subject;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._product_subject;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_product_subject;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._product_subject = value;
      }
    }

    [DefaultValue("")]
    [ProtoMember(20, IsRequired = false, Name=@"product_unit", DataFormat = DataFormat.Default)]
    public string product_unit
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_product_unit;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._product_unit;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_product_unit;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._product_unit = value;
      }
    }

    /// <summary>
    /// Stored as given, not derived. For example, product_per_price 5 and buy_amount 3 leave
    /// total_price at whatever was last assigned, not 15.
    /// </summary>
    [DefaultValue((int) 0)]
    [ProtoMember(21, IsRequired = false, Name=@"total_price", DataFormat = DataFormat.TwosComplement)]
    public int total_price
    {
      get
      {
        __Gen_Hotfix_Delegate78 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_total_price;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._total_price;
      }
      set
      {
        __Gen_Hotfix_Delegate99 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_total_price;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._total_price = value;
      }
    }

    /// <summary>
    /// Optional int at tag 22 with default 0, so a uid of 0 is not encoded.
    /// </summary>
    [DefaultValue((int) 0)]
    [ProtoMember(22, IsRequired = false, Name=@"uid", DataFormat = DataFormat.TwosComplement)]
    public int uid
    {
      get
      {
        __Gen_Hotfix_Delegate78 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_uid;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._uid;
      }
      set
      {
        __Gen_Hotfix_Delegate99 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_uid;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._uid = value;
      }
    }

    [DefaultValue("")]
    [ProtoMember(23, IsRequired = false, Name=@"user_info", DataFormat = DataFormat.Default)]
    public string user_info
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_user_info;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._user_info;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_user_info;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._user_info = value;
      }
    }

    /// <summary>
    /// Kept apart from signature at tag 8; both are optional strings with empty defaults and are
    /// never compared here.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(24, IsRequired = false, Name=@"mzsignature", DataFormat = DataFormat.Default)]
    public string mzsignature
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_mzsignature;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._mzsignature;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_mzsignature;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._mzsignature = value;
      }
    }

    /// <summary>
    /// Highest tag in this message. A new field needs an unused tag number, because a reused tag
    /// would make older and newer readers decode different fields from the same bytes.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(25, IsRequired = false, Name=@"notify_url", DataFormat = DataFormat.Default)]
    public string notify_url
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_get_notify_url;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._notify_url;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_set_notify_url;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._notify_url = value;
      }
    }

  /// <summary>
  /// protobuf-net calls this explicit implementation to keep fields whose tags the type does not
  /// declare, so such data survives a read followed by a write. An installed hook supplies the
  /// extension instead, and extensionObject is then neither read nor created.
  /// </summary>
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  {
    __Gen_Hotfix_Delegate1072 hotfix = CS_PacketCPOrderIDRes.__Hotfix0_GetExtensionObject;
    if (hotfix != null)
    {
      return hotfix(this.__Hotfix_xluaStateTable, createIfMissing);
    }

    // Extensible.GetExtensionObject creates an extension and stores it in extensionObject through
    // the ref only when createIfMissing is true and none exists yet. Called with false and nothing
    // stored, it returns null.
    return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }

    /// <summary>
    /// Backing fields, used only when the matching accessor has no hook. protobuf-net encodes and
    /// decodes through the properties, so an installed getter hook also decides what gets written.
    /// </summary>
    private PacketID _id1;
    private PacketID2 _id2;
    private string _pid;
    private string _cporderid;
    private int _respcode;
    private string _respmsg;
    private string _signmethod;
    private string _signature;
    private string _accesskey;
    private string _ordernumber;
    private string _orderamount;
    private int _buy_amount;
    private string _cp_order_id;
    private int _create_time;
    private int _pay_type;
    private string _product_body;
    private string _product_id;
    private int _product_per_price;
    private string _product_subject;
    private string _product_unit;
    private int _total_price;
    private int _uid;
    private string _user_info;
    private string _mzsignature;
    private string _notify_url;
    /// <summary>
    /// Holds the unknown-field data; it stays null until GetExtensionObject is asked to create it.
    /// </summary>
    private IExtension extensionObject;

    /// <summary>
    /// Per-instance state passed to every accessor hook; only the constructor assigns it.
    /// </summary>
    private LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// Static hook slots, one for the constructor and one per accessor, shared by all instances of
    /// this type. A null slot selects the plain field access. No code in this type assigns them.
    /// </summary>
    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_pid;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_pid;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_cporderid;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_cporderid;
    private static __Gen_Hotfix_Delegate78 __Hotfix0_get_respcode;
    private static __Gen_Hotfix_Delegate99 __Hotfix0_set_respcode;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_respmsg;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_respmsg;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_signmethod;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_signmethod;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_signature;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_signature;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_accesskey;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_accesskey;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_ordernumber;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_ordernumber;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_orderamount;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_orderamount;
    private static __Gen_Hotfix_Delegate78 __Hotfix0_get_buy_amount;
    private static __Gen_Hotfix_Delegate99 __Hotfix0_set_buy_amount;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_cp_order_id;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_cp_order_id;
    private static __Gen_Hotfix_Delegate78 __Hotfix0_get_create_time;
    private static __Gen_Hotfix_Delegate99 __Hotfix0_set_create_time;
    private static __Gen_Hotfix_Delegate78 __Hotfix0_get_pay_type;
    private static __Gen_Hotfix_Delegate99 __Hotfix0_set_pay_type;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_product_body;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_product_body;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_product_id;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_product_id;
    private static __Gen_Hotfix_Delegate78 __Hotfix0_get_product_per_price;
    private static __Gen_Hotfix_Delegate99 __Hotfix0_set_product_per_price;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_product_subject;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_product_subject;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_product_unit;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_product_unit;
    private static __Gen_Hotfix_Delegate78 __Hotfix0_get_total_price;
    private static __Gen_Hotfix_Delegate99 __Hotfix0_set_total_price;
    private static __Gen_Hotfix_Delegate78 __Hotfix0_get_uid;
    private static __Gen_Hotfix_Delegate99 __Hotfix0_set_uid;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_user_info;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_user_info;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_mzsignature;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_mzsignature;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_notify_url;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_notify_url;
    private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
}




/// <summary>
/// Notice message whose four fields are all required: the two packet identifiers, a user number at
/// tag 3 and a nickname at tag 4.
/// </summary>
[Serializable, ProtoContract(Name=@"CS_PacketFriendAddNoticeRes")]
public class CS_PacketFriendAddNoticeRes : IExtensible
{
    /// <summary>
    /// Unlike the response above, no field gets a starting value, so nick is null until set. The
    /// constructor's only work is the optional hook call that fills the state table.
    /// </summary>
    public CS_PacketFriendAddNoticeRes() {
    if (CS_PacketFriendAddNoticeRes._c__Hotfix0_ctor != null)
    {
      this.__Hotfix_xluaStateTable = CS_PacketFriendAddNoticeRes._c__Hotfix0_ctor(this);
    }
    }

    [ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get
      {
        __Gen_Hotfix_Delegate1180 hotfix = CS_PacketFriendAddNoticeRes.__Hotfix0_get_id1;
        if (hotfix != null)
        {
          // A getter hook answers from this instance's LuaTable; _id1 is skipped.
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._id1;
      }
      set
      {
        __Gen_Hotfix_Delegate1181 hotfix = CS_PacketFriendAddNoticeRes.__Hotfix0_set_id1;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._id1 = value;
      }
    }

    [ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get
      {
        __Gen_Hotfix_Delegate1182 hotfix = CS_PacketFriendAddNoticeRes.__Hotfix0_get_id2;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._id2;
      }
      set
      {
        __Gen_Hotfix_Delegate1183 hotfix = CS_PacketFriendAddNoticeRes.__Hotfix0_set_id2;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._id2 = value;
      }
    }

    /// <summary>
    /// Encoded as a plain varint, so 300 takes two bytes while any negative user number takes ten.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"usersn", DataFormat = DataFormat.TwosComplement)]
    public int usersn
    {
      get
      {
        __Gen_Hotfix_Delegate78 hotfix = CS_PacketFriendAddNoticeRes.__Hotfix0_get_usersn;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._usersn;
      }
      set
      {
        __Gen_Hotfix_Delegate99 hotfix = CS_PacketFriendAddNoticeRes.__Hotfix0_set_usersn;
        if (hotfix != null)
        {
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._usersn = value;
      }
    }

    /// <summary>
    /// For example, a three-character ASCII nickname encodes as five bytes: the key for tag 4, a
    /// length byte of 3, and the three characters.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
    public string nick
    {
      get
      {
        __Gen_Hotfix_Delegate48 hotfix = CS_PacketFriendAddNoticeRes.__Hotfix0_get_nick;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._nick;
      }
      set
      {
        __Gen_Hotfix_Delegate51 hotfix = CS_PacketFriendAddNoticeRes.__Hotfix0_set_nick;
        if (hotfix != null)
        {
          // The hook takes over the write; _nick is not assigned on this path.
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._nick = value;
      }
    }

  /// <summary>
  /// Same lookup as in the response type. Unknown tags read from the wire are kept in
  /// extensionObject unless the hook provides the extension.
  /// </summary>
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  {
    __Gen_Hotfix_Delegate1072 hotfix = CS_PacketFriendAddNoticeRes.__Hotfix0_GetExtensionObject;
    if (hotfix != null)
    {
      return hotfix(this.__Hotfix_xluaStateTable, createIfMissing);
    }

    // Lazily creates the store through the ref only when createIfMissing is true.
    return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }

    private PacketID _id1;
    private PacketID2 _id2;
    private int _usersn;
    private string _nick;
    /// <summary>
    /// Null until an extension is created by the call above.
    /// </summary>
    private IExtension extensionObject;

    private LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// Hook slots for this type only. They are separate from the response type's slots, so a hook
    /// installed there does not affect this notice.
    /// </summary>
    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static __Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
    private static __Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
    private static __Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
    private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
}


/// <summary>
/// Request with no payload of its own: its encoded form is just the two required identifiers at
/// tags 1 and 2, plus any preserved extension data.
/// </summary>
[Serializable, ProtoContract(Name=@"CS_PacketMysteryShopInfoReq")]
public class CS_PacketMysteryShopInfoReq : IExtensible
{
    /// <summary>
    /// The only work done here is the optional constructor hook; without it, the state table stays
    /// null.
    /// </summary>
    public CS_PacketMysteryShopInfoReq() {
    if (CS_PacketMysteryShopInfoReq._c__Hotfix0_ctor != null)
    {
      this.__Hotfix_xluaStateTable = CS_PacketMysteryShopInfoReq._c__Hotfix0_ctor(this);
    }
    }

    [ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = DataFormat.TwosComplement)]
    public PacketID id1
    {
      get
      {
        __Gen_Hotfix_Delegate1180 hotfix = CS_PacketMysteryShopInfoReq.__Hotfix0_get_id1;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._id1;
      }
      set
      {
        __Gen_Hotfix_Delegate1181 hotfix = CS_PacketMysteryShopInfoReq.__Hotfix0_set_id1;
        if (hotfix != null)
        {
          // The setter hook replaces the write to _id1, which keeps its previous value.
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._id1 = value;
      }
    }

    [ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = DataFormat.TwosComplement)]
    public PacketID2 id2
    {
      get
      {
        __Gen_Hotfix_Delegate1182 hotfix = CS_PacketMysteryShopInfoReq.__Hotfix0_get_id2;
        if (hotfix != null)
        {
          return hotfix(this.__Hotfix_xluaStateTable);
        }

        return this._id2;
      }
      set
      {
        __Gen_Hotfix_Delegate1183 hotfix = CS_PacketMysteryShopInfoReq.__Hotfix0_set_id2;
        if (hotfix != null)
        {
          // As with id1, an installed hook means _id2 is not assigned.
          hotfix(this.__Hotfix_xluaStateTable, value);
          return;
        }

        this._id2 = value;
      }
    }

  /// <summary>
  /// An installed hook supplies the extension; otherwise the lazily created extensionObject below
  /// is used.
  /// </summary>
  IExtension IExtensible.GetExtensionObject(bool createIfMissing)
  {
    __Gen_Hotfix_Delegate1072 hotfix = CS_PacketMysteryShopInfoReq.__Hotfix0_GetExtensionObject;
    if (hotfix != null)
    {
      return hotfix(this.__Hotfix_xluaStateTable, createIfMissing);
    }

    // With createIfMissing false and no stored extension, this returns null.
    return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
  }

    private PacketID _id1;
    private PacketID2 _id2;
    /// <summary>
    /// The only place this request keeps unknown-tag data; it stays null until an extension is
    /// created.
    /// </summary>
    private IExtension extensionObject;

    private LuaTable __Hotfix_xluaStateTable;
    /// <summary>
    /// Static slots shared by every instance of this request type. Each one, when non-null, takes
    /// over the matching constructor or accessor work.
    /// </summary>
    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
    private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
    private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
    private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
    private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
}

}
