/*
 * Protobuf-net contracts for a point in space and for a player's star count on one song. Each
 * value sits in a private field behind a property tagged with its field number; the numbers, not
 * the names, fix the wire format. A value equal to its DefaultValue is left off the wire, and
 * unknown fields read from the wire are kept in the extension object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// A position or direction in a walk packet.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PositionInfo")]
    public class PositionInfo : IExtensible
    {
        public PositionInfo() { }

        private float _x;
        /// <summary>
        /// FixedSize writes each float as four bytes. A zero axis is not written at all and reads
        /// back as zero.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"x", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float x { get { return _x; } set { _x = value; } }

        private float _y;
        [ProtoMember(2, IsRequired = false, Name = @"y", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float y { get { return _y; } set { _y = value; } }

        private float _z;
        [ProtoMember(3, IsRequired = false, Name = @"z", DataFormat = DataFormat.FixedSize)]
        [DefaultValue(default(float))]
        public float z { get { return _z; } set { _z = value; } }

        /// <summary>
        /// Holds fields this contract does not know, so they are written out again when the object
        /// is serialized once more.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// The stars a player has on one song, mode and difficulty.
    /// </summary>
    [Serializable, ProtoContract(Name = @"StarInfo")]
    public class StarInfo : IExtensible
    {
        public StarInfo() { }

        private GAMEMODE _gamemode;
        /// <summary>
        /// A gamemode equal to GAMEMODE_ALL is not written.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"gamemode", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(GAMEMODE.GAMEMODE_ALL)]
        public GAMEMODE gamemode { get { return _gamemode; } set { _gamemode = value; } }

        private int _musicid;
        [ProtoMember(2, IsRequired = false, Name = @"musicid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int musicid { get { return _musicid; } set { _musicid = value; } }

        private int _diff;
        [ProtoMember(3, IsRequired = false, Name = @"diff", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int diff { get { return _diff; } set { _diff = value; } }

        private int _star;
        /// <summary>
        /// star, like the other ints here, is a plain varint, so a negative value takes ten bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"star", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int star { get { return _star; } set { _star = value; } }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
