/*
 * Wraps a list of PetStarUp records as repeated field 1 of a protobuf-net message, so the full set
 * is serialized or deserialized in one call.
 */
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XlsPetStarUp")]
    public class XlsPetStarUp : global::ProtoBuf.IExtensible
    {
        public XlsPetStarUp() {}
        
        /// <summary>
        /// The list is not packed, so each PetStarUp is written as its own length-prefixed entry
        /// under tag 1. An empty list writes nothing, and reading it back yields an empty list,
        /// never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PetStarUp> _datas = new global::System.Collections.Generic.List<PetStarUp>();
        [global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PetStarUp> datas
        {
            get { return _datas; }
        }
    
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
