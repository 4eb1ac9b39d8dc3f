/*
 * Carries a baby room message request for protobuf-net, with four required members under field
 * numbers 1 to 4: the two packet identifiers, the text and an integer type. Because every member
 * is required, protobuf-net writes each one even when it holds its default, so a type of 0 still
 * goes on the wire rather than being skipped.
 */
using System;
using ProtoBuf;
using XLua;

namespace BELROREN
{
    //宝贝房间留言
    [System.Serializable, ProtoContract(Name = @"CS_PacketBabyRoomTalkReq")]
    /// <summary>
    /// CS_PacketBabyRoomTalkReq
    /// </summary>
    public class CS_PacketBabyRoomTalkReq : IExtensible
    {

        private PacketID _id1;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private string _content;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        private int _type;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }



        private IExtension extensionObject;


        /// <summary>
        /// Hands protobuf-net lazily created storage for fields whose numbers this class does not
        /// declare, so those fields survive a read followed by a re-write.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }



    }
}
