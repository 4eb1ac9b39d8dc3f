/*
 * Describes a protobuf-net message whose tags 1 to 3 match CS_PacketPointRewardGetReq in name and
 * type, and which adds a required ret_error_code at tag 4 and an int rewardid at tag 5. All five
 * members are required, so each is written even at its default value, and a zero rewardid is sent
 * rather than omitted.
 */
using System;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketPointRewardGetRes")]
    public class CS_PacketPointRewardGetRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketPointRewardGetRes() {
        }
        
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
        private GlobalConfigEnum _point;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GlobalConfigEnum point
        {
            get { return _point; }
            set { _point = value; }
        }
        private ret_error_code _res;
        /// <summary>
        /// The ret_error_code is written as its underlying integer, so the numbering of its members
        /// must match on both ends.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        private int _rewardid;
        /// <summary>
        /// A negative int under TwosComplement is sign-extended to 64 bits and takes ten bytes,
        /// while 0 to 127 take one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rewardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardid
        {
            get { return _rewardid; }
            set { _rewardid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Fields with unknown tags are kept here; the store exists only once a call passes true
        /// for createIfMissing.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
