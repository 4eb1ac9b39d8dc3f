/*
 * Carries four optional playback settings for a song as a protobuf-net message: two float volumes,
 * a bool flag and an int effect value. Static XLua hotfix delegates work as in the other messages.
 * When one is set, it takes over the constructor, the accessor or the extension lookup, and the
 * backing fields are used only when the delegates are null.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace BELROREN
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PacketSongInfo")]
	public class PacketSongInfo : IExtensible
	{
		/// <summary>
		/// The volumes start at 1 to match their DefaultValue(1). protobuf-net omits a value equal
		/// to the declared default and leaves the field alone when it is absent on read. Without
		/// these assignments, a sender's 1.0 would not be sent and would come back as 0.
		/// </summary>
		public PacketSongInfo() 
        {
            _voice_volume = (float)1;
            _accompany_volume = (float)1;
            
            if (_c__Hotfix0_ctor != null)
            {
    
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
    
            }
    
        }
		private float _voice_volume;
		/// <summary>
		/// FixedSize writes the float as exactly four bytes, whatever its value. The member is
		/// optional, so it is written only when it differs from 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"voice_volume", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue((float)1)]
		public float voice_volume
		{
			get
			{
			    if (__Hotfix0_get_voice_volume != null)
			    {
			        return __Hotfix0_get_voice_volume(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._voice_volume;
			}
			set
			{
			    if (__Hotfix0_set_voice_volume != null)
			    {
			        __Hotfix0_set_voice_volume(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._voice_volume = value;
			}
		}
		private float _accompany_volume;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accompany_volume", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		[global::System.ComponentModel.DefaultValue((float)1)]
		public float accompany_volume
		{
			get
			{
			    if (__Hotfix0_get_accompany_volume != null)
			    {
			        return __Hotfix0_get_accompany_volume(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._accompany_volume;
			}
			set
			{
			    if (__Hotfix0_set_accompany_volume != null)
			    {
			        __Hotfix0_set_accompany_volume(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._accompany_volume = value;
			}
		}
		/// <summary>
		/// Defaults to false, which is also the C# default, so the constructor needs no assignment.
		/// Only true is written to the wire.
		/// </summary>
		private bool _arround_increase;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"arround_increase", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool arround_increase
		{
			get
			{
			    if (__Hotfix0_get_arround_increase != null)
			    {
			        return __Hotfix0_get_arround_increase(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._arround_increase;
			}
			set
			{
			    if (__Hotfix0_set_arround_increase != null)
			    {
			        __Hotfix0_set_arround_increase(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._arround_increase = value;
			}
		}
		/// <summary>
		/// Defaults to 0, so only a nonzero value is sent. Its varint size grows with the magnitude
		/// of the value.
		/// </summary>
		private int _sound_effect;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sound_effect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int sound_effect
		{
			get
			{
			    if (__Hotfix0_get_sound_effect != null)
			    {
			        return __Hotfix0_get_sound_effect(this.__Hotfix_xluaStateTable);
			    }
			    
				return this._sound_effect;
			}
			set
			{
			    if (__Hotfix0_set_sound_effect != null)
			    {
			        __Hotfix0_set_sound_effect(this.__Hotfix_xluaStateTable, value);
			        return;
			    }
			    
				this._sound_effect = value;
			}
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Unknown fields go through this method. The dbk hook, when set, replaces it completely.
		/// Otherwise extensionObject is created lazily, and only when createIfMissing is true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (dbk != null)
            {
                return dbk(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Per-instance Lua state returned by the constructor hook. It is not a ProtoMember, so it
        /// stays off the wire.
        /// </summary>
        XLua.LuaTable __Hotfix_xluaStateTable;
        
        static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        
        /// <summary>
        /// Static get and set hooks, one pair per property, shared by every instance. The float
        /// properties use types 79 and 62, the bool uses 49 and 50, and the int reuses 78 and 99.
        /// </summary>
        static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_voice_volume;
        static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_voice_volume;
        static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_accompany_volume;
        static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_accompany_volume;
        static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_arround_increase;
        static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_arround_increase;
        static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_sound_effect;
        static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_sound_effect;
        
        
        static XLua.__Gen_Hotfix_Delegate1072 dbk;
        
    }
}
