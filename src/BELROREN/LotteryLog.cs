/*
 * Defines the protobuf-net contract for the LotteryLog message: six required members on tags 1 to
 * 6 with no gaps. Every value except the nick string is written as a plain varint. Each
 * serialization writes all six members, even those holding 0, and no property validates or derives
 * anything.
 */
#pragma warning disable CS1591, CS0612, NV1006
namespace BELROREN
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LotteryLog")]
    public partial class LotteryLog : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// OnConstructor is the only setup. Unless another part of this partial class implements
        /// it, every field starts at 0 or null.
        /// </summary>
        public LotteryLog() { OnConstructor(); }
        partial void OnConstructor();

        private int _usersn;
        private string _nick;
        private int _viplevel;
        private int _itemcode;
        private int _itemcnt;
        private int _sec;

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

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int viplevel
        {
            get { return _viplevel; }
            set { _viplevel = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode
        {
            get { return _itemcode; }
            set { _itemcode = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt
        {
            get { return _itemcnt; }
            set { _itemcnt = value; }
        }

        /// <summary>
        /// sec is a signed int like the other numbers. A negative value is accepted, but under
        /// TwosComplement it takes ten bytes on the wire instead of one to five.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sec
        {
            get { return _sec; }
            set { _sec = value; }
        }

        /// <summary>
        /// Unknown tags read from the wire are kept here and emitted again on the next write.
        /// GetExtensionObject creates this store only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}

#pragma warning restore CS1591, CS0612, NV1006
