/*
 * Holds a response with two required identifiers plus a list of integers at tag 3. Reads and
 * writes go through static delegates whenever those are set, passing the per-instance Lua state
 * table, and otherwise use the backing fields. The list has no setter, so deserialization fills
 * the list that the constructor creates.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
	[Serializable, ProtoContract(Name = "CS_PacketIntroInfoRes")]
	public class CS_PacketIntroInfoRes : IExtensible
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
		/// Readonly and assigned before the constructor delegate runs, so the field itself is never
		/// null; only a getter delegate can hand out a different list.
		/// </summary>
		private readonly List<int> _introlist;

		/// <summary>
		/// Not required and not packed, so an empty list writes nothing, and each element goes out
		/// as its own tag 3 varint; for example, [5, 7] becomes two separately tagged entries.
		/// </summary>
		[ProtoMember(3, Name = "introlist", DataFormat = DataFormat.TwosComplement)]
		public List<int> introlist
		{
			get
			{
				if (__Hotfix0_get_introlist != null) {
					return __Hotfix0_get_introlist(__Hotfix_xluaStateTable);
				}
				return this._introlist;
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
		private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_introlist;
		private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
		private static XLua.__Gen_Hotfix_Delegate1072 dre;
		//lua hotfix inject End
		public CS_PacketIntroInfoRes()
		{
			this._introlist = new List<int>();
			//lua hotfix inject Begin
			if (_c__Hotfix0_ctor != null) {
				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
			}
			//lua hotfix inject End
		}


		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
		    if (dre!= null) {
		        return dre(__Hotfix_xluaStateTable, createIfMissing);
		    }
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
