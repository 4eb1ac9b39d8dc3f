/*
 * Defines the protobuf-net messages for setting a song. The request carries id1 and id2 plus a
 * nested PacketSongInfo message at tag 3. The response carries only id1 and id2 and has no result
 * field of its own.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;

    [ProtoContract(Name="CS_PacketSetSongReq"), Serializable]
    public class CS_PacketSetSongReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private PacketSongInfo _song_info;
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
        /// DataFormat.Default encodes the nested object as a length-prefixed submessage with wire
        /// type 2. With tag 3, its key byte is 0x1A, followed by the byte length of the song data.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="song_info", DataFormat=DataFormat.Default)]
        public PacketSongInfo song_info
        {
            get { return this._song_info; }
            set { this._song_info = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="CS_PacketSetSongRes"), Serializable]
    public class CS_PacketSetSongRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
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
        /// Unknown fields read into a response are kept here and emitted again if the same object
        /// is serialized once more.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
