/*
 * Holds one couple's bless record as a protobuf-net message with twenty required fields: a couple
 * id, two matching per-partner blocks, then couple level, experience and bless. The constructor
 * and every property accessor first check a static XLua hotfix delegate. When that delegate is
 * set, the call goes to Lua along with the per-instance LuaTable the constructor hook returned,
 * and the private backing field is skipped. When no delegate is set, each property is a plain read
 * or write of its field. Extension-object lookup follows the same pattern.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CoupleBlessInfo")]
	public class CoupleBlessInfo : IExtensible
	{
		/// <summary>
		/// The constructor hook is checked only here, once per instance. The LuaTable it returns is
		/// what every later hooked accessor receives. An instance created while _c__Hotfix0_ctor is
		/// null therefore keeps a null table, even if accessor hooks are assigned afterwards.
		/// </summary>
		public CoupleBlessInfo() 
        {
            
            
            if (_c__Hotfix0_ctor != null)
            {
    
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    
            }
    
        }
		/// <summary>
		/// Backs wire field 1. Because IsRequired is true, protobuf-net writes it even when it is
		/// 0, so a zero id still appears on the wire instead of being dropped as a default.
		/// </summary>
		private int _coupleid;
		/// <summary>
		/// TwosComplement is a plain varint. A value such as 300 takes two bytes, while a negative
		/// value such as -1 takes ten bytes because it is sign-extended to 64 bits first.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"coupleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int coupleid
		{
			get
			{
			    // Every getter in this class follows this pattern. A non-null static hook wins and
			    // its result is returned unchanged, so _coupleid is not read at all and can differ
			    // from what callers see.
			    if (__Hotfix0_get_coupleid != null)
			    {
			        return __Hotfix0_get_coupleid(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._coupleid;
			}
			set
			{
			    // Every setter follows this pattern. With the hook set, the value goes only to
			    // Lua, and the early return leaves _coupleid unchanged. protobuf-net reads and
			    // writes through these properties, so the serialized value also comes from the
			    // getter hook.
			    if (__Hotfix0_set_coupleid != null)
			    {
			        __Hotfix0_set_coupleid(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._coupleid = value;
			}
		}
		/// <summary>
		/// First field of the male block, which occupies wire fields 2 to 9. It is an int sent as a
		/// varint, like the other int members.
		/// </summary>
		private int _malesn;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"malesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int malesn
		{
			get
			{
			    if (__Hotfix0_get_malesn != null)
			    {
			        return __Hotfix0_get_malesn(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._malesn;
			}
			set
			{
			    if (__Hotfix0_set_malesn != null)
			    {
			        __Hotfix0_set_malesn(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._malesn = value;
			}
		}
		/// <summary>
		/// Strings use DataFormat.Default, which means length-prefixed UTF-8. The constructor never
		/// assigns this field, so it starts null until it is set or deserialized.
		/// </summary>
		private string _malenick;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"malenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string malenick
		{
			get
			{
			    if (__Hotfix0_get_malenick != null)
			    {
			        return __Hotfix0_get_malenick(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._malenick;
			}
			set
			{
			    if (__Hotfix0_set_malenick != null)
			    {
			        __Hotfix0_set_malenick(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._malenick = value;
			}
		}
		/// <summary>
		/// Wire field 4. It is required like the rest of the block, so a level of 0 is still
		/// written.
		/// </summary>
		private int _malelevel;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"malelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int malelevel
		{
			get
			{
			    if (__Hotfix0_get_malelevel != null)
			    {
			        return __Hotfix0_get_malelevel(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._malelevel;
			}
			set
			{
			    if (__Hotfix0_set_malelevel != null)
			    {
			        __Hotfix0_set_malelevel(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._malelevel = value;
			}
		}
		/// <summary>
		/// A GENDER enum. With TwosComplement the wire carries the enum's integer value as a
		/// varint, not its name.
		/// </summary>
		private GENDER _malegender;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"malegender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GENDER malegender
		{
			get
			{
			    if (__Hotfix0_get_malegender != null)
			    {
			        return __Hotfix0_get_malegender(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._malegender;
			}
			set
			{
			    if (__Hotfix0_set_malegender != null)
			    {
			        __Hotfix0_set_malegender(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._malegender = value;
			}
		}
		/// <summary>
		/// Wire field 6. This is a separate int from malelevel (field 4), and no code here links
		/// the two.
		/// </summary>
		private int _maleviplevel;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"maleviplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maleviplevel
		{
			get
			{
			    if (__Hotfix0_get_maleviplevel != null)
			    {
			        return __Hotfix0_get_maleviplevel(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._maleviplevel;
			}
			set
			{
			    if (__Hotfix0_set_maleviplevel != null)
			    {
			        __Hotfix0_set_maleviplevel(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._maleviplevel = value;
			}
		}
		/// <summary>
		/// Wire field 7, a plain int with no range check. Any value from the setter or from the
		/// wire is stored as given.
		/// </summary>
		private int _maleicon;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"maleicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maleicon
		{
			get
			{
			    if (__Hotfix0_get_maleicon != null)
			    {
			        return __Hotfix0_get_maleicon(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._maleicon;
			}
			set
			{
			    if (__Hotfix0_set_maleicon != null)
			    {
			        __Hotfix0_set_maleicon(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._maleicon = value;
			}
		}
		/// <summary>
		/// Wire field 8. Like every string here it starts null and is written length-prefixed.
		/// </summary>
		private string _malehead_url;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"malehead_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string malehead_url
		{
			get
			{
			    if (__Hotfix0_get_malehead_url != null)
			    {
			        return __Hotfix0_get_malehead_url(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._malehead_url;
			}
			set
			{
			    if (__Hotfix0_set_malehead_url != null)
			    {
			        __Hotfix0_set_malehead_url(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._malehead_url = value;
			}
		}
		/// <summary>
		/// Closes the male block at wire field 9. The female block begins right after it at field
		/// 10.
		/// </summary>
		private string _malehead_md5;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"malehead_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string malehead_md5
		{
			get
			{
			    if (__Hotfix0_get_malehead_md5 != null)
			    {
			        return __Hotfix0_get_malehead_md5(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._malehead_md5;
			}
			set
			{
			    if (__Hotfix0_set_malehead_md5 != null)
			    {
			        __Hotfix0_set_malehead_md5(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._malehead_md5 = value;
			}
		}
		/// <summary>
		/// The female block mirrors the male one, with each wire number shifted by 8. For example,
		/// malesn is 2 and femalesn is 10, and malehead_md5 is 9 and femalehead_md5 is 17. Adding a
		/// member to one block without the other breaks that symmetry.
		/// </summary>
		private int _femalesn;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"femalesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int femalesn
		{
			get
			{
			    if (__Hotfix0_get_femalesn != null)
			    {
			        return __Hotfix0_get_femalesn(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._femalesn;
			}
			set
			{
			    if (__Hotfix0_set_femalesn != null)
			    {
			        __Hotfix0_set_femalesn(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._femalesn = value;
			}
		}
		/// <summary>
		/// Wire field 11, the counterpart of malenick at 3. It also starts null.
		/// </summary>
		private string _femalenick;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"femalenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string femalenick
		{
			get
			{
			    if (__Hotfix0_get_femalenick != null)
			    {
			        return __Hotfix0_get_femalenick(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._femalenick;
			}
			set
			{
			    if (__Hotfix0_set_femalenick != null)
			    {
			        __Hotfix0_set_femalenick(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._femalenick = value;
			}
		}
		/// <summary>
		/// Wire field 12, paired with malelevel at 4.
		/// </summary>
		private int _femalelevel;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"femalelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int femalelevel
		{
			get
			{
			    if (__Hotfix0_get_femalelevel != null)
			    {
			        return __Hotfix0_get_femalelevel(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._femalelevel;
			}
			set
			{
			    if (__Hotfix0_set_femalelevel != null)
			    {
			        __Hotfix0_set_femalelevel(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._femalelevel = value;
			}
		}
		/// <summary>
		/// Paired with malegender at 5. Nothing checks that the two GENDER values differ; each
		/// setter stores whatever it is given.
		/// </summary>
		private GENDER _femalegender;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"femalegender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public GENDER femalegender
		{
			get
			{
			    if (__Hotfix0_get_femalegender != null)
			    {
			        return __Hotfix0_get_femalegender(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._femalegender;
			}
			set
			{
			    if (__Hotfix0_set_femalegender != null)
			    {
			        __Hotfix0_set_femalegender(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._femalegender = value;
			}
		}
		/// <summary>
		/// Wire field 14, paired with maleviplevel at 6.
		/// </summary>
		private int _femaleviplevel;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"femaleviplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int femaleviplevel
		{
			get
			{
			    if (__Hotfix0_get_femaleviplevel != null)
			    {
			        return __Hotfix0_get_femaleviplevel(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._femaleviplevel;
			}
			set
			{
			    if (__Hotfix0_set_femaleviplevel != null)
			    {
			        __Hotfix0_set_femaleviplevel(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._femaleviplevel = value;
			}
		}
		/// <summary>
		/// Wire field 15, paired with maleicon at 7.
		/// </summary>
		private int _femaleicon;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"femaleicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int femaleicon
		{
			get
			{
			    if (__Hotfix0_get_femaleicon != null)
			    {
			        return __Hotfix0_get_femaleicon(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._femaleicon;
			}
			set
			{
			    if (__Hotfix0_set_femaleicon != null)
			    {
			        __Hotfix0_set_femaleicon(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._femaleicon = value;
			}
		}
		/// <summary>
		/// Wire field 16, paired with malehead_url at 8.
		/// </summary>
		private string _femalehead_url;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"femalehead_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string femalehead_url
		{
			get
			{
			    if (__Hotfix0_get_femalehead_url != null)
			    {
			        return __Hotfix0_get_femalehead_url(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._femalehead_url;
			}
			set
			{
			    if (__Hotfix0_set_femalehead_url != null)
			    {
			        __Hotfix0_set_femalehead_url(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._femalehead_url = value;
			}
		}
		/// <summary>
		/// Wire field 17, paired with malehead_md5 at 9. It is the last per-partner field.
		/// </summary>
		private string _femalehead_md5;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"femalehead_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string femalehead_md5
		{
			get
			{
			    if (__Hotfix0_get_femalehead_md5 != null)
			    {
			        return __Hotfix0_get_femalehead_md5(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._femalehead_md5;
			}
			set
			{
			    if (__Hotfix0_set_femalehead_md5 != null)
			    {
			        __Hotfix0_set_femalehead_md5(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._femalehead_md5 = value;
			}
		}
		/// <summary>
		/// Fields 18 to 20 describe the couple as a whole rather than either partner.
		/// </summary>
		private int _couplelevel;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"couplelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int couplelevel
		{
			get
			{
			    if (__Hotfix0_get_couplelevel != null)
			    {
			        return __Hotfix0_get_couplelevel(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._couplelevel;
			}
			set
			{
			    if (__Hotfix0_set_couplelevel != null)
			    {
			        __Hotfix0_set_couplelevel(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._couplelevel = value;
			}
		}
		/// <summary>
		/// Wire field 19, an int stored independently of couplelevel. No logic here derives one
		/// from the other.
		/// </summary>
		private int _coupleexp;
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"coupleexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int coupleexp
		{
			get
			{
			    if (__Hotfix0_get_coupleexp != null)
			    {
			        return __Hotfix0_get_coupleexp(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._coupleexp;
			}
			set
			{
			    if (__Hotfix0_set_coupleexp != null)
			    {
			        __Hotfix0_set_coupleexp(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._coupleexp = value;
			}
		}
		/// <summary>
		/// Final wire field 20. A new member added after it needs a new, unused tag number.
		/// </summary>
		private int _bless;
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"bless", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bless
		{
			get
			{
			    if (__Hotfix0_get_bless != null)
			    {
			        return __Hotfix0_get_bless(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._bless;
			}
			set
			{
			    if (__Hotfix0_set_bless != null)
			    {
			        __Hotfix0_set_bless(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._bless = value;
			}
		}
		/// <summary>
		/// Holds unknown fields that protobuf-net meets while reading. It starts null and is
		/// created only on demand.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit IExtensible implementation. protobuf-net calls it with createIfMissing true
		/// when it has unknown data to store, and with false when it only wants to read existing
		/// extension data.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // If the dbl hook is set, it fully replaces extension handling, and extensionObject is
            // never touched.
            if (dbl != null)
            {
                return dbl(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            
            // Passing the field by ref lets the helper allocate a new extension into
            // extensionObject when createIfMissing is true and the field is null. With false and
            // no stored data, it returns null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Per-instance Lua state passed to every hook. It has no ProtoMember attribute, so it is
        /// never serialized.
        /// </summary>
        XLua.LuaTable __Hotfix_xluaStateTable;
        
        /// <summary>
        /// Static, so a single assignment affects construction of every CoupleBlessInfo created
        /// afterwards.
        /// </summary>
        static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        
        /// <summary>
        /// Each property has a static get hook and set hook shared by all instances. The delegate
        /// type follows the property's value type: int properties use 78 and 99, strings use 48 and
        /// 51, and GENDER uses 1105 and 668.
        /// </summary>
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_coupleid;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_coupleid;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_malesn;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_malesn;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_malenick;
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_malenick;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_malelevel;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_malelevel;
        static XLua.__Gen_Hotfix_Delegate1105 __Hotfix0_get_malegender;
        static XLua.__Gen_Hotfix_Delegate668 __Hotfix0_set_malegender;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maleviplevel;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maleviplevel;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maleicon;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maleicon;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_malehead_url;
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_malehead_url;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_malehead_md5;
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_malehead_md5;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_femalesn;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_femalesn;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_femalenick;
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_femalenick;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_femalelevel;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_femalelevel;
        static XLua.__Gen_Hotfix_Delegate1105 __Hotfix0_get_femalegender;
        static XLua.__Gen_Hotfix_Delegate668 __Hotfix0_set_femalegender;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_femaleviplevel;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_femaleviplevel;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_femaleicon;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_femaleicon;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_femalehead_url;
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_femalehead_url;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_femalehead_md5;
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_femalehead_md5;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_couplelevel;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_couplelevel;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_coupleexp;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_coupleexp;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_bless;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_bless;
        
        
        /// <summary>
        /// Used only by GetExtensionObject above. Its delegate type takes the LuaTable and the
        /// createIfMissing flag.
        /// </summary>
        static XLua.__Gen_Hotfix_Delegate1072 dbl;
        
    }
}
