using System;
using ProtoBuf;

using XLua;
namespace BELROREN
{
	/// <summary>
	/// Matchmaking state for one queued player: who is queued, at which tick, at what point value,
	/// and whether a match was found.
	/// </summary>
	[ProtoContract(Name = @"LadderMatch")]
	[global::System.Serializable]
	public class LadderMatch : IExtensible
	{
        /// <summary>
        /// Null unless the constructor hook was installed before this instance was made.
        /// </summary>
        private LuaTable __Hitfix_xluaStateTable;
        public LadderMatch() {
            if (null != _c__Hitfix0_ctor) {
            	__Hitfix_xluaStateTable=_c__Hitfix0_ctor(this);
            }
		}
		private int _usersn;
		[ProtoMember(1, IsRequired = true, Name = @"usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get => __Hitfix0_get_usersn!=null? __Hitfix0_get_usersn(__Hitfix_xluaStateTable):_usersn;
			set { if (null != __Hitfix0_set_usersn) {__Hitfix0_set_usersn(__Hitfix_xluaStateTable,value); }else{_usersn = value;} }
		}

		private uint _tick;
		/// <summary>
		/// A uint with TwosComplement is written as an unsigned varint. Values of 2^31 and above
		/// remain valid and take five bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = @"tick", DataFormat = DataFormat.TwosComplement)]
		public uint tick
		{
			// tick uses its own delegate pair because the type is uint, so a script hook must
			// return an unsigned value.
			get => __Hitfix0_get_tick!=null? __Hitfix0_get_tick(__Hitfix_xluaStateTable):_tick;
			set { if (null != __Hitfix0_set_tick) {__Hitfix0_set_tick(__Hitfix_xluaStateTable,value); }else{_tick = value;} }
		}

		private int _point;
		[ProtoMember(3, IsRequired = true, Name = @"point", DataFormat = DataFormat.TwosComplement)]
		public int point
		{
			get =>__Hitfix0_get_point!=null?__Hitfix0_get_point(__Hitfix_xluaStateTable):_point;
			set { if (null != __Hitfix0_set_point) {__Hitfix0_set_point(__Hitfix_xluaStateTable, value); }else{_point = value;} }
		}

		private bool _matched;
		/// <summary>
		/// A required bool is always written, so false is sent explicitly instead of being left
		/// out.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = @"matched", DataFormat = DataFormat.Default)]
		public bool matched
		{
			// When hooked, the matched state lives in script and _matched is never read.
			get => __Hitfix0_get_matched!=null? __Hitfix0_get_matched(__Hitfix_xluaStateTable):_matched;
			set { if (null != __Hitfix0_set_matched) {__Hitfix0_set_matched(__Hitfix_xluaStateTable,value); }else{_matched = value;} }
		}
		private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (null!=__Hitfix0_GetExtensionObject) {
				return __Hitfix0_GetExtensionObject(__Hitfix_xluaStateTable,createIfMissing);
			}
			// This store keeps unknown fields from newer peers when no hook overrides it.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
      private static __Gen_Hotfix_Delegate47 _c__Hitfix0_ctor;
      private static __Gen_Hotfix_Delegate78 __Hitfix0_get_usersn;
      private static __Gen_Hotfix_Delegate99 __Hitfix0_set_usersn;
      private static __Gen_Hotfix_Delegate251 __Hitfix0_get_tick;
      private static __Gen_Hotfix_Delegate250 __Hitfix0_set_tick;
      private static __Gen_Hotfix_Delegate78 __Hitfix0_get_point;
      private static __Gen_Hotfix_Delegate99 __Hitfix0_set_point;
      private static __Gen_Hotfix_Delegate49 __Hitfix0_get_matched;
      private static __Gen_Hotfix_Delegate50 __Hitfix0_set_matched;
      private static __Gen_Hotfix_Delegate1072 __Hitfix0_GetExtensionObject;
	}
}
