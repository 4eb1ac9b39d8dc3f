using System;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "CS_PacketLeaveWordReq")]
	public class CS_PacketLeaveWordReq : global::ProtoBuf.IExtensible
	{
		public CS_PacketLeaveWordReq()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID id1 { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public PacketID2 id2 { get; set; }

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private IExtension extensionObject;
	}
}
