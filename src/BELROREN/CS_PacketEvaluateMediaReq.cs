/*
 * Defines the protobuf-net message that asks the peer to record an evaluation of one media item,
 * picked out by media_type and mediaid, with an optional time, content text and bauto flag. Fields
 * 1 to 5 are written on every serialization. Fields 6 to 8 are written only when they differ from
 * their declared defaults.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketEvaluateMediaReq")]
    [Serializable]
    public class CS_PacketEvaluateMediaReq : IExtensible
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

        private EVALUATE_TYPE _type;

        [ProtoMember(3, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public EVALUATE_TYPE type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        private MEDIA_TYPE _media_type;

        [ProtoMember(4, IsRequired = true, Name = @"media_type", DataFormat = DataFormat.TwosComplement)]
        public MEDIA_TYPE media_type
        {
            get { return this._media_type; }
            set { this._media_type = value; }
        }

        private ulong _mediaid;

        /// <summary>
        /// The ulong is written as an unsigned varint. For example, a mediaid of 300 takes two
        /// bytes after the tag.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"mediaid", DataFormat = DataFormat.TwosComplement)]
        public ulong mediaid
        {
            get { return this._mediaid; }
            set { this._mediaid = value; }
        }

        private float _time;

        /// <summary>
        /// FixedSize writes the float as four raw bytes after tag byte 0x35 (field 6, wire type 5).
        /// A time of 0 equals the default and is not written, so a reader cannot tell 0 from an
        /// absent field.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"time", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float time
        {
            get { return this._time; }
            set { this._time = value; }
        }

        private string _content;

        [ProtoMember(7, IsRequired = false, Name = @"content", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string content
        {
            get { return this._content; }
            set { this._content = value; }
        }

        private bool _bauto;

        [ProtoMember(8, IsRequired = false, Name = @"bauto", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool bauto
        {
            get { return this._bauto; }
            set { this._bauto = value; }
        }

        private IExtension extensionObject;

        public CS_PacketEvaluateMediaReq()
        {
            // Starting content at "" matches its DefaultValue, so a request whose content is never
            // set leaves out field 7.
            this._content = @"";
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Fields read from the wire that this class does not declare are kept in
            // extensionObject, so they are written back on re-serialization. The store is only
            // created when createIfMissing is true.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
