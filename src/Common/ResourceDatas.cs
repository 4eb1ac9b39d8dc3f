/*
 * Wraps ResourceData entries as a protobuf-net message whose single repeated field, tag 1, holds
 * every entry in order. The list is created in the constructor and exposed only by reference, so
 * parsing appends into it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Common
{
	[Serializable]
	[ProtoContract(Name = "ResourceDatas")]
	public class ResourceDatas : IExtensible
	{
		[ProtoMember(1, DataFormat = DataFormat.Default, Name = "resources")]
		public List<ResourceData> Resources
		{
			get
			{
				return this._resources;
			}
		}

		public ResourceDatas()
		{
			this._resources = new List<ResourceData>();
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private readonly List<ResourceData> _resources;

		private IExtension extensionObject;
	}
}
