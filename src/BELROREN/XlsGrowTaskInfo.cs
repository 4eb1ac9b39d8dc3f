/*
 * Wraps a list of GrowTaskInfo messages as repeated field 1 of a protobuf-net message, with an
 * extension store for unrecognised fields.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	
	
	[Serializable, ProtoContract(Name="XlsGrowTaskInfo")]
	public class XlsGrowTaskInfo : IExtensible
	{
		/// <summary>
		/// The list is readonly and has no setter, so it is never null, and protobuf-net adds
		/// decoded items into it.
		/// </summary>
		private readonly List<GrowTaskInfo> _datas = new List<GrowTaskInfo>();
		private IExtension extensionObject;
		
		[ProtoMember(1, Name="datas", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<GrowTaskInfo> datas
		{
			get
			{
				return this._datas;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
