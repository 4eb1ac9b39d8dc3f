/*
 * Answers the holiday reward countdown with the two packet identifiers and a required seconds
 * count in field 3.
 */
using System;
using ProtoBuf;
using XLua;

namespace BELROREN
{
    //节日福利倒计时响应
    [System.Serializable, ProtoContract(Name = @"CS_PacketHolidayRewardInfoRes")]
    /// <summary>
    /// CS_PacketHolidayRewardInfoRes
    /// </summary>
    public class CS_PacketHolidayRewardInfoRes : IExtensible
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

        /// <summary>
        /// 剩余时间 单位秒
        /// </summary>
        private int _sec;
        /// <summary>
        /// Required, so a remaining time of 0 seconds is still written rather than skipped. The
        /// plain varint encoding means a negative value would take ten bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"sec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sec
        {
            get { return _sec; }

            set { _sec = value; }

        }



        private IExtension extensionObject;


        /// <summary>
        /// Hands back protobuf-net's storage for unrecognized fields, creating it when asked.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
