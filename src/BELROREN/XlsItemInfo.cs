/*
 * Wraps one repeated list of ItemDetail records as a protobuf-net message, so a whole collection
 * of item rows is serialized and read back as a single object.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace BELROREN
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"XlsItemInfo")]
    public class XlsItemInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Created in the constructor and never reassigned. Reading appends each tag 1 entry, so
        /// merging into an instance keeps the entries it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::BELROREN.ItemDetail> _datas;

        [global::ProtoBuf.ProtoMember(1, Name = @"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::BELROREN.ItemDetail> datas
        {
            get { return _datas; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        public XlsItemInfo()
        {
            _datas = new global::System.Collections.Generic.List<global::BELROREN.ItemDetail>();
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
