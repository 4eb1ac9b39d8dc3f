/*
 * Carries two required identifiers and a required string, str, at tag 3. Every accessor defers to
 * a static delegate, passing the per-instance Lua state table, when one is assigned, and otherwise
 * uses its private field. GetExtensionObject follows the same pattern before falling back to
 * protobuf-net's stored extension.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "CS_PacketSystemGonggaoRes")]
	public class CS_PacketSystemGonggaoRes : IExtensible
	{
		private PacketID _id1;

		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				if (__Hotfix0_get_id1 != null) {
					return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
				}
				return this._id1;
			}
			set
			{
				if (__Hotfix0_set_id1 != null) {
					__Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
					return;
				}
				this._id1 = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				if (__Hotfix0_get_id2 != null) {
					return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
				}
				return this._id2;
			}
			set
			{
				if (__Hotfix0_set_id2 != null) {
					__Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
					return;
				}
				this._id2 = value;
			}
		}

		/// <summary>
		/// The constructor leaves this null, so str reads null until it is set or filled by
		/// deserialization.
		/// </summary>
		private string _str;

		/// <summary>
		/// Default format writes the string as a length-prefixed UTF-8 field, so a three-character
		/// ASCII string becomes the tag byte, a length byte of 3 and three data bytes.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "str", DataFormat = DataFormat.Default)]
		public string str
		{
			get
			{
				if (__Hotfix0_get_str != null) {
					return __Hotfix0_get_str(__Hotfix_xluaStateTable);
				}
				return this._str;
			}
			set
			{
				if (__Hotfix0_set_str != null) {
					__Hotfix0_set_str(__Hotfix_xluaStateTable, value);
					return;
				}
				this._str = value;
			}
		}

        private PacketID2 _id2;

		private IExtension extensionObject;
		//lua hotfix inject Begin
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_str;
		private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_str;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1072 dra;
		//lua hotfix inject End
		public CS_PacketSystemGonggaoRes()
		{
			//lua hotfix inject Begin
			if (_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
			//lua hotfix inject End
		}


		/// <summary>
		/// If dra is set, the returned extension comes entirely from it and extensionObject is left
		/// untouched.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
		    if (dra!= null) {
		        return dra(__Hotfix_xluaStateTable, createIfMissing);
		    }
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
