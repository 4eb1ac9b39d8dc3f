/*
 * Defines the request and response protobuf-net messages for a team change. Both start with id1 at
 * tag 1 and id2 at tag 2. The request adds the team at tag 3. The response adds an int slot at tag
 * 3 and moves team to tag 4, so a request's team value read as a response would land in slot.
 * Every field is required, so it is written even when its value is zero.
 */
namespace BELROREN
{
    using System;
    using ProtoBuf;

    [ProtoContract(Name="CS_PacketChangeTeamReq"), Serializable]
    public class CS_PacketChangeTeamReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private TEAMIDX _team;
        private IExtension extensionObject;

        /// <summary>
        /// TwosComplement writes the enum's underlying integer as an ordinary varint, so a negative
        /// value takes ten bytes on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        [ProtoMember(3, IsRequired=true, Name="team", DataFormat=DataFormat.TwosComplement)]
        public TEAMIDX team
        {
            get { return this._team; }
            set { this._team = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="CS_PacketChangeTeamRes"), Serializable]
    public class CS_PacketChangeTeamRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _slot;
        private TEAMIDX _team;
        private IExtension extensionObject;

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        /// <summary>
        /// Slot is a raw int that is not range-checked here, so any value, including a negative
        /// one, is stored and sent as given.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="slot", DataFormat=DataFormat.TwosComplement)]
        public int slot
        {
            get { return this._slot; }
            set { this._slot = value; }
        }

        [ProtoMember(4, IsRequired=true, Name="team", DataFormat=DataFormat.TwosComplement)]
        public TEAMIDX team
        {
            get { return this._team; }
            set { this._team = value; }
        }

        /// <summary>
        /// Unrecognised tags met while decoding are kept in this object and written back out when
        /// the message is encoded again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
