/*
 * Defines a protobuf-net message made of two packet identifiers, a baby number, an error code, a
 * user number and an optional new evolution value. It has no logic of its own: the serializer
 * reads and writes each field through its tagged property, and the tag numbers and formats must
 * stay the same on both ends for the bytes to match.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
namespace BELROREN
{
    [Serializable, ProtoContract(Name="CS_PacketBabyEvolRes")]
    public class CS_PacketBabyEvolRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _babyid;
        private ret_error_code _res;
        private int _usersn;
        private int _newevol;
        private IExtension extensionObject;

        /// <summary>
        /// Tags 1 to 5 are marked required, so the serializer writes each one even when it holds
        /// its zero default.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                return this._id1;
            }
            set
            {
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                return this._id2;
            }
            set
            {
                this._id2 = value;
            }
        }

        /// <summary>
        /// TwosComplement encodes as a plain varint: a babyid of 300 becomes the key byte 0x18 (tag
        /// 3, wire type 0) followed by 0xAC 0x02, while any negative value takes ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="babyid", DataFormat=DataFormat.TwosComplement)]
        public int babyid
        {
            get
            {
                return this._babyid;
            }
            set
            {
                this._babyid = value;
            }
        }

        [ProtoMember(4, IsRequired=true, Name="res", DataFormat=DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get
            {
                return this._res;
            }
            set
            {
                this._res = value;
            }
        }

        [ProtoMember(5, IsRequired=true, Name="usersn", DataFormat=DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                return this._usersn;
            }
            set
            {
                this._usersn = value;
            }
        }

        /// <summary>
        /// Being optional with a default of 0, a newevol of 0 is left out of the output, and a
        /// reader that finds it missing keeps 0, so "absent" and "zero" look the same to the
        /// receiver.
        /// </summary>
        [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="newevol", DataFormat=DataFormat.TwosComplement)]
        public int newevol
        {
            get
            {
                return this._newevol;
            }
            set
            {
                this._newevol = value;
            }
        }

        /// <summary>
        /// Holds fields the contract does not know about so they survive a read and rewrite; the
        /// store is created only when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
