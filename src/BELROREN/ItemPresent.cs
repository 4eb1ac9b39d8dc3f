/*
 * Defines the protobuf-net wire contract for the ItemPresent message: eleven values of int, string
 * and GENDER type, each bound to a fixed tag and marked required. Because every member is
 * required, each serialization writes all of them, even an int that holds 0. Callers fill the
 * properties, pass the object to the serializer, and read the same properties after
 * deserialization. No property checks or changes its value.
 */
#pragma warning disable CS1591, CS0612, NV1006
namespace BELROREN
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemPresent")]
    public partial class ItemPresent : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// OnConstructor is a partial hook and the only setup step. If no other part of this
        /// partial class implements it, the call is dropped and every field starts at 0, null or
        /// default(GENDER).
        /// </summary>
        public ItemPresent() { OnConstructor(); }
        partial void OnConstructor();

        private int _usersn;
        private string _nick;
        private GENDER _gender;
        private int _icon;
        private int _level;
        private int _exp;
        private string _headurl;
        private string _headmd5;
        private int _itemcode;
        private int _itemcnt;
        private int _sendsec;

        /// <summary>
        /// The tag number, not the property order, identifies each value on the wire, so
        /// renumbering breaks compatibility with any peer using this message. TwosComplement is a
        /// plain varint: a usersn from 0 to 127 takes one byte, while a negative one takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }

        /// <summary>
        /// This contract does not use tag 3, so gender is tag 4. The enum is written as the varint
        /// of its underlying integer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GENDER gender
        {
            get { return _gender; }
            set { _gender = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"headurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string headurl
        {
            get { return _headurl; }
            set { _headurl = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"headmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string headmd5
        {
            get { return _headmd5; }
            set { _headmd5 = value; }
        }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get { return _itemcode; }
            set { _itemcode = value; }
        }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt
        {
            get { return _itemcnt; }
            set { _itemcnt = value; }
        }

        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"sendsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sendsec
        {
            get { return _sendsec; }
            set { _sendsec = value; }
        }

        /// <summary>
        /// Stores fields whose tags this class does not know and writes them back on the next
        /// serialization, so data from a peer with a wider message survives a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, NV1006
