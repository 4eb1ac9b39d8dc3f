/*
 * Holds one activity's progress record as a protobuf-net message. id, process and gotmask are
 * required integers, while isopen, remainsec and startsec are optional and fall back to false or
 * 0. The constructor and every accessor first check a static xLua hook. When that hook is set, the
 * call goes to Lua with this instance's state table and the backing field is bypassed; otherwise
 * the plain field is read or written. Wire fields this type does not know are kept in a lazily
 * created extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices.ComTypes;


namespace BELROREN
{
	[global::ProtoBuf.ProtoContract(Name="Activity_Process")]
	[global::System.Serializable]
	public class Activity_Process : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Backing fields are used only while no Lua hook for the matching accessor is set; a
		/// hooked setter leaves them untouched.
		/// </summary>
		private int _id;
		private int _process;
		private int _gotmask;
		/// <summary>
		/// These explicit defaults match the DefaultValue attributes below, so an optional field
		/// missing from the wire reads the same as one left at its default.
		/// </summary>
		private bool _isopen = default(bool);
		private int _remainsec = default(int);
		private int _startsec = default(int);
		private IExtension extensionObject;

		/// <summary>
		/// Per-instance Lua state returned by the constructor hook and passed to every other hook.
		/// It stays null if no constructor hook existed when this object was built, even if
		/// accessor hooks are installed later.
		/// </summary>
		private XLua.LuaTable __Hotfix_xluaStateTable;
		public Activity_Process()
		{
			if (_c__Hotfix0_ctor != null)
			{
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		
		/// <summary>
		/// IsRequired makes protobuf-net write tag 1 even when id is 0. TwosComplement encodes it
		/// as a plain varint, so a negative id takes ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get
			{
				if (__Hotfix0_get_id != null)
				{
					return __Hotfix0_get_id.Invoke(__Hotfix_xluaStateTable);
				}
				return _id;
			}
			set
			{
				if (__Hotfix0_set_id != null)
				{
					__Hotfix0_set_id.Invoke(__Hotfix_xluaStateTable, value);
					// Returning here skips the field write. While the hook is set, _id keeps its
					// old value, and clearing the hook later makes the getter return that old
					// value.
					return;
				}
				_id = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="process", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int process
		{
			get
			{
				if (__Hotfix0_get_process != null)
				{
					return __Hotfix0_get_process.Invoke(__Hotfix_xluaStateTable);
				}
				return _process;
			}
			set
			{
				if (__Hotfix0_set_process != null)
				{
					__Hotfix0_set_process.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_process = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_process;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_process;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="gotmask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gotmask
		{
			get
			{
				if (__Hotfix0_get_gotmask != null)
				{
					return __Hotfix0_get_gotmask.Invoke(__Hotfix_xluaStateTable);
				}
				return _gotmask;
			}
			set
			{
				if (__Hotfix0_set_gotmask != null)
				{
					__Hotfix0_set_gotmask.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_gotmask = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_gotmask;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_gotmask;
		/// <summary>
		/// With IsRequired false and a DefaultValue of false, protobuf-net leaves isopen out
		/// whenever it is false, and a reader that sees no tag 4 keeps it false.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="isopen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isopen
		{
			get
			{
				if (__Hotfix0_get_isopen != null)
				{
					return __Hotfix0_get_isopen.Invoke(__Hotfix_xluaStateTable);
				}
				return _isopen;
			}
			set
			{
				if (__Hotfix0_set_isopen != null)
				{
					__Hotfix0_set_isopen.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_isopen = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_isopen;
		private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_isopen;
		/// <summary>
		/// remainsec and startsec follow the same rule with a default of 0: a zero is not written,
		/// so an explicit 0 and an absent field decode alike.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainsec
		{
			get
			{
				if (__Hotfix0_get_remainsec != null)
				{
					return __Hotfix0_get_remainsec.Invoke(__Hotfix_xluaStateTable);
				}
				return _remainsec;
			}
			set
			{
				if (__Hotfix0_set_remainsec != null)
				{
					__Hotfix0_set_remainsec.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_remainsec = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_remainsec;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_remainsec;
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="startsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int startsec
		{
			get
			{
				if (__Hotfix0_get_startsec != null)
				{
					return __Hotfix0_get_startsec.Invoke(__Hotfix_xluaStateTable);
				}
				return _startsec;
			}
			set
			{
				if (__Hotfix0_set_startsec != null)
				{
					__Hotfix0_set_startsec.Invoke(__Hotfix_xluaStateTable, value);
					return;
				}
				_startsec = value;
			}
		}
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_startsec;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_startsec;
		/// <summary>
		/// protobuf-net uses this explicit interface member to store fields it does not recognise.
		/// Extensible.GetExtensionObject creates the object in extensionObject only when
		/// createIfMissing is true; otherwise it returns the current one.
		/// </summary>
		IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
			}
			return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
		private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}
  
}
