/*
 * Wraps a list of QuestInfo messages as repeated field 1 of a protobuf-net message, with an
 * extension store for unrecognised fields.
 */
namespace BELROREN
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	
	
	[Serializable, ProtoContract(Name="XlsQuestInfo")]
	public class XlsQuestInfo : IExtensible
	{
		/// <summary>
		/// The list is created up front and has no setter, so datas is never null, and
		/// deserialization appends into it.
		/// </summary>
		private readonly List<QuestInfo> _datas = new List<QuestInfo>();
		private IExtension extensionObject;
		
		[ProtoMember(1, Name="datas", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<QuestInfo> datas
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
