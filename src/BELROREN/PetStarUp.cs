/*
 * Serializes one record of seven required ints on tags 1 through 7 with protobuf-net. Each is
 * written as a varint on every save, zeros included. XlsPetStarUp wraps a list of these records,
 * and unknown tags survive round trips through the extension object.
 */
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PetStarUp")]
    public class PetStarUp : global::ProtoBuf.IExtensible
    {
        public PetStarUp() {}
        
        private int _evol;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"evol", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int evol
        {
            get { return _evol; }
            set { _evol = value; }
        }
        private int _itemcode1;
        /// <summary>
        /// Tags 2 to 5 form two code/count pairs on consecutive tags. Nothing in the contract links
        /// a count to its code or checks either one, so keeping each pair consistent is left to
        /// whoever fills the record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemcode1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode1
        {
            get { return _itemcode1; }
            set { _itemcode1 = value; }
        }
        private int _itemcnt1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemcnt1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt1
        {
            get { return _itemcnt1; }
            set { _itemcnt1 = value; }
        }
        private int _itemcode2;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemcode2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode2
        {
            get { return _itemcode2; }
            set { _itemcode2 = value; }
        }
        private int _itemcnt2;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"itemcnt2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt2
        {
            get { return _itemcnt2; }
            set { _itemcnt2 = value; }
        }
        private int _gcash;
        /// <summary>
        /// The int is written as a TwosComplement varint. Values of zero or above take one to five
        /// bytes, negatives take ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"gcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int gcash
        {
            get { return _gcash; }
            set { _gcash = value; }
        }
        private int _mcash;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mcash
        {
            get { return _mcash; }
            set { _mcash = value; }
        }
        /// <summary>
        /// Keeps undeclared tags so that rewriting a record read from newer data does not drop
        /// them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
