/*
 * Carries a request made of two required identifiers, id1 and id2, which protobuf-net serializes
 * at tags 1 and 2. Each accessor first checks a static delegate shared by every instance. When
 * that delegate is set, the accessor hands the call to it with the instance's Lua state table
 * instead of touching the backing field. The constructor fills that table only if the constructor
 * delegate is already set when the object is built.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "CS_PacketIntroInfoReq")]
	public class CS_PacketIntroInfoReq : IExtensible
	{
		private PacketID _id1;

		/// <summary>
		/// TwosComplement writes the enum as a plain varint, so a negative value such as -1 costs
		/// ten bytes; IsRequired makes the field go out even when it holds zero.
		/// </summary>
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

        private PacketID2 _id2;

		private IExtension extensionObject;
		//lua hotfix inject Begin
		private XLua.LuaTable __Hotfix_xluaStateTable;
		private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
		private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
		private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
		private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1072 drd;
		//lua hotfix inject End
		public CS_PacketIntroInfoReq()
		{
			//lua hotfix inject Begin
			if (_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
			//lua hotfix inject End
		}


		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
		    if (drd!= null) {
		        return drd(__Hotfix_xluaStateTable, createIfMissing);
		    }
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
