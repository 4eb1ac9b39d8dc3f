/*
 * Represents one bless entry as a protobuf-net message with five required fields: an id, a user
 * sn, a nick, content text and an int date. Because all five are required, each one is written
 * even when it is 0 or at its default. Static XLua hotfix delegates can take over the constructor,
 * each accessor and the extension lookup, receiving the LuaTable the constructor hook produced.
 * When no delegate is set, each property reads or writes its private field directly.
 */
using System;
using ProtoBuf;
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UserBlessInfo")]
	public class UserBlessInfo : IExtensible
	{
		/// <summary>
		/// This constructor runs the hook only when it is already assigned at construction time.
		/// Otherwise __Hotfix_xluaStateTable stays null for the instance's lifetime.
		/// </summary>
		public UserBlessInfo() 
        {
            
            
            if (_c__Hotfix0_ctor != null)
            {
    
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    
            }
    
        }
		/// <summary>
		/// Wire field 1. It is required, so an id of 0 is still serialized.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get
			{
			    if (__Hotfix0_get_id != null)
			    {
			        // A set hook's result replaces _id entirely, and a set hook likewise leaves
			        // _id untouched.
			        return __Hotfix0_get_id(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._id;
			}
			set
			{
			    if (__Hotfix0_set_id != null)
			    {
			        __Hotfix0_set_id(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._id = value;
			}
		}
		private int _usersn;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
			    if (__Hotfix0_get_usersn != null)
			    {
			        return __Hotfix0_get_usersn(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._usersn;
			}
			set
			{
			    if (__Hotfix0_set_usersn != null)
			    {
			        __Hotfix0_set_usersn(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._usersn = value;
			}
		}
		/// <summary>
		/// Both strings start null because the constructor does not assign them. They travel as
		/// length-prefixed UTF-8.
		/// </summary>
		private string _nick;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string nick
		{
			get
			{
			    if (__Hotfix0_get_nick != null)
			    {
			        return __Hotfix0_get_nick(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._nick;
			}
			set
			{
			    if (__Hotfix0_set_nick != null)
			    {
			        __Hotfix0_set_nick(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._nick = value;
			}
		}
		private string _content;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get
			{
			    if (__Hotfix0_get_content != null)
			    {
			        return __Hotfix0_get_content(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._content;
			}
			set
			{
			    if (__Hotfix0_set_content != null)
			    {
			        __Hotfix0_set_content(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._content = value;
			}
		}
		/// <summary>
		/// Stored as a 32-bit int and sent as a varint. No conversion happens in this class.
		/// </summary>
		private int _date;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int date
		{
			get
			{
			    if (__Hotfix0_get_date != null)
			    {
			        return __Hotfix0_get_date(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._date;
			}
			set
			{
			    if (__Hotfix0_set_date != null)
			    {
			        __Hotfix0_set_date(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._date = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net stores unknown fields through this method. The dbm hook overrides it, and
		/// the fallback allocates extensionObject only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (dbm != null)
            {
                return dbm(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Not serialized. It is passed as the first argument to every hook.
        /// </summary>
        XLua.LuaTable __Hotfix_xluaStateTable;
        
        static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        
        /// <summary>
        /// Get and set hooks per property, static and shared across all instances. The int members
        /// use types 78 and 99, and the strings use 48 and 51.
        /// </summary>
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
        static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_content;
        static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_content;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_date;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_date;
        
        
        /// <summary>
        /// Consulted only by GetExtensionObject.
        /// </summary>
        static XLua.__Gen_Hotfix_Delegate1072 dbm;
        
    }
}
