/*
 * Carries one user's record as a protobuf-net message with nine required fields, and lets optional
 * Lua hooks take over every read, write and extension lookup. The static delegate fields at the
 * end are shared by all instances. The constructor asks the constructor hook for a per-instance
 * LuaTable, and each property passes that table to its own getter or setter hook when one is set.
 * Without a hook, a property uses its private backing field and extension data uses protobuf-net's
 * Extensible helper. Because the attributes sit on the properties, serialization goes through the
 * same hooks.
 */
using System;
using ProtoBuf;

using XLua;
namespace BELROREN
{
	[ProtoContract(Name = @"GuildBattleSignedUser")]
	[global::System.Serializable]
	public class GuildBattleSignedUser : IExtensible
	{
        /// <summary>
        /// Per-instance state passed to every hook: whatever the constructor hook returned, or null
        /// if no constructor hook was set when this object was built.
        /// </summary>
        private LuaTable __Hotfix_xluaStateTable;
        public GuildBattleSignedUser() {
            // Checked once, at construction, so a constructor hook installed later never reaches
            // objects that already exist.
            if (null != _c__Hotfix0_ctor) {
            	__Hotfix_xluaStateTable=_c__Hotfix0_ctor(this);
            }
		}
		private int _usersn;
		/// <summary>
		/// The wire identifies fields by tag number, not by name, so renumbering breaks data
		/// written before. IsRequired writes the field even at 0. TwosComplement is a plain varint:
		/// tag 1 gives key byte 0x08, usersn 300 follows as 0xAC 0x02, and a negative value takes
		/// ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get => __Hotfix0_get_usersn!=null? __Hotfix0_get_usersn(__Hotfix_xluaStateTable):_usersn;
			// While a setter hook is present the backing field is left untouched, so clearing the
			// getter hook later exposes whatever the field last held.
			set { if (null != __Hotfix0_set_usersn) {__Hotfix0_set_usersn(__Hotfix_xluaStateTable,value); }else{_usersn = value;} }
		}

		private string _nick;
		[ProtoMember(2, IsRequired = true, Name = @"nick", DataFormat = DataFormat.Default)]
		public string nick
		{
			get => __Hotfix0_get_nick!=null?__Hotfix0_get_nick(__Hotfix_xluaStateTable):_nick;
			set { if (null != __Hotfix0_set_nick) {__Hotfix0_set_nick(__Hotfix_xluaStateTable,value); }else{_nick = value;} }
		}

		private int _level;
		[ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get =>__Hotfix0_get_level!=null?__Hotfix0_get_level(__Hotfix_xluaStateTable):_level;
			set { if (null != __Hotfix0_set_level) {__Hotfix0_set_level(__Hotfix_xluaStateTable,value); }else{_level = value;} }
		}

		private int _score;
		[ProtoMember(4, IsRequired = true, Name = @"score", DataFormat = DataFormat.TwosComplement)]
		public int score
		{
			get =>__Hotfix0_get_score!=null?__Hotfix0_get_score(__Hotfix_xluaStateTable):_score;
			set { if (null != __Hotfix0_set_score) {__Hotfix0_set_score(__Hotfix_xluaStateTable,value); }else{_score = value;} }
		}

		private int _icon;
		[ProtoMember(5, IsRequired = true, Name = @"icon", DataFormat = DataFormat.TwosComplement)]
		public int icon
		{
			get =>__Hotfix0_get_icon!=null?__Hotfix0_get_icon(__Hotfix_xluaStateTable):_icon;
			set { if (null != __Hotfix0_set_icon) {__Hotfix0_set_icon(__Hotfix_xluaStateTable,value); }else{_icon = value;} }
		}

		private int _vip;
		[ProtoMember(6, IsRequired = true, Name = @"vip", DataFormat = DataFormat.TwosComplement)]
		public int vip
		{
			get =>__Hotfix0_get_vip!=null?__Hotfix0_get_vip(__Hotfix_xluaStateTable):_vip;
			set { if (null != __Hotfix0_set_vip) {__Hotfix0_set_vip(__Hotfix_xluaStateTable,value); }else{_vip = value;} }
		}

		private string _head_url;
		[ProtoMember(7, IsRequired = true, Name = @"head_url", DataFormat = DataFormat.Default)]
		public string head_url
		{
			get => __Hotfix0_get_head_url!=null?__Hotfix0_get_head_url(__Hotfix_xluaStateTable):_head_url;
			set { if (null != __Hotfix0_set_head_url) {__Hotfix0_set_head_url(__Hotfix_xluaStateTable,value); }else{_head_url = value;}}
		}

		private string _head_md5;
		[ProtoMember(8, IsRequired = true, Name = @"head_md5", DataFormat = DataFormat.Default)]
		public string head_md5
		{
			get => __Hotfix0_get_head_md5!=null?__Hotfix0_get_head_md5(__Hotfix_xluaStateTable):_head_md5;
			set { if (null != __Hotfix0_set_head_md5) {__Hotfix0_set_head_md5(__Hotfix_xluaStateTable,value); }else{_head_md5 = value;}}
		}

		private bool _issigned;
		[ProtoMember(9, IsRequired = true, Name = @"issigned", DataFormat = DataFormat.Default)]
		public bool issigned
		{
			get => __Hotfix0_get_issigned!=null? __Hotfix0_get_issigned(__Hotfix_xluaStateTable):_issigned;
			set { if (null != __Hotfix0_set_issigned) {__Hotfix0_set_issigned(__Hotfix_xluaStateTable,value); }else{_issigned = value;}}
		}
		private IExtension extensionObject;
		 /// <summary>
		 /// Implemented explicitly, so it is reachable only through an IExtensible reference;
		 /// protobuf-net uses it to keep fields whose tags this class does not declare.
		 /// </summary>
		 IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			if (null!=__Hotfix0_GetExtensionObject) {
				return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable,createIfMissing);
			}
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
      /// <summary>
      /// Nothing in this class assigns these, so while they are null every member uses its C#
      /// fallback. From the call sites, Delegate78 returns an int from the table and Delegate99
      /// takes the table and an int.
      /// </summary>
      private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
      private static __Gen_Hotfix_Delegate48 __Hotfix0_get_nick;
      private static __Gen_Hotfix_Delegate51 __Hotfix0_set_nick;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_level;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_level;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_score;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_score;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
      private static __Gen_Hotfix_Delegate78 __Hotfix0_get_vip;
      private static __Gen_Hotfix_Delegate99 __Hotfix0_set_vip;
      private static __Gen_Hotfix_Delegate48 __Hotfix0_get_head_url;
      private static __Gen_Hotfix_Delegate51 __Hotfix0_set_head_url;
      private static __Gen_Hotfix_Delegate48 __Hotfix0_get_head_md5;
      private static __Gen_Hotfix_Delegate51 __Hotfix0_set_head_md5;
      private static __Gen_Hotfix_Delegate49 __Hotfix0_get_issigned;
      private static __Gen_Hotfix_Delegate50 __Hotfix0_set_issigned;
      private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;
	}
}
