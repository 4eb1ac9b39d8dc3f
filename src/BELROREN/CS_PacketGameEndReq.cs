/*
 * Defines a protobuf-net message with two identifier values and an integer score. All three are
 * written at tags 1 to 3 even when they hold default values, and fields the class does not declare
 * are kept through IExtensible.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketGameEndReq")]
    public class CS_PacketGameEndReq : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }
        private int _score;
        /// <summary>
        /// TwosComplement sends score as a plain varint, so a negative score takes ten bytes on the
        /// wire.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"score", DataFormat = DataFormat.TwosComplement)]
        public int score
        {
            get { return this._score; }
            set { this._score = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
