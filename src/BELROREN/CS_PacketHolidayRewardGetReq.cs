/*
 * Requests collection of the holiday reward. The message carries only the two required packet
 * identifiers in fields 1 and 2, so those identifiers are all that set it apart on the wire.
 */
using System;
using ProtoBuf;
using XLua;

namespace BELROREN
{
    //节日福利领取请求
    [System.Serializable, ProtoContract(Name = @"CS_PacketHolidayRewardGetReq")]
    /// <summary>
    /// CS_PacketHolidayRewardGetReq
    /// </summary>
    public class CS_PacketHolidayRewardGetReq : IExtensible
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



        private IExtension extensionObject;


        /// <summary>
        /// Gives protobuf-net a place for unknown field numbers, created on demand when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
