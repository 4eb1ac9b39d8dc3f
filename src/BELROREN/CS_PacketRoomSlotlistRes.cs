/*
 * Defines a protobuf-net reply with the two identifier values, a repeated list of
 * PacketSlotUserInfo, a repeated integer list and an optional integer seed. Both lists are
 * get-only and created with the object, so they are never null and deserialization appends into
 * them.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"CS_PacketRoomSlotlistRes")]
    public class CS_PacketRoomSlotlistRes : IExtensible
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
        private readonly List<PacketSlotUserInfo> _userinfo = new List<PacketSlotUserInfo>();
        [ProtoMember(3, Name = @"userinfo", DataFormat = DataFormat.Default)]
        public List<PacketSlotUserInfo> userinfo
        {
            get { return this._userinfo; }
        }

        private readonly List<int> _budaoweng_sn = new List<int>();
        /// <summary>
        /// The list is not marked packed, so each integer is written with its own tag-4 key. Values
        /// go out as TwosComplement varints, and a negative value takes ten bytes.
        /// </summary>
        [ProtoMember(4, Name = @"budaoweng_sn", DataFormat = DataFormat.TwosComplement)]
        public List<int> budaoweng_sn
        {
            get { return this._budaoweng_sn; }
        }
        private int _randseed = default(int);
        /// <summary>
        /// This field is optional with default 0, so a seed of 0 is not written at all. A reader
        /// that sees no tag 5 also gets 0, so the two cases cannot be told apart.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"randseed", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int randseed
        {
            get { return this._randseed; }
            set { this._randseed = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing); }
    }
}
