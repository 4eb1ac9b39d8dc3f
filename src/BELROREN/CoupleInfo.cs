/*
 * Holds one protobuf-net message describing a pair of partners and their shared record. It carries
 * each partner's identity, level, icon, image and pet fields, the pair's name, notice, rank,
 * status, closeness and timing integers, per-partner appearance code lists and a list of BabyInfo
 * messages. The constructor seeds every string, every list, both gender fields and closebuf to the
 * same values their DefaultValue attributes name, so a fresh object already equals what the
 * serializer counts as defaults. protobuf-net reads and writes each property by its ProtoMember
 * tag, and tags it does not recognise are kept in the IExtensible extension store.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using XLua;

namespace BELROREN {
    [System.Serializable]
    [global::ProtoBuf.ProtoContract(Name=@"CoupleInfo")]
  public class CoupleInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Decoding fills only the fields present on the wire, so whatever this constructor assigns is
    /// the value an absent field ends up with after deserialization.
    /// </summary>
    public CoupleInfo() {
      // Strings start as empty rather than null so callers can read them without a null check, and
      // an unset string equals its DefaultValue of "" and is left off the wire.
      _malenick = string.Empty;
      // The male gender starts at GENDER_MALE to match its DefaultValue attribute; a message that
      // omits tag 5 therefore still reads back as GENDER_MALE rather than the enum's zero value.
      _malegender = GENDER.GENDER_MALE;
      _maleurl = string.Empty;
      _malemd5 = string.Empty;
      _femalenick = string.Empty;
      // Mirrors the male side: GENDER_FEMALE matches the DefaultValue on tag 13, so an omitted
      // femalegender decodes to GENDER_FEMALE.
      _femalegender = GENDER.GENDER_FEMALE;
      _femaleurl = string.Empty;
      _femalemd5 = string.Empty;
      _name = string.Empty;
      _notice = string.Empty;
      // Each repeated field needs its list created here because the backing fields are readonly
      // and the properties have no setter, so the serializer can only add items to these
      // instances.
      _ringid = new global::System.Collections.Generic.List<int>();
      _maledefaultavatar = new global::System.Collections.Generic.List<int>();
      _maleitemcode = new global::System.Collections.Generic.List<int>();
      _femaledefaultavatar = new global::System.Collections.Generic.List<int>();
      _femaleitemcode = new global::System.Collections.Generic.List<int>();
      // closebuf starts at 100 to agree with its DefaultValue of 100. For example, a sender
      // holding 100 omits tag 33, and a receiver built through this constructor reads 100; without
      // this line it would read 0.
      _closebuf = (int)100;
      _babyinfo = new global::System.Collections.Generic.List<BELROREN.BabyInfo>();
    }
    
    /// <summary>
    /// Each backing field pairs with a public property whose ProtoMember number is its wire tag;
    /// those numbers, not the C# names, must stay fixed for both ends to read each other's data.
    /// </summary>
    private int _coupleid;
    /// <summary>
    /// TwosComplement writes the int as a plain varint, so small positive numbers take one or two
    /// bytes while any negative value takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"coupleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int coupleid
    {
      get { return _coupleid; }
      set { _coupleid = value; }
    }

    private int _malesn;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"malesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int malesn
    {
      get { return _malesn; }
      set { _malesn = value; }
    }

    /// <summary>
    /// The setter stores whatever it is given, including null, so the empty-string start value
    /// holds only until a caller replaces it.
    /// </summary>
    private string _malenick;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"malenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string malenick
    {
      get { return _malenick; }
      set { _malenick = value; }
    }

    private int _malelevel;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"malelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int malelevel
    {
      get { return _malelevel; }
      set { _malelevel = value; }
    }

    private GENDER _malegender;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"malegender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GENDER.GENDER_MALE)]
    public GENDER malegender
    {
      get { return _malegender; }
      set { _malegender = value; }
    }

    private int _maleicon;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"maleicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maleicon
    {
      get { return _maleicon; }
      set { _maleicon = value; }
    }

    private string _maleurl;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maleurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string maleurl
    {
      get { return _maleurl; }
      set { _maleurl = value; }
    }

    private string _malemd5;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"malemd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string malemd5
    {
      get { return _malemd5; }
      set { _malemd5 = value; }
    }

    private int _malepetid;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"malepetid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int malepetid
    {
      get { return _malepetid; }
      set { _malepetid = value; }
    }

    private int _femalesn;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"femalesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int femalesn
    {
      get { return _femalesn; }
      set { _femalesn = value; }
    }

    private string _femalenick;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"femalenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string femalenick
    {
      get { return _femalenick; }
      set { _femalenick = value; }
    }

    private int _femalelevel;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"femalelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int femalelevel
    {
      get { return _femalelevel; }
      set { _femalelevel = value; }
    }

    private GENDER _femalegender;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"femalegender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GENDER.GENDER_FEMALE)]
    public GENDER femalegender
    {
      get { return _femalegender; }
      set { _femalegender = value; }
    }

    private int _femaleicon;
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"femaleicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int femaleicon
    {
      get { return _femaleicon; }
      set { _femaleicon = value; }
    }

    private string _femaleurl;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"femaleurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string femaleurl
    {
      get { return _femaleurl; }
      set { _femaleurl = value; }
    }

    private string _femalemd5;
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"femalemd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string femalemd5
    {
      get { return _femalemd5; }
      set { _femalemd5 = value; }
    }

    private int _femalepetid;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"femalepetid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int femalepetid
    {
      get { return _femalepetid; }
      set { _femalepetid = value; }
    }

    private string _name;
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }

    private string _notice;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string notice
    {
      get { return _notice; }
      set { _notice = value; }
    }

    private int _rank;
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }

    /// <summary>
    /// The DefaultValue names COUPLE_STATUS_SINGLE, so a couplestatus equal to that member is left
    /// off the wire when serialized.
    /// </summary>
    private COUPLE_STATUS _couplestatus;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"couplestatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(COUPLE_STATUS.COUPLE_STATUS_SINGLE)]
    public COUPLE_STATUS couplestatus
    {
      get { return _couplestatus; }
      set { _couplestatus = value; }
    }

    private int _closelevel;
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"closelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int closelevel
    {
      get { return _closelevel; }
      set { _closelevel = value; }
    }

    private int _closeexp;
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"closeexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int closeexp
    {
      get { return _closeexp; }
      set { _closeexp = value; }
    }

    private int _ringcode;
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"ringcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ringcode
    {
      get { return _ringcode; }
      set { _ringcode = value; }
    }

    private int _couplesec;
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"couplesec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int couplesec
    {
      get { return _couplesec; }
      set { _couplesec = value; }
    }

    private int _marriagesec;
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"marriagesec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int marriagesec
    {
      get { return _marriagesec; }
      set { _marriagesec = value; }
    }

    private int _appmarriagesn;
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"appmarriagesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int appmarriagesn
    {
      get { return _appmarriagesn; }
      set { _appmarriagesn = value; }
    }

    /// <summary>
    /// Tag 28 carries no IsRequired or DefaultValue: repeated fields are written one element per
    /// entry, and an empty list writes nothing at all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _ringid;
    /// <summary>
    /// Without IsPacked each int goes out with its own tag, and decoding into an existing object
    /// appends to the list, so merging two messages concatenates their ringid values rather than
    /// replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, Name=@"ringid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ringid
    {
      get { return _ringid; }
    }
	
    private readonly global::System.Collections.Generic.List<int> _maledefaultavatar;
    [global::ProtoBuf.ProtoMember(29, Name=@"maledefaultavatar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> maledefaultavatar
    {
      get { return _maledefaultavatar; }
    }
	
    /// <summary>
    /// maleitemcode, like the other four int lists, is a separate list with its own tag, so entries
    /// for the male and female sides are never mixed in one list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _maleitemcode;
    [global::ProtoBuf.ProtoMember(30, Name=@"maleitemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> maleitemcode
    {
      get { return _maleitemcode; }
    }
	
    private readonly global::System.Collections.Generic.List<int> _femaledefaultavatar;
    [global::ProtoBuf.ProtoMember(31, Name=@"femaledefaultavatar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> femaledefaultavatar
    {
      get { return _femaledefaultavatar; }
    }
	
    private readonly global::System.Collections.Generic.List<int> _femaleitemcode;
    [global::ProtoBuf.ProtoMember(32, Name=@"femaleitemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> femaleitemcode
    {
      get { return _femaleitemcode; }
    }
	
    /// <summary>
    /// Unlike the other ints, this field's default is 100 rather than 0, set both here and in the
    /// constructor so that omitting tag 33 keeps the same meaning at both ends.
    /// </summary>
    private int _closebuf;
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"closebuf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)100)]
    public int closebuf
    {
      get { return _closebuf; }
      set { _closebuf = value; }
    }

    private int _bless;
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"bless", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bless
    {
      get { return _bless; }
      set { _bless = value; }
    }

    /// <summary>
    /// ROOMKIND_NORMAL is the DefaultValue for tag 35, so a room kind equal to it is left off the
    /// wire when serialized.
    /// </summary>
    private ROOMKIND _roomkind;
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"roomkind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(ROOMKIND.ROOMKIND_NORMAL)]
    public ROOMKIND roomkind
    {
      get { return _roomkind; }
      set { _roomkind = value; }
    }

    /// <summary>
    /// roomtick is unsigned, so values above int.MaxValue still encode as a positive varint; a
    /// value of 0 matches the DefaultValue and is skipped.
    /// </summary>
    private uint _roomtick;
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"roomtick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint roomtick
    {
      get { return _roomtick; }
      set { _roomtick = value; }
    }

    private int _maledefaultskin;
    /// <summary>
    /// Tag numbers jump from 36 to 49, then to 52 and 55; data a sender writes under tags between
    /// them is not bound to any property here and goes to the extension store instead.
    /// </summary>
    [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"maledefaultskin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maledefaultskin
    {
      get { return _maledefaultskin; }
      set { _maledefaultskin = value; }
    }

    private int _femaledefaultskin;
    [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"femaledefaultskin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int femaledefaultskin
    {
      get { return _femaledefaultskin; }
      set { _femaledefaultskin = value; }
    }

    /// <summary>
    /// Each BabyInfo is written as a nested length-delimited message under tag 55; as with the int
    /// lists, decoding appends new BabyInfo objects to this existing list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<BELROREN.BabyInfo> _babyinfo;
    [global::ProtoBuf.ProtoMember(55, Name=@"babyinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<BELROREN.BabyInfo> babyinfo
    {
      get { return _babyinfo; }
    }
	
    /// <summary>
    /// Holds the store for unrecognised fields; it stays null until protobuf-net asks for it with
    /// createIfMissing set, such as when decoding meets an unknown tag.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through an IExtensible reference;
    /// Extensible.GetExtensionObject fills the field through the ref argument when asked to create
    /// it, so later calls reuse the same store and unknown fields survive a decode-then-encode
    /// round trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	
  }

}
