/*
 * Defines one protobuf-net message describing a single ranking entry. It holds a player's rank and
 * profile values, a matching set of couple-prefixed values, integer members named classic, vos,
 * taiko and ksong, a music name and replay link, and several point counters. Each property wraps a
 * private backing field and carries a ProtoMember tag from 1 to 42 that fixes its place on the
 * wire. The DefaultValue attributes tell the serializer which values it may leave out. The
 * constructor and field initializers set every member to those same defaults, so an unset member
 * and an omitted tag read back alike. Unknown tags met while reading are kept in an extension
 * object.
 */
namespace BELROREN
{
  /// <summary>
  /// ProtoContract registers the type with protobuf-net under the message name PacketRankInfo.
  /// Serializable lets .NET formatters that look for that attribute handle it too.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PacketRankInfo")]
  public class PacketRankInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Sets every string member to empty and the two gender members to their defaults, the same
    /// values the initializers and DefaultValue attributes name. As a result, a fresh instance
    /// holds no null strings and serializes to only the required rank tag: new PacketRankInfo()
    /// yields a message carrying field 1 with value 0 and nothing else.
    /// </summary>
    public PacketRankInfo() {
      this.nick = "";
      this.couplenick = "";
      this.url = "";
      this.urlmd5 = "";
      this.coupleurl = "";
      this.coupleurlmd5 = "";
      this.couplename = "";
      // Male equals the DefaultValue on tag 29, so a male entry sends no gender tag, and a reader
      // that finds none keeps this value.
      this.gender = GENDER.GENDER_MALE;
      // The couple gender defaults the other way, to female, matching tag 30's DefaultValue, so a
      // female couple gender is never written.
      this.couplegender = GENDER.GENDER_FEMALE;
      this.musicname = "";
      this.replayurl = "";
    }
    
    /// <summary>
    /// Rank has no initializer and no DefaultValue, so it starts at 0 and is the one member written
    /// on every serialization.
    /// </summary>
    private int _rank;
    /// <summary>
    /// IsRequired makes tag 1 go out even when it is 0. TwosComplement stores the int as a plain
    /// varint, so a negative rank such as -1 takes ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank
    {
      get { return _rank; }
      set { _rank = value; }
    }
    
    private int _usersn = default(int);
    /// <summary>
    /// Optional int members like this one are skipped on write when they equal 0, their
    /// DefaultValue, so after reading, a stored 0 and an absent tag look the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int usersn
    {
      get { return _usersn; }
      set { _usersn = value; }
    }
    
    private string _nick = "";
    /// <summary>
    /// Strings go out length-prefixed. An empty nick equals the DefaultValue and is not sent, so
    /// the reader sees an empty string rather than any missing marker.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }
    
    private string _couplenick = "";
    /// <summary>
    /// This tag and every one below must keep its number, because peers match members by tag, not
    /// by name. Renumbering would drop values into the wrong member on the other side.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"couplenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string couplenick
    {
      get { return _couplenick; }
      set { _couplenick = value; }
    }
    
    private int _icon = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    
    private string _url = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string url
    {
      get { return _url; }
      set { _url = value; }
    }
    
    private string _urlmd5 = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"urlmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string urlmd5
    {
      get { return _urlmd5; }
      set { _urlmd5 = value; }
    }
    
    private int _level = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    
    private int _viplevel = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int viplevel
    {
      get { return _viplevel; }
      set { _viplevel = value; }
    }
    
    private int _coupleid = default(int);
    /// <summary>
    /// The couple-prefixed members from tag 10 on mirror the player's own values earlier in the
    /// message. Each has its own tag and the same 0 or empty default, so an entry without a couple
    /// adds few or no bytes for them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"coupleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int coupleid
    {
      get { return _coupleid; }
      set { _coupleid = value; }
    }
    
    private int _closelevel = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"closelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int closelevel
    {
      get { return _closelevel; }
      set { _closelevel = value; }
    }
    
    private int _closelexp = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"closelexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int closelexp
    {
      get { return _closelexp; }
      set { _closelexp = value; }
    }
    
    private int _couplesn = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"couplesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int couplesn
    {
      get { return _couplesn; }
      set { _couplesn = value; }
    }
    
    private int _couplelevel = default(int);
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"couplelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int couplelevel
    {
      get { return _couplelevel; }
      set { _couplelevel = value; }
    }
    
    private int _coupleviplevel = default(int);
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"coupleviplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int coupleviplevel
    {
      get { return _coupleviplevel; }
      set { _coupleviplevel = value; }
    }
    
    private int _coupleicon = default(int);
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"coupleicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int coupleicon
    {
      get { return _coupleicon; }
      set { _coupleicon = value; }
    }
    
    private string _coupleurl = "";
    /// <summary>
    /// Like url, this string is omitted when empty; the serializer treats coupleurl and
    /// coupleurlmd5 as independent members and checks nothing between them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"coupleurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string coupleurl
    {
      get { return _coupleurl; }
      set { _coupleurl = value; }
    }
    
    private string _coupleurlmd5 = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"coupleurlmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string coupleurlmd5
    {
      get { return _coupleurlmd5; }
      set { _coupleurlmd5 = value; }
    }
    
    private int _charmlevel = default(int);
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"charmlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int charmlevel
    {
      get { return _charmlevel; }
      set { _charmlevel = value; }
    }
    
    private int _charmexp = default(int);
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"charmexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int charmexp
    {
      get { return _charmexp; }
      set { _charmexp = value; }
    }
    
