/*
 * Asks for the holiday reward countdown. Like the collect request, it holds only the required
 * identifiers as fields 1 and 2, so the two messages encode identically apart from the identifier
 * values.
 */
using System;
using ProtoBuf;
using XLua;

namespace BELROREN
{
    //节日福利倒计时请求
    [System.Serializable, ProtoContract(Name = @"CS_PacketHolidayRewardInfoReq")]
    /// <summary>
    /// CS_PacketHolidayRewardInfoReq
    /// </summary>
    public class CS_PacketHolidayRewardInfoReq : IExtensible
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
        /// Lazily creates and returns storage for fields this class has no member for, so they are
        /// kept through a re-serialize.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
