/*
 * Carries a request with two required identifiers and one required integer, intro, at tag 3, all
 * written as plain varints. Every property gets or sets through a static delegate when one is
 * assigned, handing over the instance's Lua state table, and otherwise falls back to its private
 * field.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "CS_PacketIntroUpdateReq")]
	public class CS_PacketIntroUpdateReq : IExtensible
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

		private int _intro;

		[ProtoMember(3, IsRequired = true, Name = "intro", DataFormat = DataFormat.TwosComplement)]
		public int intro
		{
			get
			{
				if (__Hotfix0_get_intro != null) {
					return __Hotfix0_get_intro(__Hotfix_xluaStateTable);
				}
				return this._intro;
			}
			set
			{
				// When the setter delegate is present the value never reaches _intro, so if that
				// delegate is later cleared, the getter returns whatever _intro held before.
				if (__Hotfix0_set_intro != null) {
					__Hotfix0_set_intro(__Hotfix_xluaStateTable, value);
					return;
				}
				this._intro = value;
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
		private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_intro;
		private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_intro;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1072 drf;
		//lua hotfix inject End
		public CS_PacketIntroUpdateReq()
		{
			//lua hotfix inject Begin
			if (_c__Hotfix0_ctor != null) {
				// The returned table is stored per instance and passed to every delegate call; if
				// the constructor delegate was null at construction time, this stays null even
				// when property delegates are assigned afterwards.
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
			//lua hotfix inject End
		}


		/// <summary>
		/// protobuf-net calls this to keep fields it does not recognize. Without the drf delegate,
		/// it returns the stored extension and creates one only when createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
		    if (drf!= null) {
		        return drf(__Hotfix_xluaStateTable, createIfMissing);
		    }
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
