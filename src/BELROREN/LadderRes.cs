/*
 * Carries a nine-field protobuf-net message whose tag 1 is othersn rather than usersn, with a
 * trailing sec value. It uses the same hook pattern as the other messages here: the constructor
 * hook yields a per-instance LuaTable, and every property and the extension lookup first try their
 * static hook with that table. Otherwise they fall back to backing fields and protobuf-net's
 * Extensible helper. Tags 2 to 8 line up with LadderInfo field for field, so only tag 1's name and
 * the added tag 9 differ.
 */
using System;
using ProtoBuf;

using XLua;
namespace BELROREN
{
	[ProtoContract(Name = @"LadderRes")]
	[global::System.Serializable]
	public class LadderRes : IExtensible
	{
        /// <summary>
        /// Set only by the constructor below; a hook installed after construction is called with
        /// null for this object.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        public LadderRes() {
            if (null != _c__Hotfix0_ctor) {
            	__Hotfix_xluaStateTable=_c__Hotfix0_ctor(this);
            }
		}
		private int _othersn;
		/// <summary>
		/// Tag 1 carries othersn here; on the wire only the number matters, so it is encoded
		/// exactly as usersn is in LadderInfo.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"othersn", DataFormat = DataFormat.TwosComplement)]
		public int othersn
		{
			get => __Hotfix0_get_othersn!=null? __Hotfix0_get_othersn(__Hotfix_xluaStateTable):_othersn;
			// The setter hook receives the table and the value; the field is written only when no
			// setter hook is set.
			set { if (null != __Hotfix0_set_othersn) {__Hotfix0_set_othersn(__Hotfix_xluaStateTable,value); }else{_othersn = value;} }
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
		[ProtoMember(7, IsRequired = true, Name = @"viplevel", DataFormat = DataFormat.TwosComplement)]
		public int viplevel
		{
			get =>__Hotfix0_get_viplevel!=null?__Hotfix0_get_viplevel(__Hotfix_xluaStateTable):_viplevel;
			set { if (null != __Hotfix0_set_viplevel) {__Hotfix0_set_viplevel(__Hotfix_xluaStateTable,value); }else{_viplevel = value;} }
		}

		private int _point;
		[ProtoMember(8, IsRequired = true, Name = @"point", DataFormat = DataFormat.TwosComplement)]
		public int point
		{
			get =>__Hotfix0_get_point!=null?__Hotfix0_get_point(__Hotfix_xluaStateTable):_point;
			set { if (null != __Hotfix0_set_point) {__Hotfix0_set_point(__Hotfix_xluaStateTable,value); }else{_point = value;} }
		}

		private int _sec;
		/// <summary>
		/// sec is required at tag 9, so it is written even when 0; as a plain varint, 60 takes one
		/// byte and 200 takes two (0xC8 0x01).
		/// </summary>
		[ProtoMember(9, IsRequired = true, Name = @"sec", DataFormat = DataFormat.TwosComplement)]
		public int sec
		{
			get => __Hotfix0_get_sec!=null? __Hotfix0_get_sec(__Hotfix_xluaStateTable):_sec;
			set { if (null != __Hotfix0_set_sec) {__Hotfix0_set_sec(__Hotfix_xluaStateTable,value); }else{_sec = value;} }
		}
		private IExtension extensionObject;
		 /// <summary>
		 /// Explicit implementation: protobuf-net reaches it through IExtensible to store unknown
		 /// fields, and a hook, when set, fully replaces the helper.
		 /// </summary>
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (null!=__Hotfix0_GetExtensionObject) {
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable,createIfMissing);
			}
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
      private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_othersn;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_othersn;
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
      /// <summary>
      /// The getter and setter for sec reuse Delegate78 and Delegate99, the same int hook types as
      /// the other int properties.
      /// </summary>
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_sec;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_sec;
      /// <summary>
      /// Hooking this slot takes over extension storage; the private extensionObject field is then
      /// never touched by this method.
      /// </summary>
      private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}
	
}
