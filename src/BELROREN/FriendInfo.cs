/*
 * Defines a friend record that protobuf-net reads from and writes to the wire, with each property
 * holding one numbered field in a backing member. Tags 1 to 5 are required; tags 6 to 19 are
 * optional and carry defaults. Any field whose tag this type doesn't know is kept in the extension
 * object, so it survives a read followed by a write. When the static xLua constructor delegate is
 * set, constructing an instance passes it to Lua and stores the table Lua returns.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="FriendInfo")]
	public class FriendInfo : IExtensible
	{
		private int _usersn;
		/// <summary>
		/// Tag 1 on the wire; only the number identifies the field, so renumbering breaks every
		/// peer that uses this layout. TwosComplement is a plain varint, so a negative id such as
		/// -1 takes ten bytes. Being required, the field is written even when it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="usersn", DataFormat=DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				return this._usersn;
			}
			set
			{
				this._usersn = value;
			}
		}

		private string _name;
		/// <summary>
		/// Required string: written even when empty, as a length-prefixed UTF-8 value.
		/// </summary>
		[ProtoMember(2, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}

		private int _level;
		[ProtoMember(3, IsRequired=true, Name="level", DataFormat=DataFormat.TwosComplement)]
		public int level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}

		private GENDER _gender;
		/// <summary>
		/// The enum goes out as a varint of its underlying number, so the enum's members must keep
		/// their numeric values for old data to read back the same.
		/// </summary>
		[ProtoMember(4, IsRequired=true, Name="gender", DataFormat=DataFormat.TwosComplement)]
		public GENDER gender
		{
			get
			{
				return this._gender;
			}
			set
			{
				this._gender = value;
			}
		}

		private int _headicon;
		[ProtoMember(5, IsRequired=true, Name="headicon", DataFormat=DataFormat.TwosComplement)]
		public int headicon
		{
			get
			{
				return this._headicon;
			}
			set
			{
				this._headicon = value;
			}
		}

		/// <summary>
		/// The initializer must equal the DefaultValue: a value equal to the default is not
		/// written, and a reader then keeps whatever the initializer set. With both at 0, a
		/// viplevel of 0 costs no bytes and still reads back as 0.
		/// </summary>
		private int _viplevel = 0;
		[DefaultValue(0), ProtoMember(6, IsRequired=false, Name="viplevel", DataFormat=DataFormat.TwosComplement)]
		public int viplevel
		{
			get
			{
				return this._viplevel;
			}
			set
			{
				this._viplevel = value;
			}
		}

		private int _guildid = 0;
		[DefaultValue(0), ProtoMember(7, IsRequired=false, Name="guildid", DataFormat=DataFormat.TwosComplement)]
		public int guildid
		{
			get
			{
				return this._guildid;
			}
			set
			{
				this._guildid = value;
			}
		}

		/// <summary>
		/// Starts as string.Empty to match DefaultValue(""), so an empty URL is left off the wire
		/// and reads back as empty.
		/// </summary>
		private string _headiconurl = string.Empty;
		[DefaultValue(""), ProtoMember(8, IsRequired=false, Name="headiconurl", DataFormat=DataFormat.Default)]
		public string headiconurl
		{
			get
			{
				return this._headiconurl;
			}
			set
			{
				this._headiconurl = value;
			}
		}

		private string _md5 = string.Empty;
		[DefaultValue(""), ProtoMember(9, IsRequired=false, Name="md5", DataFormat=DataFormat.Default)]
		public string md5
		{
			get
			{
				return this._md5;
			}
			set
			{
				this._md5 = value;
			}
		}

		/// <summary>
		/// The initializer matches the default, so a REST status is never sent and a reader that
		/// gets no tag 10 sees REST.
		/// </summary>
		private USER_STATUS _status = USER_STATUS.USER_STATUS_REST;
		[DefaultValue(USER_STATUS.USER_STATUS_REST), ProtoMember(10, IsRequired=false, Name="status", DataFormat=DataFormat.TwosComplement)]
		public USER_STATUS status
		{
			get
			{
				return this._status;
			}
			set
			{
				this._status = value;
			}
		}

		private float _xpos = 0f;
		/// <summary>
		/// FixedSize stores the float as four raw bytes rather than a varint; 0f equals the default
		/// and is skipped.
		/// </summary>
		[DefaultValue(0f), ProtoMember(11, IsRequired=false, Name="xpos", DataFormat=DataFormat.FixedSize)]
		public float xpos
		{
			get
			{
				return this._xpos;
			}
			set
			{
				this._xpos = value;
			}
		}

		private float _ypos = 0f;
		[DefaultValue(0f), ProtoMember(12, IsRequired=false, Name="ypos", DataFormat=DataFormat.FixedSize)]
		public float ypos
		{
			get
			{
				return this._ypos;
			}
			set
			{
				this._ypos = value;
			}
		}

		private float _distance = 0f;
		/// <summary>
		/// Same encoding as xpos and ypos: four bytes when nonzero, absent when 0f.
		/// </summary>
		[DefaultValue(0f), ProtoMember(13, IsRequired=false, Name="distance", DataFormat=DataFormat.FixedSize)]
		public float distance
		{
			get
			{
				return this._distance;
			}
			set
			{
				this._distance = value;
			}
		}

		private int _channelid = 0;
		[DefaultValue(0), ProtoMember(14, IsRequired=false, Name="channelid", DataFormat=DataFormat.TwosComplement)]
		public int channelid
		{
			get
			{
				return this._channelid;
			}
			set
			{
				this._channelid = value;
			}
		}

		private int _roomid = 0;
		[DefaultValue(0), ProtoMember(15, IsRequired=false, Name="roomid", DataFormat=DataFormat.TwosComplement)]
		public int roomid
		{
			get
			{
				return this._roomid;
			}
			set
			{
				this._roomid = value;
			}
		}

		private int _photos = 0;
		[DefaultValue(0), ProtoMember(16, IsRequired=false, Name="photos", DataFormat=DataFormat.TwosComplement)]
		public int photos
		{
			get
			{
				return this._photos;
			}
			set
			{
				this._photos = value;
			}
		}

		private int _medias = 0;
		[DefaultValue(0), ProtoMember(17, IsRequired=false, Name="medias", DataFormat=DataFormat.TwosComplement)]
		public int medias
		{
			get
			{
				return this._medias;
			}
			set
			{
				this._medias = value;
			}
		}

		private bool _isfriend = false;
		/// <summary>
		/// A false value equals the default and is not written; true goes out as a one-byte varint.
		/// </summary>
		[DefaultValue(false), ProtoMember(18, IsRequired=false, Name="isfriend", DataFormat=DataFormat.Default)]
		public bool isfriend
		{
			get
			{
				return this._isfriend;
			}
			set
			{
				this._isfriend = value;
			}
		}

		private string _city = string.Empty;
		[DefaultValue(""), ProtoMember(19, IsRequired=false, Name="city", DataFormat=DataFormat.Default)]
		public string city
		{
			get
			{
				return this._city;
			}
			set
			{
				this._city = value;
			}
		}

		/// <summary>
		/// Holds the fields read from the wire that have no tag here, so they are written back on
		/// the next serialize.
		/// </summary>
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			// The helper creates the store through the ref only when createIfMissing is true;
			// otherwise it returns the current value, which stays null until an unknown field is
			// read.
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	  /// <summary>
	  /// Per-instance Lua table returned by the constructor delegate; it stays null when no
	  /// delegate is set.
	  /// </summary>
	  private XLua.LuaTable __Hotfix_xluaStateTable;

    public FriendInfo()
    {
      // Field initializers run before this body, so the delegate receives an object that already
      // holds all the defaults.
      if (_c__Hotfix0_ctor != null) { __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }    }
	  #region Hotfix0
    /// <summary>
    /// These delegates are static, so one assignment applies to every instance; of them, the
    /// constructor reads only _c__Hotfix0_ctor.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
    private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_level;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_level;
    private static XLua.__Gen_Hotfix_Delegate1105 __Hotfix0_get_gender;
    private static XLua.__Gen_Hotfix_Delegate668 __Hotfix0_set_gender;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_headicon;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_headicon;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_guildid;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_guildid;
    private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_headiconurl;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_headiconurl;
    private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_md5;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_md5;
    private static XLua.__Gen_Hotfix_Delegate1140 __Hotfix0_get_status;
    private static XLua.__Gen_Hotfix_Delegate1141 __Hotfix0_set_status;
    private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_xpos;
    private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_xpos;
    private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_ypos;
    private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_ypos;
    private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_distance;
    private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_distance;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_channelid;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_channelid;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_roomid;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_roomid;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_photos;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_photos;
    private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_medias;
    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_medias;
    private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_isfriend;
    private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_isfriend;
    private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_city;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_city;
    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	  #endregion
  }
}
