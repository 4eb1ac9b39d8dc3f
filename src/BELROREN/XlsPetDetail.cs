/*
 * Wraps a list of PetDetail records as repeated field 1 of a protobuf-net message, so a whole
 * table of them can be read or written in one call.
 */
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"XlsPetDetail")]
    public class XlsPetDetail : global::ProtoBuf.IExtensible
    {
        public XlsPetDetail() {}
        
        /// <summary>
        /// The field is readonly and exposed with a getter only. protobuf-net adds decoded items to
        /// this existing list, so merging into a reused instance appends to what it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PetDetail> _datas = new global::System.Collections.Generic.List<PetDetail>();
        [global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PetDetail> datas
        {
            get { return _datas; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
