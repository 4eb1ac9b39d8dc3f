using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "CS_PacketLeaveWordRes")]
	public class CS_PacketLeaveWordRes : IExtensible
	{
		public CS_PacketLeaveWordRes()
		{
			this._leaveword = new List<CS_PacketChatPrivateRes>();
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

		[ProtoMember(3, Name = "leaveword", DataFormat = DataFormat.Default)]
		public List<CS_PacketChatPrivateRes> leaveword
		{
			get
			{
				return this._leaveword;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private PacketID _id1;

		private PacketID2 _id2;

		private readonly List<CS_PacketChatPrivateRes> _leaveword;

		private IExtension extensionObject;
	}
}
