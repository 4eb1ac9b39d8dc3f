/*
 * Declares the RechargeInfo protobuf-net contract with twelve required fields, wired for xLua
 * hotfixing. Every accessor first checks a static delegate for that member. When one is installed,
 * the call goes to it with the instance's Lua state table, and the backing field is neither read
 * nor written; otherwise the accessor uses the field directly. An instance gets a state table only
 * if the constructor hook is already installed when that instance is created. Because protobuf-net
 * maps members through these properties, serialization and deserialization pass through the same
 * hooks.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace BELROREN {

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RechargeInfo")]
  public class RechargeInfo : global::ProtoBuf.IExtensible
  {

    #region __Hotfix_XLua
		    /// <summary>
		    /// Per-instance Lua table returned by the constructor hook and passed as the first
		    /// argument to every member hook. It stays null for an instance built while
		    /// _c__Hotfix0_ctor was null, and member hooks then receive null.
		    /// </summary>
		    XLua.LuaTable __Hotfix_xluaStateTable;
		    /// <summary>
		    /// Static, so one assignment affects every RechargeInfo created afterwards. Instances
		    /// already constructed keep whatever table they got.
		    /// </summary>
		    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor =null;
    #endregion
    public RechargeInfo () {
			if (_c__Hotfix0_ctor != null)
			{
				// The hook receives the object before any field has been assigned, and its return
				// value becomes this instance's state table.
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}

    }
    
	            /// <summary>
	            /// String properties share one getter delegate type and one setter delegate type,
	            /// while the int properties below use a different pair. Both delegates are static,
	            /// so a hook installed for pid serves all instances and can tell them apart only by
	            /// the state table it is passed.
	            /// </summary>
	            private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_pid;
		    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_pid;
    private string _pid;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string pid {
			get{
                    
				if (__Hotfix0_get_pid != null)
				{
					// When a getter hook exists, _pid is ignored, so a value stored in the field
					// before the hook was installed no longer shows through pid.
					return __Hotfix0_get_pid(__Hotfix_xluaStateTable);
				}
				return _pid;
			}
			set{
                    
				if (__Hotfix0_set_pid != null)
				{
					__Hotfix0_set_pid(__Hotfix_xluaStateTable, value);
					// Returning here skips the field write. With the hook installed, the value is
					// kept only if the Lua side keeps it, and removing the hook later exposes the
					// old _pid again.
					return;
				}
				_pid = value;
			}
		}
			            
		
	            private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name;
		    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name;
    private string _name;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name {
			get{
                    
				if (__Hotfix0_get_name != null)
				{
					return __Hotfix0_get_name(__Hotfix_xluaStateTable);
				}
				return _name;
			}
			set{
                    
				if (__Hotfix0_set_name != null)
				{
					__Hotfix0_set_name(__Hotfix_xluaStateTable, value);
					return;
				}
				_name = value;
			}
		}
			            
		
	            private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_desc;
		    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_desc;
    private string _desc;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string desc {
			get{
                    
				if (__Hotfix0_get_desc != null)
				{
					return __Hotfix0_get_desc(__Hotfix_xluaStateTable);
				}
				return _desc;
			}
			set{
                    
				if (__Hotfix0_set_desc != null)
				{
					__Hotfix0_set_desc(__Hotfix_xluaStateTable, value);
					return;
				}
				_desc = value;
			}
		}
			            
		
	            private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_desc2;
		    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_desc2;
    private string _desc2;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"desc2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string desc2 {
			get{
                    
				if (__Hotfix0_get_desc2 != null)
				{
					return __Hotfix0_get_desc2(__Hotfix_xluaStateTable);
				}
				return _desc2;
			}
			set{
                    
				if (__Hotfix0_set_desc2 != null)
				{
					__Hotfix0_set_desc2(__Hotfix_xluaStateTable, value);
					return;
				}
				_desc2 = value;
			}
		}
			            
		
	            /// <summary>
	            /// Int properties use the Delegate78 and Delegate99 pair, with the same rules as
	            /// pid. With no hooks, rmb behaves as a plain field written as a varint; for
	            /// example, rmb = 6 becomes 0x28 0x06.
	            /// </summary>
	            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_rmb;
		    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_rmb;
    private int _rmb;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rmb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rmb {
			get{
                    
				if (__Hotfix0_get_rmb != null)
				{
					return __Hotfix0_get_rmb(__Hotfix_xluaStateTable);
				}
				return _rmb;
			}
			set{
                    
				if (__Hotfix0_set_rmb != null)
				{
					__Hotfix0_set_rmb(__Hotfix_xluaStateTable, value);
					return;
				}
				_rmb = value;
			}
		}
			            
		
	            /// <summary>
	            /// Getter and setter hooks are checked separately. Installing only
	            /// __Hotfix0_set_mcash sends writes to Lua while reads still return _mcash.
	            /// </summary>
	            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_mcash;
		    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_mcash;
    private int _mcash;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mcash {
			get{
                    
				if (__Hotfix0_get_mcash != null)
				{
					return __Hotfix0_get_mcash(__Hotfix_xluaStateTable);
				}
				return _mcash;
			}
			set{
                    
				if (__Hotfix0_set_mcash != null)
				{
					__Hotfix0_set_mcash(__Hotfix_xluaStateTable, value);
					return;
				}
				_mcash = value;
			}
		}
			            
		
	            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_ratio;
		    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_ratio;
    private int _ratio;
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ratio {
			get{
                    
				if (__Hotfix0_get_ratio != null)
				{
					return __Hotfix0_get_ratio(__Hotfix_xluaStateTable);
				}
				return _ratio;
			}
			set{
                    
				if (__Hotfix0_set_ratio != null)
				{
					__Hotfix0_set_ratio(__Hotfix_xluaStateTable, value);
					return;
				}
				_ratio = value;
			}
		}
			            
		
	            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_bonus;
		    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_bonus;
    private int _bonus;
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"bonus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bonus {
			get{
                    
				if (__Hotfix0_get_bonus != null)
				{
					return __Hotfix0_get_bonus(__Hotfix_xluaStateTable);
				}
				return _bonus;
			}
			set{
                    
				if (__Hotfix0_set_bonus != null)
				{
					__Hotfix0_set_bonus(__Hotfix_xluaStateTable, value);
					return;
				}
				_bonus = value;
			}
		}
			            
		
	            private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_extrper;
		    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_extrper;
    private string _extrper;
			[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"extrper", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string extrper {
			get{
                    
				if (__Hotfix0_get_extrper != null)
				{
					return __Hotfix0_get_extrper(__Hotfix_xluaStateTable);
				}
				return _extrper;
			}
			set{
                    
				if (__Hotfix0_set_extrper != null)
				{
					__Hotfix0_set_extrper(__Hotfix_xluaStateTable, value);
					return;
				}
				_extrper = value;
			}
		}
			            
		
	            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_order;
		    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_order;
    private int _order;
			[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"order", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int order {
			get{
                    
				if (__Hotfix0_get_order != null)
				{
					return __Hotfix0_get_order(__Hotfix_xluaStateTable);
				}
				return _order;
			}
			set{
                    
				if (__Hotfix0_set_order != null)
				{
					__Hotfix0_set_order(__Hotfix_xluaStateTable, value);
					return;
				}
				_order = value;
			}
		}
			            
		
	            private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_pic;
		    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_pic;
    private string _pic;
			[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"pic", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string pic {
			get{
                    
				if (__Hotfix0_get_pic != null)
				{
					return __Hotfix0_get_pic(__Hotfix_xluaStateTable);
				}
				return _pic;
			}
			set{
                    
				if (__Hotfix0_set_pic != null)
				{
					__Hotfix0_set_pic(__Hotfix_xluaStateTable, value);
					return;
				}
				_pic = value;
			}
		}
			            
		
	            private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_plantform;
		    private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_plantform;
    private int _plantform;
			/// <summary>
			/// Field 12 has key byte 0x60 on the wire; like every member here, it is written even
			/// when 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"plantform", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int plantform {
			get{
                    
				if (__Hotfix0_get_plantform != null)
				{
					return __Hotfix0_get_plantform(__Hotfix_xluaStateTable);
				}
				return _plantform;
			}
			set{
                    
				if (__Hotfix0_set_plantform != null)
				{
					__Hotfix0_set_plantform(__Hotfix_xluaStateTable, value);
					return;
				}
				_plantform = value;
			}
		}
			
    private global::ProtoBuf.IExtension extensionObject;
    		            
		    /// <summary>
		    /// When this hook is set, it fully replaces the lookup, so extensionObject is bypassed
		    /// both for storing and for returning unknown fields.
		    /// </summary>
		    private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject =null;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ 
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
			}
		  // Without a hook, protobuf-net's helper creates the extension store on first need when
		  // createIfMissing is true, and returns null otherwise.
		  return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); 
		}

	  }
}
