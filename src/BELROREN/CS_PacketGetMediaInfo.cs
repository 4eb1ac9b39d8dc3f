/*
 * Defines a request/response pair of protobuf-net messages for media info. The request carries
 * usersn, a media type, a mode and a page number. The response carries the type and mode again, a
 * result code, a list of MEDIA_INFO entries and a page number. Both use field numbers 1 and 2 for
 * id1 and id2, and both keep undeclared fields in an extension store. The wire layout rests only
 * on the ProtoMember numbers, so renumbering breaks any peer reading these messages.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Collections.Generic;

namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketGetMediaInfoReq")]
    [Serializable]
    public class CS_PacketGetMediaInfoReq : IExtensible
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

        private int _usersn;

        /// <summary>
        /// TwosComplement writes the int as a plain varint: a small positive usersn takes one or
        /// two bytes, but any negative value takes ten.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"usersn", DataFormat = DataFormat.TwosComplement)]
        public int usersn
        {
            get { return this._usersn; }
            set { this._usersn = value; }
        }

        private MEDIA_TYPE _type;

        [ProtoMember(4, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public MEDIA_TYPE type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        private MEDIA_INFO_MODE _mode;

        [ProtoMember(5, IsRequired = true, Name = @"mode", DataFormat = DataFormat.TwosComplement)]
        public MEDIA_INFO_MODE mode
        {
            get { return this._mode; }
            set { this._mode = value; }
        }

        private int _pageNo;

        /// <summary>
        /// This field is optional with default 0, so page 0 is never sent. A reader that finds no
        /// field 6 also ends up with 0, so the two cases look the same.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pageNo
        {
            get { return this._pageNo; }
            set { this._pageNo = value; }
        }

        private IExtension extensionObject;

        public CS_PacketGetMediaInfoReq()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name = @"CS_PacketGetMediaInfoRes")]
    [Serializable]
    public class CS_PacketGetMediaInfoRes : IExtensible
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

        private MEDIA_TYPE _type;

        /// <summary>
        /// The response puts MEDIA_TYPE at field 3 and MEDIA_INFO_MODE at field 4, while the
        /// request uses fields 4 and 5. The two classes therefore cannot be read as each other.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public MEDIA_TYPE type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        private MEDIA_INFO_MODE _mode;

        [ProtoMember(4, IsRequired = true, Name = @"mode", DataFormat = DataFormat.TwosComplement)]
        public MEDIA_INFO_MODE mode
        {
            get { return this._mode; }
            set { this._mode = value; }
        }

        private ret_error_code _res;

        [ProtoMember(5, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return this._res; }
            set { this._res = value; }
        }

        /// <summary>
        /// The list is read-only and created with the object, so info is never null. On
        /// deserialization protobuf-net adds each field-6 entry to this list. An empty list writes
        /// nothing.
        /// </summary>
        private readonly List<MEDIA_INFO> _info = new List<MEDIA_INFO>();

        [ProtoMember(6, Name = @"info", DataFormat = DataFormat.Default)]
        public List<MEDIA_INFO> info
        {
            get { return this._info; }
        }

        private int _pageNo;

        [ProtoMember(7, IsRequired = false, Name = @"pageNo", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int pageNo
        {
            get { return this._pageNo; }
            set { this._pageNo = value; }
        }

        private IExtension extensionObject;

        public CS_PacketGetMediaInfoRes()
        {
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Returns the store for fields not declared here, creating it only when
            // createIfMissing is true.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
