/*
 * Defines a protobuf-net message that pairs the two identifier values with a repeated list of
 * PacketRecord entries. The list is read-only, so deserialization fills the instance the object
 * already holds.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketGameEndRes")]
    public class CS_PacketGameEndRes : IExtensible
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
        /// The list is created with the object and never replaced, so record is never null. An
        /// empty list writes no tag-3 entries and reads back empty.
        /// </summary>
        private readonly List<PacketRecord> _record = new List<PacketRecord>();
        [ProtoMember(3, Name = @"record", DataFormat = DataFormat.Default)]
        public List<PacketRecord> record
        {
            get { return this._record; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
