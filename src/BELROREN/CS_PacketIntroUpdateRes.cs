/*
 * Carries two required identifiers and a required ret_error_code value, res, at tag 3, all as
 * plain varints. Each property defers to a static delegate with the instance's Lua state table
 * when one is set, and otherwise reads or writes its private field.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "CS_PacketIntroUpdateRes")]
	public class CS_PacketIntroUpdateRes : IExtensible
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

		private ret_error_code _res;

		/// <summary>
		/// res is an enum written even when zero, so a freshly constructed reply still sends tag 3
		/// carrying the enum's zero value.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				if (__Hotfix0_get_res != null) {
					return __Hotfix0_get_res(__Hotfix_xluaStateTable);
				}
				return this._res;
			}
			set
			{
				if (__Hotfix0_set_res != null) {
					__Hotfix0_set_res(__Hotfix_xluaStateTable, value);
					return;
				}
				this._res = value;
			}
		}

        private PacketID2 _id2;

		private IExtension extensionObject;
		//lua hotfix inject Begin
		private XLua.LuaTable __Hotfix_xluaStateTable;
		/// <summary>
		/// These delegates are static, so assigning one affects every instance of this class at
		/// once, including objects built before the assignment.
		/// </summary>
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
		private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1072 drg;
		//lua hotfix inject End
		public CS_PacketIntroUpdateRes()
		{
			//lua hotfix inject Begin
			if (_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
			//lua hotfix inject End
		}


		/// <summary>
		/// Goes to the drg delegate first; otherwise protobuf-net's helper reads the extension in
		/// extensionObject, or creates it through the ref parameter when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
		    if (drg!= null) {
		        return drg(__Hotfix_xluaStateTable, createIfMissing);
		    }
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
