/*
 * Carries one ladder entry as a protobuf-net message with eight required fields, using the same
 * hook pattern as GuildBattleSignedUser. A constructor hook supplies a per-instance LuaTable, and
 * each property or extension lookup calls its static hook with that table when one is set, else
 * uses its own backing store. The tag order differs from GuildBattleSignedUser, with icon at 3 and
 * level at 6, so a value's tag decides which property it fills here even where the names match.
 */
using System;
using ProtoBuf;

using XLua;
namespace BELROREN
{
	[ProtoContract(Name = @"LadderInfo")]
	[global::System.Serializable]
	public class LadderInfo : IExtensible
	{
        /// <summary>
        /// Stays null when no constructor hook existed at construction; every hook call below then
        /// receives null.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        public LadderInfo() {
            if (null != _c__Hotfix0_ctor) {
            	__Hotfix_xluaStateTable=_c__Hotfix0_ctor(this);
            }
		}
		private int _usersn;
		[ProtoMember(1, IsRequired = true, Name = @"usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get => __Hotfix0_get_usersn!=null? __Hotfix0_get_usersn(__Hotfix_xluaStateTable):_usersn;
			// Either the hook or the field receives the value, never both.
			set { if (null != __Hotfix0_set_usersn) {__Hotfix0_set_usersn(__Hotfix_xluaStateTable,value); }else{_usersn = value;} }
		}

		private string _nick;
		[ProtoMember(2, IsRequired = true, Name = @"nick", DataFormat = DataFormat.Default)]
		public string nick
		{
			get => __Hotfix0_get_nick!=null?__Hotfix0_get_nick(__Hotfix_xluaStateTable):_nick;
			set { if (null != __Hotfix0_set_nick) {__Hotfix0_set_nick(__Hotfix_xluaStateTable,value); }else{_nick = value;} }
		}

		private int _icon;
		[ProtoMember(3, IsRequired = true, Name = @"icon", DataFormat = DataFormat.TwosComplement)]
		public int icon
		{
			get =>__Hotfix0_get_icon!=null?__Hotfix0_get_icon(__Hotfix_xluaStateTable):_icon;
			set { if (null != __Hotfix0_set_icon) {__Hotfix0_set_icon(__Hotfix_xluaStateTable, value); }else{_icon = value;} }
		}

		private string _head_url;
		[ProtoMember(4, IsRequired = true, Name = @"head_url", DataFormat = DataFormat.Default)]
		public string head_url
		{
			get => __Hotfix0_get_head_url!=null?__Hotfix0_get_head_url(__Hotfix_xluaStateTable):_head_url;
			set { if (null != __Hotfix0_set_head_url) {__Hotfix0_set_head_url(__Hotfix_xluaStateTable,value); }else{_head_url = value;}}
		}

		private string _head_md5;
		[ProtoMember(5, IsRequired = true, Name = @"head_md5", DataFormat = DataFormat.Default)]
		public string head_md5
		{
			get => __Hotfix0_get_head_md5!=null?__Hotfix0_get_head_md5(__Hotfix_xluaStateTable):_head_md5;
			set { if (null != __Hotfix0_set_head_md5) {__Hotfix0_set_head_md5(__Hotfix_xluaStateTable,value); }else{_head_md5 = value;} }
		}

		private int _level;
		[ProtoMember(6, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get =>__Hotfix0_get_level!=null?__Hotfix0_get_level(__Hotfix_xluaStateTable):_level;
			set { if (null != __Hotfix0_set_level) {__Hotfix0_set_level(__Hotfix_xluaStateTable,value); }else{_level = value;} }
		}

		private int _viplevel;
		/// <summary>
		/// Tag 7, where GuildBattleSignedUser puts head_url; the tag, not the name, decides which
		/// property a wire value fills.
		/// </summary>
		[ProtoMember(7, IsRequired = true, Name = @"viplevel", DataFormat = DataFormat.TwosComplement)]
		public int viplevel
		{
			get =>__Hotfix0_get_viplevel!=null?__Hotfix0_get_viplevel(__Hotfix_xluaStateTable):_viplevel;
			set { if (null != __Hotfix0_set_viplevel) {__Hotfix0_set_viplevel(__Hotfix_xluaStateTable,value); }else{_viplevel = value;} }
		}

		private int _point;
		/// <summary>
		/// point at tag 8 is a varint like the other ints; a negative point, say -5, is written as
		/// ten bytes because TwosComplement does not zigzag.
		/// </summary>
		[ProtoMember(8, IsRequired = true, Name = @"point", DataFormat = DataFormat.TwosComplement)]
		public int point
		{
			get =>__Hotfix0_get_point!=null?__Hotfix0_get_point(__Hotfix_xluaStateTable):_point;
			set { if (null != __Hotfix0_set_point) {__Hotfix0_set_point(__Hotfix_xluaStateTable,value); }else{_point = value;} }
		}
		private IExtension extensionObject;
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (null!=__Hotfix0_GetExtensionObject) {
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable,createIfMissing);
			}
			// The helper creates the extension store through the ref only when createIfMissing is
			// true, so a lookup with false on a message that has no unknown fields can return
			// null.
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
      /// <summary>
      /// Static, so an installed hook applies to every LadderInfo at once; the slots reuse
      /// GuildBattleSignedUser's delegate types for the same int, string and extension signatures.
      /// </summary>
      private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
      private static __Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
      private static __Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
      private static __Gen_Hotfix_Delegate48 __Hotfix0_get_head_url;
      private static __Gen_Hotfix_Delegate51 __Hotfix0_set_head_url;
      private static __Gen_Hotfix_Delegate48 __Hotfix0_get_head_md5;
      private static __Gen_Hotfix_Delegate51 __Hotfix0_set_head_md5;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_level;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_level;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_point;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_point;
      private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}
}
