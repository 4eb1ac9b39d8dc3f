/*
 * Describes a protobuf-net message whose tags 1 to 3 match CS_PacketMediaCommentCloseReq in name
 * and type, while tag 4 holds a ret_error_code instead of the flag. All four members are required
 * and so always serialized. Only the tag numbers identify fields on the wire, so changing one
 * breaks agreement with the other side, whereas the Name strings matter only for schema output.
 */
using System;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketMediaCommentCloseRes")]
    public class CS_PacketMediaCommentCloseRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketMediaCommentCloseRes() {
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
        private long _id;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private ret_error_code _res;
        /// <summary>
        /// An enum is written as its underlying integer, so renumbering ret_error_code members
        /// changes what a peer decodes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The store is created only when createIfMissing is true; otherwise the call can return
        /// null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
