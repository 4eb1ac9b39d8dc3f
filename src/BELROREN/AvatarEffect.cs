/*
 * Defines three protobuf-net message contracts: two response packets and AvatarEffect. Each
 * response packet starts with a pair of packet identifiers, carries a result code, and may carry
 * optional ShopUnzippedInfo payloads. AvatarEffect is a flat record of five effect, root and scale
 * slots. None of the types has behaviour of its own. The serializer reads and writes every member
 * by the numeric tag on its ProtoMember attribute, so the tags, not the C# names, form the wire
 * contract. Renumbering a tag breaks compatibility with any peer using the old numbers.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace BELROREN
{
    #region Messages

    /// <summary>
    /// Its first five members are marked required, so protobuf-net writes them even when they hold
    /// zero or an enum's zero value. Only unzippedinfo and randseed may be absent on the wire.
    /// </summary>
    [global::System.Serializable, ProtoContract(Name = @"CS_PacketBudaowenRes")]
    public class CS_PacketBudaowenRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The serializer creates an instance through this parameterless constructor, then assigns
        /// each member it finds in the stream.
        /// </summary>
        public CS_PacketBudaowenRes() {}
    
        private PacketID _id1;
        /// <summary>
        /// Tags 1 and 2 carry the two identifiers. TwosComplement writes the enum's integer value
        /// as a plain varint, so a negative value would take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private ret_error_code _res;
        /// <summary>
        /// Because res is required, a zero result code is still emitted rather than dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private int _idx;
        /// <summary>
        /// Plain int32 varints: small non-negative values stay short, for example 300 encodes as
        /// two bytes, while any negative value takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int idx
        {
            get { return _idx; }
            set { _idx = value; }
        }

        private int _usersn;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }

        private ShopUnzippedInfo _unzippedinfo;
        /// <summary>
        /// DefaultValue(null) means a null reference is skipped on write. A missing tag leaves the
        /// field null after reading, so readers of this property must handle null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unzippedinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShopUnzippedInfo unzippedinfo
        {
            get { return _unzippedinfo; }
            set { _unzippedinfo = value; }
        }

        private int _randseed;
        /// <summary>
        /// With a default of 0, a seed of exactly 0 is not written, and the receiver cannot tell a
        /// sent 0 from an absent field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"randseed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int randseed
        {
            get { return _randseed; }
            set { _randseed = value; }
        }
        /// <summary>
        /// Stores fields whose tags this class does not declare, so they can be written back out on
        /// re-serialization. The store is created only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Uses the same identifier pair at tags 1 and 2. Here tag 3 is taskid and tag 4 is res, the
    /// reverse of CS_PacketBudaowenRes, so the two layouts are not interchangeable.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CS_PacketPicTaskGetRes")]
    public class CS_PacketPicTaskGetRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketPicTaskGetRes() {}
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private int _taskid;
        /// <summary>
        /// taskid is required, so it is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"taskid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskid
        {
            get { return _taskid; }
            set { _taskid = value; }
        }

        private ret_error_code _res;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private ShopUnzippedInfo _unzippedinfo;
        /// <summary>
        /// Tags 5 and 6 are independent optional payloads: either, both or neither may be present,
        /// and each one left null is omitted on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"unzippedinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShopUnzippedInfo unzippedinfo
        {
            get { return _unzippedinfo; }
            set { _unzippedinfo = value; }
        }

        private ShopUnzippedInfo _unzippedinfo2;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"unzippedinfo2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public ShopUnzippedInfo unzippedinfo2
        {
            get { return _unzippedinfo2; }
            set { _unzippedinfo2 = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Every member is optional. Slot k uses tags 3k-1, 3k and 3k+1 for its effect, root and scale;
    /// for slot 3 that gives effect3 at 8, root3 at 9 and scale3 at 10.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AvatarEffect")]
    public class AvatarEffect : global::ProtoBuf.IExtensible
    {
        public AvatarEffect() {}
        
        private int _ID;
        /// <summary>
        /// An ID of 0 matches the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// String fields start as "", matching DefaultValue(""). An empty value is skipped on
        /// write, and an absent tag reads back as "" rather than null. A null assignment is also
        /// skipped, so it becomes "" after a round trip.
        /// </summary>
        private string _effect1 = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"effect1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effect1
        {
            get { return _effect1; }
            set { _effect1 = value; }
        }

        private string _root1 = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"root1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string root1
        {
            get { return _root1; }
            set { _root1 = value; }
        }

        private float _scale1;
        /// <summary>
        /// FixedSize writes the float as four bytes whatever its value. A scale of 0 equals the
        /// default and is omitted, so an unset scale and an explicit 0 look the same after reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"scale1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float scale1
        {
            get { return _scale1; }
            set { _scale1 = value; }
        }

        private string _effect2 = "";
        /// <summary>
        /// Slot 2 repeats the slot 1 layout at tags 5, 6 and 7, with the same empty-string and
        /// zero-scale defaults.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"effect2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effect2
        {
            get { return _effect2; }
            set { _effect2 = value; }
        }

        private string _root2 = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"root2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string root2
        {
            get { return _root2; }
            set { _root2 = value; }
        }

        private float _scale2;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"scale2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float scale2
        {
            get { return _scale2; }
            set { _scale2 = value; }
        }

        private string _effect3 = "";
        /// <summary>
        /// Slot 3 at tags 8 to 10 follows the same rules.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"effect3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effect3
        {
            get { return _effect3; }
            set { _effect3 = value; }
        }

        private string _root3 = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"root3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string root3
        {
            get { return _root3; }
            set { _root3 = value; }
        }

        private float _scale3;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"scale3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float scale3
        {
            get { return _scale3; }
            set { _scale3 = value; }
        }

        private string _effect4 = "";
        /// <summary>
        /// Slot 4 at tags 11 to 13 follows the same rules.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"effect4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effect4
        {
            get { return _effect4; }
            set { _effect4 = value; }
        }

        private string _root4 = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"root4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string root4
        {
            get { return _root4; }
            set { _root4 = value; }
        }

        private float _scale4;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"scale4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float scale4
        {
            get { return _scale4; }
            set { _scale4 = value; }
        }

        private string _effect5 = "";
        /// <summary>
        /// Slot 5 effect and root use tags 14 and 15, the last tags whose field key fits in one
        /// byte. A key is (tag &lt;&lt; 3) | wire type, so tag 15 with wire type 2 gives 122, which
        /// is below 128.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"effect5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effect5
        {
            get { return _effect5; }
            set { _effect5 = value; }
        }

        private string _root5 = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"root5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string root5
        {
            get { return _root5; }
            set { _root5 = value; }
        }

        private float _scale5;
        /// <summary>
        /// Tag 16 is the highest tag here and the first that needs a two-byte key: (16 &lt;&lt; 3)
        /// | 5 gives 133, which is above 127.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"scale5", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float scale5
        {
            get { return _scale5; }
            set { _scale5 = value; }
        }
        /// <summary>
        /// Same extension store as in the response classes, so a peer's extra AvatarEffect fields
        /// are kept across a read and re-write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
