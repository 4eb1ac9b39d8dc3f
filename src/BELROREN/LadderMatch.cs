/*
 * Carries a four-field protobuf-net message with the same Lua hook pattern as the other messages
 * here: a user number, an unsigned tick, a point value and a matched flag. Static hooks shared by
 * all instances are called with the per-instance table from the constructor hook, and backing
 * fields are used when no hook is set.
 */
using System;
using ProtoBuf;

using XLua;
namespace BELROREN
{
	[ProtoContract(Name = @"LadderMatch")]
	[global::System.Serializable]
	public class LadderMatch : IExtensible
	{
        private LuaTable __Hotfix_xluaStateTable;
        public LadderMatch() {
            if (null != _c__Hotfix0_ctor) {
            	__Hotfix_xluaStateTable=_c__Hotfix0_ctor(this);
            }
		}
		private int _usersn;
		[ProtoMember(1, IsRequired = true, Name = @"usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get => __Hotfix0_get_usersn!=null? __Hotfix0_get_usersn(__Hotfix_xluaStateTable):_usersn;
			set { if (null != __Hotfix0_set_usersn) {__Hotfix0_set_usersn(__Hotfix_xluaStateTable,value); }else{_usersn = value;} }
		}

		private uint _tick;
		/// <summary>
		/// TwosComplement on a uint is an unsigned varint, so the full range fits: 4294967295 is
		/// written as five bytes, and no value becomes negative on the wire.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"tick", DataFormat = DataFormat.TwosComplement)]
		public uint tick
		{
			// The getter hook here is Delegate251, which the call site shows returning a uint,
			// unlike the int getters.
			get => __Hotfix0_get_tick!=null? __Hotfix0_get_tick(__Hotfix_xluaStateTable):_tick;
			set { if (null != __Hotfix0_set_tick) {__Hotfix0_set_tick(__Hotfix_xluaStateTable,value); }else{_tick = value;} }
		}

		private int _point;
		[ProtoMember(3, IsRequired = true, Name = @"point", DataFormat = DataFormat.TwosComplement)]
		public int point
		{
			get =>__Hotfix0_get_point!=null?__Hotfix0_get_point(__Hotfix_xluaStateTable):_point;
			set { if (null != __Hotfix0_set_point) {__Hotfix0_set_point(__Hotfix_xluaStateTable, value); }else{_point = value;} }
		}

		private bool _matched;
		/// <summary>
		/// A bool with Default format goes out as varint 0 or 1, and IsRequired makes false get
		/// written too.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"matched", DataFormat = DataFormat.Default)]
		public bool matched
		{
			get => __Hotfix0_get_matched!=null? __Hotfix0_get_matched(__Hotfix_xluaStateTable):_matched;
			set { if (null != __Hotfix0_set_matched) {__Hotfix0_set_matched(__Hotfix_xluaStateTable,value); }else{_matched = value;} }
		}
		private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (null!=__Hotfix0_GetExtensionObject) {
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable,createIfMissing);
			}
			// Falls back to the ref helper, which keeps any store it creates in extensionObject.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
      private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
      private static __Gen_Hotfix_Delegate251 __Hotfix0_get_tick;
      private static __Gen_Hotfix_Delegate250 __Hotfix0_set_tick;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_point;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_point;
      private static __Gen_Hotfix_Delegate49 __Hotfix0_get_matched;
      private static __Gen_Hotfix_Delegate50 __Hotfix0_set_matched;
      private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}
}
