/*
 * Defines a protobuf-net message with an int id, a string path, a bool is3D and a float time under
 * tags 1 to 4. Each getter and setter checks its own static delegate first and, when it is set,
 * hands the call to it along with this instance's __Hotfix_xluaStateTable. Otherwise the private
 * field is used directly.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using BELROREN;
using XLua;

namespace BELROREN
{
	[Serializable, ProtoContract(Name="Effects")]
	public class Effects : IExtensible
	{
		private int _id;
		private string _path;
		private bool _is3D;
		private float _time;
		private IExtension extensionObject;
		private LuaTable __Hotfix_xluaStateTable;
		private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static __Gen_Hotfix_Delegate78 __Hotfix0_get_id;
		private static __Gen_Hotfix_Delegate99 __Hotfix0_set_id;
		private static __Gen_Hotfix_Delegate48 __Hotfix0_get_path;
		private static __Gen_Hotfix_Delegate51 __Hotfix0_set_path;
		private static __Gen_Hotfix_Delegate49 __Hotfix0_get_is3D;
		private static __Gen_Hotfix_Delegate50 __Hotfix0_set_is3D;
		private static __Gen_Hotfix_Delegate79 __Hotfix0_get_time;
		private static __Gen_Hotfix_Delegate62 __Hotfix0_set_time;
		private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
		[ProtoMember(1, IsRequired=false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int id
		{
			get
			{
				if (__Hotfix0_get_id != null)
				{
					return __Hotfix0_get_id.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._id;
			}
			set
			{
				if (__Hotfix0_set_id != null)
				{
					__Hotfix0_set_id.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._id = value;
				}
			}
		}
		[ProtoMember(2, IsRequired=false, Name="path", DataFormat=DataFormat.Default), DefaultValue("")]
		public string path
		{
			get
			{
				if (__Hotfix0_get_path != null)
				{
					return __Hotfix0_get_path.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._path;
			}
			set
			{
				if (__Hotfix0_set_path != null)
				{
					__Hotfix0_set_path.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._path = value;
				}
			}
		}
		/// <summary>
		/// A bool is written as a one-byte varint after key 0x18. False equals DefaultValue(false)
		/// and is omitted.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="is3D", DataFormat=DataFormat.Default), DefaultValue(false)]
		public bool is3D
		{
			get
			{
				if (__Hotfix0_get_is3D != null)
				{
					return __Hotfix0_get_is3D.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._is3D;
			}
			set
			{
				if (__Hotfix0_set_is3D != null)
				{
					__Hotfix0_set_is3D.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._is3D = value;
				}
			}
		}
		/// <summary>
		/// FixedSize stores time as four little-endian bytes after key (4 &lt;&lt; 3) | 5 = 0x25,
		/// so 1.5f costs five bytes in all. 0f is skipped as the default.
		/// </summary>
		[ProtoMember(4, IsRequired=false, Name="time", DataFormat=DataFormat.FixedSize), DefaultValue(0f)]
		public float time
		{
			get
			{
				if (__Hotfix0_get_time != null)
				{
					return __Hotfix0_get_time.Invoke(this.__Hotfix_xluaStateTable);
				}
				return this._time;
			}
			set
			{
				if (__Hotfix0_set_time != null)
				{
					// The float goes only to the delegate, and _time keeps its prior value.
					__Hotfix0_set_time.Invoke(this.__Hotfix_xluaStateTable, value);
				}
				else
				{
					this._time = value;
				}
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (__Hotfix0_GetExtensionObject != null)
			{
				return __Hotfix0_GetExtensionObject.Invoke(this.__Hotfix_xluaStateTable, createIfMissing);
			}
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
		public Effects()
		{
			// Only path needs explicit setup: id, is3D and time already start at 0, false and 0f,
			// matching their DefaultValue attributes.
			this._path = string.Empty;
			if (_c__Hotfix0_ctor != null)
			{
				// Stores whatever table the delegate returns, and later accessor delegates receive
				// it. The table stays null if this branch is skipped.
				this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
			}
		}
	}
}
