/*
 * Defines request and response messages for entering a user slot and an audience slot. The two
 * requests share one layout of just id1 and id2. The two responses share another layout that adds
 * a required result code at tag 3 and optional new and old slot numbers at tags 4 and 5. Members
 * are declared out of tag order, but protobuf-net follows the tag numbers, so reordering
 * properties in source leaves the bytes unchanged while renumbering a tag does not. Because the
 * user-slot and audience-slot classes have identical tags and types, only the values of id1 and
 * id2 in the bytes can tell them apart.
 */
namespace BELROREN
{
    using System;
    using System.ComponentModel;
    using ProtoBuf;

    [ProtoContract(Name="CS_PacketEnterUserSlotReq"), Serializable]
    public class CS_PacketEnterUserSlotReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;

        /// <summary>
        /// This member is declared before id1 but tagged 2, so it is still written after id1 on the
        /// wire.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        /// <summary>
        /// Keeps any tags this class does not declare, so they are not lost when a decoded request
        /// is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="CS_PacketEnterUserSlotRes"), Serializable]
    public class CS_PacketEnterUserSlotRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _newslot;
        private int _oldslot;
        private IExtension extensionObject;

        /// <summary>
        /// This field is required, so the result code is always written, even when it holds the
        /// enum's zero member.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return this._res; }
            set { this._res = value; }
        }

        /// <summary>
        /// This field is optional with a default of 0: protobuf-net skips it when it is 0, and a
        /// message without tag 4 decodes to 0, so a newslot of 0 and an absent one look the same.
        /// For example, newslot 3 is sent as key byte 0x20 followed by 0x03, while newslot 0 sends
        /// no bytes at all.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="newslot", DataFormat=DataFormat.TwosComplement)]
        public int newslot
        {
            get { return this._newslot; }
            set { this._newslot = value; }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        /// <summary>
        /// The same rule as newslot applies under tag 5: an oldslot of 0 is omitted, so on the
        /// receiving side it cannot be told apart from an unset value. A value of 2 is sent as 0x28
        /// followed by 0x02.
        /// </summary>
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="oldslot", DataFormat=DataFormat.TwosComplement)]
        public int oldslot
        {
            get { return this._oldslot; }
            set { this._oldslot = value; }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// This class has the same fields and tags as the user-slot request, so the two requests encode
    /// to identical bytes when their id values are equal.
    /// </summary>
    [ProtoContract(Name="CS_PacketEnterAudienceSlotReq"), Serializable]
    public class CS_PacketEnterAudienceSlotReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private IExtension extensionObject;

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Mirrors the user-slot response tag for tag, including the optional slot fields that are left
    /// off the wire when they are 0.
    /// </summary>
    [ProtoContract(Name="CS_PacketEnterAudienceSlotRes"), Serializable]
    public class CS_PacketEnterAudienceSlotRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private ret_error_code _res;
        private int _newslot;
        private int _oldslot;
        private IExtension extensionObject;

        [ProtoMember(3, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return this._res; }
            set { this._res = value; }
        }

        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="newslot", DataFormat=DataFormat.TwosComplement)]
        public int newslot
        {
            get { return this._newslot; }
            set { this._newslot = value; }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="oldslot", DataFormat=DataFormat.TwosComplement)]
        public int oldslot
        {
            get { return this._oldslot; }
            set { this._oldslot = value; }
        }

        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