    private int _popularlevel = default(int);
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"popularlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int popularlevel
    {
      get { return _popularlevel; }
      set { _popularlevel = value; }
    }
    
    private int _popularexp = default(int);
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"popularexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int popularexp
    {
      get { return _popularexp; }
      set { _popularexp = value; }
    }
    
    private int _consumelevel = default(int);
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"consumelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consumelevel
    {
      get { return _consumelevel; }
      set { _consumelevel = value; }
    }
    
    private int _consumeexp = default(int);
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"consumeexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeexp
    {
      get { return _consumeexp; }
      set { _consumeexp = value; }
    }
    
    private int _consumeweekexp = default(int);
    /// <summary>
    /// Every int member through tag 25 follows the same rule: a value of 0 adds no bytes, while any
    /// nonzero value adds a one-byte tag plus its varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"consumeweekexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeweekexp
    {
      get { return _consumeweekexp; }
      set { _consumeweekexp = value; }
    }
    
    private string _couplename = "";
    /// <summary>
    /// Couplename is a separate string from couplenick at tag 4; each is sent only when non-empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"couplename", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string couplename
    {
      get { return _couplename; }
      set { _couplename = value; }
    }
    
    private int _coupleday = default(int);
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"coupleday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int coupleday
    {
      get { return _coupleday; }
      set { _coupleday = value; }
    }
    
    /// <summary>
    /// Couple status starts at single, which is also its DefaultValue, so only a non-single status
    /// reaches the wire. Enums are encoded as the varint of their underlying number.
    /// </summary>
    private COUPLE_STATUS _couple_status = COUPLE_STATUS.COUPLE_STATUS_SINGLE;
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"couple_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(COUPLE_STATUS.COUPLE_STATUS_SINGLE)]
    public COUPLE_STATUS couple_status
    {
      get { return _couple_status; }
      set { _couple_status = value; }
    }
    
    private global::BELROREN.GENDER _gender = GENDER.GENDER_MALE;
    /// <summary>
    /// protobuf-net writes members by tag, not by declaration order, so gender always travels as
    /// tag 29.
    /// </summary>
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GENDER.GENDER_MALE)]
    public global::BELROREN.GENDER gender
    {
      get { return _gender; }
      set { _gender = value; }
    }
    
    private global::BELROREN.GENDER _couplegender = GENDER.GENDER_FEMALE;
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"couplegender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(GENDER.GENDER_FEMALE)]
    public global::BELROREN.GENDER couplegender
    {
      get { return _couplegender; }
      set { _couplegender = value; }
    }
    
    private int _classic = default(int);
    /// <summary>
    /// The int members at tags 31 to 34 default to 0 and are left out whenever they hold 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"classic", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int classic
    {
      get { return _classic; }
      set { _classic = value; }
    }
    
    private int _vos = default(int);
    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"vos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vos
    {
      get { return _vos; }
      set { _vos = value; }
    }
    
    private int _taiko = default(int);
    [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"taiko", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int taiko
    {
      get { return _taiko; }
      set { _taiko = value; }
    }
    
    private int _ksong = default(int);
    [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"ksong", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ksong
    {
      get { return _ksong; }
      set { _ksong = value; }
    }
    
    private string _musicname = "";
    /// <summary>
    /// Like the other strings, musicname and replayurl start empty from both the initializer and
    /// the constructor. Each is sent only when it holds at least one character.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"musicname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string musicname
    {
      get { return _musicname; }
      set { _musicname = value; }
    }
    
    private string _replayurl = "";
    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"replayurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string replayurl
    {
      get { return _replayurl; }
      set { _replayurl = value; }
    }
    
    /// <summary>
    /// This is the only unsigned 64-bit member. For a ulong, TwosComplement is a plain varint, so
    /// values up to 127 take one byte and the largest values take ten.
    /// </summary>
    private ulong _mediaid = default(ulong);
    [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"mediaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(ulong))]
    public ulong mediaid
    {
      get { return _mediaid; }
      set { _mediaid = value; }
    }
    
    private int _labacnt = default(int);
    /// <summary>
    /// Counters from tag 38 to 42 are plain ints with a default of 0, so an entry with no such
    /// points carries none of these tags.
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"labacnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int labacnt
    {
      get { return _labacnt; }
      set { _labacnt = value; }
    }
    
    private int _friendpoint = default(int);
    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"friendpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int friendpoint
    {
      get { return _friendpoint; }
      set { _friendpoint = value; }
    }
    
    private int _presentpoint = default(int);
    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"presentpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int presentpoint
    {
      get { return _presentpoint; }
      set { _presentpoint = value; }
    }
    
    private int _wawapoint = default(int);
    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"wawapoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int wawapoint
    {
      get { return _wawapoint; }
      set { _wawapoint = value; }
    }
    
    private int _weekday_value = default(int);
    /// <summary>
    /// Tag 42 is the highest in use. A new member needs a number no other member has taken, so
    /// older readers keep it as unknown data instead of misreading it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"weekday_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int weekday_value
    {
      get { return _weekday_value; }
      set { _weekday_value = value; }
    }
    /// <summary>
    /// Holds tags this class does not declare. The serializer fills it while reading and writes it
    /// back when serializing, so data from a peer with more members passes through unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Returns the stored extension. With createIfMissing true, the helper allocates one on first
    /// need and saves it through the ref; with false, it returns whatever the field holds, possibly
    /// null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
