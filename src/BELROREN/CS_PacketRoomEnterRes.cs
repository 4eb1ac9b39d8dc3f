/*
 * Defines a protobuf-net reply with the two identifier values, a required result code and an
 * optional PacketRoomInfo that is sent only when it is set.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketRoomEnterRes")]
    public class CS_PacketRoomEnterRes : IExtensible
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
        /// <summary>
        /// Because it is required, res is written even when it holds its default value.
        /// </summary>
        private ret_error_code _res;
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return this._res; }
            set { this._res = value; }
        }
        private PacketRoomInfo _roominfo = null;
        /// <summary>
        /// This field is optional with a null default. When roominfo is null, nothing is written at
        /// tag 4, and a receiver that sees no tag 4 keeps null, so readers should check it before
        /// use.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"roominfo", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public PacketRoomInfo roominfo
        {
            get { return this._roominfo; }
            set { this._roominfo = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
