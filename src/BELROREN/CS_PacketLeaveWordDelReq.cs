using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "CS_PacketLeaveWordDelReq")]
	public class CS_PacketLeaveWordDelReq : IExtensible
	{
		public CS_PacketLeaveWordDelReq()
		{
		}

		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				return this._id1;
			}
			set
			{
				this._id1 = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				return this._id2;
			}
			set
			{
				this._id2 = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "usersn", DataFormat = DataFormat.TwosComplement)]
		public int usersn
		{
			get
			{
				return this._usersn;
			}
			set
			{
				this._usersn = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private PacketID _id1;

		private PacketID2 _id2;

		private int _usersn;

		private IExtension extensionObject;
	}
}
