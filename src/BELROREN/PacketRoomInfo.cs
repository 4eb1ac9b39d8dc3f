/*
 * Holds one room's settings and occupancy as a protobuf-net message with thirty-one tagged
 * members, which the serializer reads and writes through the public properties. The constructor,
 * every property accessor and the extension lookup first check a static delegate. When that
 * delegate is set, the call goes to it together with the per-instance Lua table, and the backing
 * field is not touched. When no delegate is set, the object works as a plain data holder over its
 * private fields. The Lua table comes only from the constructor delegate, so the accessor
 * delegates receive whatever that delegate returned, or null if it was not set when the object was
 * built.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using XLua;
namespace BELROREN
{
	/// <summary>
	/// The ProtoContract name is the message name protobuf-net uses for this type; the wire format
	/// itself depends only on the member tag numbers below.
	/// </summary>
	[Serializable, ProtoContract(Name=@"PacketRoomInfo")]
	public class PacketRoomInfo : IExtensible
	{
		/// <summary>
		/// The constructor writes the fields directly rather than through the properties, so no
		/// accessor hook runs while the defaults are set. Each field whose DefaultValue attribute
		/// is not zero gets that same value here. protobuf-net skips writing a member that equals
		/// its DefaultValue and leaves a member alone when the input lacks it. If the two
		/// disagreed, maxuser = 4 would be left out on write and read back as 0.
		/// </summary>
		public PacketRoomInfo() 
		{
			// Strings start empty rather than null to match their DefaultValue(""), so an unset
			// name or password is not written to the stream.
			this._roomname = string.Empty;
			this._passwdstr = string.Empty;
			
			this._gamemode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC;
			this._masternick = string.Empty;
			// Both capacities start at 4, the same value their DefaultValue attributes declare.
			this._maxuser = 4;
			
			this._maxaudience = 4;
			
			this._state = FIELD_STATE.FIELD_STATE_WAIT;

			// diff and speed start at 1 for the same reason; members left at zero or false already
			// match their default(int) or default(bool) attributes.
			this._diff = 1;
			this._speed = 1;
			// The list is created once and the field is readonly, so deserialization fills this
			// same instance instead of replacing it.
			this._ktvpos = new List<int>();
			// This runs after all defaults are in place, so the hook sees a fully initialized
			// object. Its return value becomes the Lua table passed to every other hook on this
			// instance, and the table stays null when no constructor hook is installed.
			if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
		}
		
	  private int _roomno;
		/// <summary>
		/// roomno is the only member marked IsRequired, so protobuf-net always writes it, even when
		/// it is 0. Every other scalar is written only when it differs from its DefaultValue.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roomno
		{
			// A read goes to the getter hook when one is installed and to the field otherwise.
			// Every property below repeats this two-way pattern.
			get { return __Hotfix0_get_roomno != null ? __Hotfix0_get_roomno(__Hotfix_xluaStateTable) : _roomno; }
			// A setter hook takes the place of the store, so while it is installed _roomno keeps
			// its old value. If only one side is hooked, a read and a write can therefore use
			// different storage.
			set { if (__Hotfix0_set_roomno != null) __Hotfix0_set_roomno(__Hotfix_xluaStateTable, value); else _roomno = value; }
		}
		
	  private string _roomname;
		/// <summary>
		/// The tag numbers are the wire identity of each member. Renumbering or reusing one breaks
		/// compatibility with any peer that reads the old layout, while renaming the property does
		/// not.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"roomname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string roomname
		{
			get { return __Hotfix0_get_roomname != null ? __Hotfix0_get_roomname(__Hotfix_xluaStateTable) : _roomname; }
			set { if (__Hotfix0_set_roomname != null) __Hotfix0_set_roomname(__Hotfix_xluaStateTable, value); else _roomname = value; }
		}
		
	  private string _passwdstr;
		[ProtoMember(3, IsRequired = false, Name=@"passwdstr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string passwdstr
		{
			get { return __Hotfix0_get_passwdstr != null ? __Hotfix0_get_passwdstr(__Hotfix_xluaStateTable) : _passwdstr; }
			set { if (__Hotfix0_set_passwdstr != null) __Hotfix0_set_passwdstr(__Hotfix_xluaStateTable, value); else _passwdstr = value; }
		}
		
	  private ROOMKIND _roomkind;
		/// <summary>
		/// TwosComplement writes the enum as a plain varint. A small non-negative value takes one
		/// byte, and a negative value takes ten.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"roomkind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(ROOMKIND.ROOMKIND_NORMAL)]
		public ROOMKIND roomkind
		{
			// The getter hook's return type fixes how the enum comes back, so a hook must return a
			// ROOMKIND, not a raw integer.
			get { return __Hotfix0_get_roomkind != null ? __Hotfix0_get_roomkind(__Hotfix_xluaStateTable) : _roomkind; }
			set { if (__Hotfix0_set_roomkind != null) __Hotfix0_set_roomkind(__Hotfix_xluaStateTable, value); else _roomkind = value; }
		}
		
	  private GAMEMODE _gamemode;
		/// <summary>
		/// The DefaultValue here and the constructor's assignment must change together, or a room
		/// in classic mode would be omitted on write and restored to a different mode on read.
		/// </summary>
		[ProtoMember(5, IsRequired = false, Name=@"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(GAMEMODE.SINGLE_GAMEMODE_CLASSIC)]
		public GAMEMODE gamemode
		{
			get { return __Hotfix0_get_gamemode != null ? __Hotfix0_get_gamemode(__Hotfix_xluaStateTable) : _gamemode; }
			set { if (__Hotfix0_set_gamemode != null) __Hotfix0_set_gamemode(__Hotfix_xluaStateTable, value); else _gamemode = value; }
		}
		
	  private bool _randmode;
		/// <summary>
		/// bool members use the Default format, which writes true or false as a one-byte varint and
		/// skips false because it equals default(bool).
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"randmode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool randmode
		{
			get { return __Hotfix0_get_randmode != null ? __Hotfix0_get_randmode(__Hotfix_xluaStateTable) : _randmode; }
			set { if (__Hotfix0_set_randmode != null) __Hotfix0_set_randmode(__Hotfix_xluaStateTable, value); else _randmode = value; }
		}
		
	  private int _mastersn;
		/// <summary>
		/// int members like this one default to 0 and are not written while they are 0, so the
		/// receiver cannot tell zero from absent.
		/// </summary>
		[ProtoMember(7, IsRequired = false, Name=@"mastersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int mastersn
		{
			get { return __Hotfix0_get_mastersn != null ? __Hotfix0_get_mastersn(__Hotfix_xluaStateTable) : _mastersn; }
			set { if (__Hotfix0_set_mastersn != null) __Hotfix0_set_mastersn(__Hotfix_xluaStateTable, value); else _mastersn = value; }
		}
		
	  private string _masternick;
		[ProtoMember(8, IsRequired = false, Name=@"masternick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string masternick
		{
			get { return __Hotfix0_get_masternick != null ? __Hotfix0_get_masternick(__Hotfix_xluaStateTable) : _masternick; }
			set { if (__Hotfix0_set_masternick != null) __Hotfix0_set_masternick(__Hotfix_xluaStateTable, value); else _masternick = value; }
		}
		
	  private int _maxuser;
		/// <summary>
		/// maxuser and maxaudience share the value 4 in both the attribute and the constructor;
		/// changing one place only makes the other side disagree on rooms at that size.
		/// </summary>
		[ProtoMember(9, IsRequired = false, Name=@"maxuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(4)]
		public int maxuser
		{
			get { return __Hotfix0_get_maxuser != null ? __Hotfix0_get_maxuser(__Hotfix_xluaStateTable) : _maxuser; }
			set { if (__Hotfix0_set_maxuser != null) __Hotfix0_set_maxuser(__Hotfix_xluaStateTable, value); else _maxuser = value; }
		}
		
	  private int _curmaleuser;
		/// <summary>
		/// curmaleuser and curfemaleuser are separate tagged members, and nothing in this class
		/// keeps them consistent with maxuser.
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name=@"curmaleuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int curmaleuser
		{
			get { return __Hotfix0_get_curmaleuser != null ? __Hotfix0_get_curmaleuser(__Hotfix_xluaStateTable) : _curmaleuser; }
			set { if (__Hotfix0_set_curmaleuser != null) __Hotfix0_set_curmaleuser(__Hotfix_xluaStateTable, value); else _curmaleuser = value; }
		}
		
	  private int _curfemaleuser;
		[ProtoMember(11, IsRequired = false, Name=@"curfemaleuser", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int curfemaleuser
		{
			get { return __Hotfix0_get_curfemaleuser != null ? __Hotfix0_get_curfemaleuser(__Hotfix_xluaStateTable) : _curfemaleuser; }
			set { if (__Hotfix0_set_curfemaleuser != null) __Hotfix0_set_curfemaleuser(__Hotfix_xluaStateTable, value); else _curfemaleuser = value; }
		}
		
	  private int _maxaudience;
		[ProtoMember(12, IsRequired = false, Name=@"maxaudience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(4)]
		public int maxaudience
		{
			get { return __Hotfix0_get_maxaudience != null ? __Hotfix0_get_maxaudience(__Hotfix_xluaStateTable) : _maxaudience; }
			set { if (__Hotfix0_set_maxaudience != null) __Hotfix0_set_maxaudience(__Hotfix_xluaStateTable, value); else _maxaudience = value; }
		}
		
	  private int _curaudience;
		[ProtoMember(13, IsRequired = false, Name=@"curaudience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int curaudience
		{
			get { return __Hotfix0_get_curaudience != null ? __Hotfix0_get_curaudience(__Hotfix_xluaStateTable) : _curaudience; }
			set { if (__Hotfix0_set_curaudience != null) __Hotfix0_set_curaudience(__Hotfix_xluaStateTable, value); else _curaudience = value; }
		}
		
	  private int _reserverflag;
		[ProtoMember(14, IsRequired = false, Name=@"reserverflag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int reserverflag
		{
			get { return __Hotfix0_get_reserverflag != null ? __Hotfix0_get_reserverflag(__Hotfix_xluaStateTable) : _reserverflag; }
			set { if (__Hotfix0_set_reserverflag != null) __Hotfix0_set_reserverflag(__Hotfix_xluaStateTable, value); else _reserverflag = value; }
		}
		
	  private int _randnotes;
		[ProtoMember(15, IsRequired = false, Name=@"randnotes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int randnotes
		{
			get { return __Hotfix0_get_randnotes != null ? __Hotfix0_get_randnotes(__Hotfix_xluaStateTable) : _randnotes; }
			set { if (__Hotfix0_set_randnotes != null) __Hotfix0_set_randnotes(__Hotfix_xluaStateTable, value); else _randnotes = value; }
		}
		
	  private FIELD_STATE _state;
		/// <summary>
		/// state defaults to FIELD_STATE_WAIT in both the attribute and the constructor, so a room
		/// in that state is not written and reads back as that state.
		/// </summary>
		[ProtoMember(16, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(FIELD_STATE.FIELD_STATE_WAIT)]
		public FIELD_STATE state
		{
			get { return __Hotfix0_get_state != null ? __Hotfix0_get_state(__Hotfix_xluaStateTable) : _state; }
			set { if (__Hotfix0_set_state != null) __Hotfix0_set_state(__Hotfix_xluaStateTable, value); else _state = value; }
		}
		
	  private int _musicid;
		[ProtoMember(17, IsRequired = false, Name=@"musicid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int musicid
		{
			get { return __Hotfix0_get_musicid != null ? __Hotfix0_get_musicid(__Hotfix_xluaStateTable) : _musicid; }
			set { if (__Hotfix0_set_musicid != null) __Hotfix0_set_musicid(__Hotfix_xluaStateTable, value); else _musicid = value; }
		}
		
	  private int _diff;
		/// <summary>
		/// diff and speed both default to 1, so a value of 1 is not written and a value of 0 is
		/// written explicitly.
		/// </summary>
		[ProtoMember(18, IsRequired = false, Name=@"diff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(1)]
		public int diff
		{
			get { return __Hotfix0_get_diff != null ? __Hotfix0_get_diff(__Hotfix_xluaStateTable) : _diff; }
			set { if (__Hotfix0_set_diff != null) __Hotfix0_set_diff(__Hotfix_xluaStateTable, value); else _diff = value; }
		}
		
	  private int _speed;
		[ProtoMember(19, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(1)]
		public int speed
		{
			get { return __Hotfix0_get_speed != null ? __Hotfix0_get_speed(__Hotfix_xluaStateTable) : _speed; }
			set { if (__Hotfix0_set_speed != null) __Hotfix0_set_speed(__Hotfix_xluaStateTable, value); else _speed = value; }
		}
		
	  private bool _randmusic;
		[ProtoMember(20, IsRequired = false, Name=@"randmusic", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool randmusic
		{
			get { return __Hotfix0_get_randmusic != null ? __Hotfix0_get_randmusic(__Hotfix_xluaStateTable) : _randmusic; }
			set { if (__Hotfix0_set_randmusic != null) __Hotfix0_set_randmusic(__Hotfix_xluaStateTable, value); else _randmusic = value; }
		}
		
	  private int _stageid;
		[ProtoMember(21, IsRequired = false, Name=@"stageid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int stageid
		{
			get { return __Hotfix0_get_stageid != null ? __Hotfix0_get_stageid(__Hotfix_xluaStateTable) : _stageid; }
			set { if (__Hotfix0_set_stageid != null) __Hotfix0_set_stageid(__Hotfix_xluaStateTable, value); else _stageid = value; }
		}
		
	  private bool _randstage;
		[ProtoMember(22, IsRequired = false, Name=@"randstage", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool randstage
		{
			get { return __Hotfix0_get_randstage != null ? __Hotfix0_get_randstage(__Hotfix_xluaStateTable) : _randstage; }
			set { if (__Hotfix0_set_randstage != null) __Hotfix0_set_randstage(__Hotfix_xluaStateTable, value); else _randstage = value; }
		}
		
	  private int _randseed;
		/// <summary>
		/// randseed is carried as an ordinary varint int with default 0, so a seed of 0 is not
		/// written and the receiver gets 0 from its own default.
		/// </summary>
		[ProtoMember(23, IsRequired = false, Name=@"randseed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int randseed
		{
			get { return __Hotfix0_get_randseed != null ? __Hotfix0_get_randseed(__Hotfix_xluaStateTable) : _randseed; }
			set { if (__Hotfix0_set_randseed != null) __Hotfix0_set_randseed(__Hotfix_xluaStateTable, value); else _randseed = value; }
		}
		
	  private int _deadsec;
		[ProtoMember(24, IsRequired = false, Name=@"deadsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int deadsec
		{
			get { return __Hotfix0_get_deadsec != null ? __Hotfix0_get_deadsec(__Hotfix_xluaStateTable) : _deadsec; }
			set { if (__Hotfix0_set_deadsec != null) __Hotfix0_set_deadsec(__Hotfix_xluaStateTable, value); else _deadsec = value; }
		}
		
	  private readonly List<int> _ktvpos;
		/// <summary>
		/// ktvpos has no setter and no DefaultValue, so on read protobuf-net appends each element
		/// to the list returned by the getter. If the getter hook is installed, the elements go
		/// into whatever list that hook returns, not into _ktvpos. The member is not marked packed,
		/// so each element is written with its own tag.
		/// </summary>
		[ProtoMember(25, Name=@"ktvpos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> ktvpos
		{
			// Only a getter exists, so the list reference cannot be swapped from outside, but its
			// contents can be changed by any caller.
			get { return __Hotfix0_get_ktvpos != null ? __Hotfix0_get_ktvpos(__Hotfix_xluaStateTable) : _ktvpos; }
		}
  
	  private int _teammode;
		[ProtoMember(26, IsRequired = false, Name=@"teammode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int teammode
		{
			get { return __Hotfix0_get_teammode != null ? __Hotfix0_get_teammode(__Hotfix_xluaStateTable) : _teammode; }
			set { if (__Hotfix0_set_teammode != null) __Hotfix0_set_teammode(__Hotfix_xluaStateTable, value); else _teammode = value; }
		}
		
	  private bool _bigktv;
		/// <summary>
		/// bigktv follows the bool pattern: tag 27, one-byte varint, omitted while false.
		/// </summary>
		[ProtoMember(27, IsRequired = false, Name=@"bigktv", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool bigktv
		{
			get { return __Hotfix0_get_bigktv != null ? __Hotfix0_get_bigktv(__Hotfix_xluaStateTable) : _bigktv; }
			set { if (__Hotfix0_set_bigktv != null) __Hotfix0_set_bigktv(__Hotfix_xluaStateTable, value); else _bigktv = value; }
		}
		
	  private int _viplevel;
		[ProtoMember(28, IsRequired = false, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int viplevel
		{
			get { return __Hotfix0_get_viplevel != null ? __Hotfix0_get_viplevel(__Hotfix_xluaStateTable) : _viplevel; }
			set { if (__Hotfix0_set_viplevel != null) __Hotfix0_set_viplevel(__Hotfix_xluaStateTable, value); else _viplevel = value; }
		}
		
	  private int _anchorsn;
		[ProtoMember(29, IsRequired = false, Name=@"anchorsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int anchorsn
		{
			get { return __Hotfix0_get_anchorsn != null ? __Hotfix0_get_anchorsn(__Hotfix_xluaStateTable) : _anchorsn; }
			set { if (__Hotfix0_set_anchorsn != null) __Hotfix0_set_anchorsn(__Hotfix_xluaStateTable, value); else _anchorsn = value; }
		}
		
	  private int _roomtopcode;
		[ProtoMember(30, IsRequired = false, Name=@"roomtopcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int roomtopcode
		{
			get { return __Hotfix0_get_roomtopcode != null ? __Hotfix0_get_roomtopcode(__Hotfix_xluaStateTable) : _roomtopcode; }
			set { if (__Hotfix0_set_roomtopcode != null) __Hotfix0_set_roomtopcode(__Hotfix_xluaStateTable, value); else _roomtopcode = value; }
		}
		
	  private int _wutai;
		/// <summary>
		/// wutai carries the highest tag, 31; a new member needs a tag that has never been used in
		/// this message.
		/// </summary>
		[ProtoMember(31, IsRequired = false, Name=@"wutai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int wutai
		{
			get { return __Hotfix0_get_wutai != null ? __Hotfix0_get_wutai(__Hotfix_xluaStateTable) : _wutai; }
			set { if (__Hotfix0_set_wutai != null) __Hotfix0_set_wutai(__Hotfix_xluaStateTable, value); else _wutai = value; }
		}
		/// <summary>
		/// Holds fields that protobuf-net did not recognize while reading, so they can be written
		/// back on output. The helper below creates it on first use.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// Set only by the constructor hook and passed as the first argument to every accessor hook
		/// and to cyc for this instance.
		/// </summary>
		private LuaTable __Hotfix_xluaStateTable;
		
		/// <summary>
		/// Returns the store for unrecognized fields. The cyc hook, when present, handles the call
		/// instead of the field. Otherwise the helper creates the store in extensionObject when
		/// createIfMissing is true and none exists yet, and returns the current value, possibly
		/// null, when it is false.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
	  	if(cyc != null){
				return cyc(this.__Hotfix_xluaStateTable, createIfMissing);
			}
#pragma warning disable CS0618
			// CS0618 is the obsolete-member warning; it is turned off only around this call and
			// restored right after.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
#pragma warning restore CS0618
		}
    /// <summary>
    /// All hook slots are static and shared by every instance, so assigning one changes the
    /// behaviour of existing and future objects at once. The constructor slot returns the Lua
    /// table, and every other slot takes that table as its first argument.
    /// </summary>
    static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    /// <summary>
    /// Properties of the same type share a delegate type, which is why several int getters and
    /// setters use the same two types. Each property still has its own slot.
    /// </summary>
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_roomno;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_roomno;
    static __Gen_Hotfix_Delegate48 __Hotfix0_get_roomname;
    static __Gen_Hotfix_Delegate51 __Hotfix0_set_roomname;
    static __Gen_Hotfix_Delegate48 __Hotfix0_get_passwdstr;
    static __Gen_Hotfix_Delegate51 __Hotfix0_set_passwdstr;
    static __Gen_Hotfix_Delegate1097 __Hotfix0_get_roomkind;
    static __Gen_Hotfix_Delegate989 __Hotfix0_set_roomkind;
    static __Gen_Hotfix_Delegate1015 __Hotfix0_get_gamemode;
    static __Gen_Hotfix_Delegate1098 __Hotfix0_set_gamemode;
    static __Gen_Hotfix_Delegate49 __Hotfix0_get_randmode;
    static __Gen_Hotfix_Delegate50 __Hotfix0_set_randmode;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_mastersn;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_mastersn;
    static __Gen_Hotfix_Delegate48 __Hotfix0_get_masternick;
    static __Gen_Hotfix_Delegate51 __Hotfix0_set_masternick;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_maxuser;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_maxuser;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_curmaleuser;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_curmaleuser;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_curfemaleuser;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_curfemaleuser;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_maxaudience;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_maxaudience;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_curaudience;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_curaudience;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_reserverflag;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_reserverflag;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_randnotes;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_randnotes;
    /// <summary>
    /// state uses its own getter and setter delegate types because its value is the FIELD_STATE
    /// enum, not an int.
    /// </summary>
    static __Gen_Hotfix_Delegate1099 __Hotfix0_get_state;
    static __Gen_Hotfix_Delegate1100 __Hotfix0_set_state;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_musicid;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_musicid;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_diff;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_diff;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_speed;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_speed;
    static __Gen_Hotfix_Delegate49 __Hotfix0_get_randmusic;
    static __Gen_Hotfix_Delegate50 __Hotfix0_set_randmusic;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_stageid;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_stageid;
    static __Gen_Hotfix_Delegate49 __Hotfix0_get_randstage;
    static __Gen_Hotfix_Delegate50 __Hotfix0_set_randstage;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_randseed;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_randseed;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_deadsec;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_deadsec;
    /// <summary>
    /// ktvpos has only a getter slot, matching the property, which has no setter.
    /// </summary>
    static __Gen_Hotfix_Delegate252 __Hotfix0_get_ktvpos;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_teammode;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_teammode;
    static __Gen_Hotfix_Delegate49 __Hotfix0_get_bigktv;
    static __Gen_Hotfix_Delegate50 __Hotfix0_set_bigktv;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_anchorsn;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_anchorsn;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_roomtopcode;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_roomtopcode;
    static __Gen_Hotfix_Delegate78 __Hotfix0_get_wutai;
    static __Gen_Hotfix_Delegate99 __Hotfix0_set_wutai;
    /// <summary>
    /// The hook for GetExtensionObject receives the Lua table and the createIfMissing flag and
    /// returns the extension store, which replaces extensionObject for every call while it is set.
    /// </summary>
    static __Gen_Hotfix_Delegate1072 cyc;
	}
}
