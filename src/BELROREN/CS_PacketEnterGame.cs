/*
 * Protocol Buffers message classes for a client-server exchange: a login reply, a game-server list
 * request and reply, and enter-game and leave-game requests and replies. Each class opens with the
 * same two required header fields, id1 and id2 (tags 1 and 2), followed by its own payload fields.
 * protobuf-net reads and writes each property by its ProtoMember tag number, so the wire layout
 * depends on those tags and not on the C# names or their order. Each class implements IExtensible
 * so that fields it does not declare are kept rather than lost.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace BELROREN
{
    #region packet struct

    /// <summary>
    /// Login reply: the header and the result code res are required, and tags 4 to 12 are optional
    /// extras.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketLoginLoginRes")]
    public class CS_PacketLoginLoginRes : IExtensible
    {
        private PacketID _id1;
        /// <summary>
        /// Changing a tag number breaks compatibility with any peer that uses the old numbering.
        /// IsRequired makes protobuf-net write the field even when it holds its default value.
        /// TwosComplement encodes the value as a plain varint, so a negative value takes ten bytes
        /// on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private ret_error_code _res;
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private int _lastgsid;
        /// <summary>
        /// With DefaultValue(0) set, protobuf-net skips this field when it is 0, so a receiver
        /// cannot tell an explicit 0 from an absent field.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"lastgsid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int lastgsid
        {
            get { return _lastgsid; }
            set { _lastgsid = value; }
        }

        private string _lastgsname;
        /// <summary>
        /// Empty strings equal this default and are not written. If the field is missing on read,
        /// the constructor's string.Empty stays in place instead of null.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"lastgsname", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(@"")]
        public string lastgsname
        {
            get { return _lastgsname; }
            set { _lastgsname = value; }
        }

        /// <summary>
        /// The list is readonly and has only a getter, so protobuf-net adds decoded elements to
        /// this instance. Callers must fill it with Add or Clear, not replace it.
        /// </summary>
        private readonly List<int> _gslist = new List<int>();
        /// <summary>
        /// IsPacked is not set, so each element is written with its own tag and varint rather than
        /// as one length-prefixed block.
        /// </summary>
        [ProtoMember(6, Name = @"gslist", DataFormat = DataFormat.TwosComplement)]
        public List<int> gslist
        {
            get { return _gslist; }
        }

        private string _reason;
        [ProtoMember(7, IsRequired = false, Name = @"reason", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(@"")]
        public string reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

        private uint _time;
        /// <summary>
        /// Because the type is unsigned, DataFormat.TwosComplement here writes a plain unsigned
        /// varint.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name = @"time", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint time
        {
            get { return _time; }
            set { _time = value; }
        }

        private string _json;
        [ProtoMember(9, IsRequired = false, Name = @"json", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(@"")]
        public string json
        {
            get { return _json; }
            set { _json = value; }
        }

        private int _remainsec;
        [ProtoMember(10, IsRequired = false, Name = @"remainsec", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int remainsec
        {
            get { return _remainsec; }
            set { _remainsec = value; }
        }

        private string _username;
        [ProtoMember(11, IsRequired = false, Name = @"username", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(@"")]
        public string username
        {
            get { return _username; }
            set { _username = value; }
        }

        private int _ontime;
        [ProtoMember(12, IsRequired = false, Name = @"ontime", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int ontime
        {
            get { return _ontime; }
            set { _ontime = value; }
        }

        /// <summary>
        /// Holds the unknown fields collected during deserialization, so they can be written out
        /// again.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Extensible.GetExtensionObject creates the backing extension only when
            // createIfMissing is true. Otherwise it returns the current value, which may be null.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// Setting the four optional strings to string.Empty makes a new instance match their
        /// DefaultValue(""), so none of them is serialized until it is given a non-empty value.
        /// </summary>
        public CS_PacketLoginLoginRes()
        {
            _lastgsname = string.Empty;
            _reason = string.Empty;
            _json = string.Empty;
            _username = string.Empty;
        }
    }

    /// <summary>
    /// Request with no payload; only the two required header fields go on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketGsListReq")]
    public class CS_PacketGsListReq : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reply with three separate repeated fields. The class does not check that gsid, gsname and
    /// per have matching lengths.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketGsListRes")]
    public class CS_PacketGsListRes : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        /// <summary>
        /// The list is readonly and has only a getter, so decoding appends to this list. Reusing an
        /// instance for a second decode without clearing it first mixes old and new entries.
        /// </summary>
        private readonly List<int> _gsid = new List<int>();
        [ProtoMember(3, Name = @"gsid", DataFormat = DataFormat.TwosComplement)]
        public List<int> gsid
        {
            get { return _gsid; }
        }

        private readonly List<string> _gsname = new List<string>();
        [ProtoMember(4, Name = @"gsname", DataFormat = DataFormat.Default)]
        public List<string> gsname
        {
            get { return _gsname; }
        }

        private readonly List<int> _per = new List<int>();
        [ProtoMember(5, Name = @"per", DataFormat = DataFormat.TwosComplement)]
        public List<int> per
        {
            get { return _per; }
        }

        private byte[] _serverlist;
        [ProtoMember(6, IsRequired = false, Name = @"serverlist", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public byte[] serverlist
        {
            get { return _serverlist; }
            set { _serverlist = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// gsid is required here, so the value is sent even when it is 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketEnterGameReq")]
    public class CS_PacketEnterGameReq : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private int _gsid;
        /// <summary>
        /// Because the field is required, the DefaultValue-skip rule used on the optional fields
        /// does not apply.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"gsid", DataFormat = DataFormat.TwosComplement)]
        public int gsid
        {
            get { return _gsid; }
            set { _gsid = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reply to the enter request: carries the result code and a required gsid, both written even
    /// when zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketEnterGameRes")]
    public class CS_PacketEnterGameRes : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private ret_error_code _res;
        /// <summary>
        /// The enum is written as its underlying integer value. A value the receiving side's enum
        /// lacks still converts to the enum type as a raw number.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private int _gsid;
        /// <summary>
        /// Required, so gsid 0 is written explicitly rather than omitted.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"gsid", DataFormat = DataFormat.TwosComplement)]
        public int gsid
        {
            get { return _gsid; }
            set { _gsid = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request with no payload beyond the header; its shape matches CS_PacketGsListReq, so the
    /// header values are what tell the two apart.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketLeaveGameReq")]
    public class CS_PacketLeaveGameReq : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reply carrying only the header and the required res code.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketLeaveGameRes")]
    public class CS_PacketLeaveGameRes : IExtensible
    {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return _id1; }
            set { _id1 = value; }
        }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return _id2; }
            set { _id2 = value; }
        }

        private ret_error_code _res;
        /// <summary>
        /// Tag 3 and IsRequired match the res field of the other reply classes, so all of them
        /// decode this field the same way.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return _res; }
            set { _res = value; }
        }

        private IExtension extensionObject;

        /// <summary>
        /// This is the same explicit IExtensible implementation as in the other classes; it keeps
        /// the extension private to protobuf-net's interface calls.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    #endregion
}
