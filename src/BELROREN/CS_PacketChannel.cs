/*
 * Defines protobuf-net message contracts for a user-info request and response, a channel-list
 * request and response, and a channel-enter request. Every message begins with the same two
 * required header fields, id1 and id2, as field numbers 1 and 2. Any payload fields start at field
 * 3. Each class implements IExtensible, so fields the contract does not know can be kept in a
 * lazily created extension object and are not simply discarded. The XLua Hotfix attribute marks
 * each class so that its members can be patched from Lua at runtime.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using XLua;

namespace BELROREN {
    /// <summary>
    /// The request carries only the id1/id2 header, so the header values alone select what is asked
    /// for.
    /// </summary>
    [Hotfix]
    [global::System.Serializable, ProtoContract(Name = @"CS_PacketUserinfoSelfReq")]
    public class CS_PacketUserinfoSelfReq : IExtensible {
        private PacketID _id1;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this field even when it holds its default, so
        /// the header pair is always present on the wire. TwosComplement encodes it as a plain
        /// varint, not zigzag.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Stays null until protobuf-net asks for it with createIfMissing true. It then holds any
        /// unknown fields read from the stream so they can be written back out.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            // The field is passed by ref so the helper can create the extension object and store
            // it here on first demand. Later calls reuse that same instance.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

namespace BELROREN {
    [Hotfix]
    [global::System.Serializable, ProtoContract(Name = @"CS_PacketUserinfoSelfRes")]
    public class CS_PacketUserinfoSelfRes : IExtensible {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Optional with a null default. A null userinfo is left off the wire, and a response that
        /// omits field 3 deserializes with userinfo still null, so readers must check for null
        /// before using it.
        /// </summary>
        private PacketUserInfo _userinfo = null;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name = @"userinfo", DataFormat = DataFormat.Default)]
        public PacketUserInfo userinfo {
            get { return _userinfo; }
            set { _userinfo = value; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

namespace BELROREN {
    [Hotfix]
    [global::System.Serializable, ProtoContract(Name = @"CS_PacketChannellistReq")]
    public class CS_PacketChannellistReq : IExtensible {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get { return _id2; }
            set { _id2 = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

namespace BELROREN {
    [Hotfix]
    [global::System.Serializable, ProtoContract(Name = @"CS_PacketChannellistRes")]
    public class CS_PacketChannellistRes : IExtensible {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Repeated field 3 is exposed through a getter only. protobuf-net fills it by adding items
        /// to this existing list. An empty list writes nothing, and an absent field leaves the list
        /// empty rather than null.
        /// </summary>
        private readonly List<PacketChannelInfo> _channelinfo = new List<PacketChannelInfo>();
        [ProtoMember(3, Name = @"channelinfo", DataFormat = DataFormat.Default)]
        public List<PacketChannelInfo> channelinfo {
            get { return _channelinfo; }
        }
        /// <summary>
        /// Optional with DefaultValue 0, so a value of 0 is not written. For example, newerlevel =
        /// 0 sends nothing, newerlevel = 5 sends field 4, and a reader sees 0 either way when the
        /// field is absent.
        /// </summary>
        private int _newerlevel = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"newerlevel", DataFormat = DataFormat.TwosComplement)]
        public int newerlevel {
            get { return _newerlevel; }
            set { _newerlevel = value; }
        }
        /// <summary>
        /// Same rule as newerlevel: 0 is omitted and reads back as 0 when field 5 is missing.
        /// </summary>
        private int _newerchannelcnt = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"newerchannelcnt", DataFormat = DataFormat.TwosComplement)]
        public int newerchannelcnt {
            get { return _newerchannelcnt; }
            set { _newerchannelcnt = value; }
        }
        /// <summary>
        /// Repeated field 6. It follows the same add-to-existing-list rule as channelinfo, so it is
        /// never null after construction.
        /// </summary>
        private readonly List<PacketPlanetInfo> _planet = new List<PacketPlanetInfo>();
        [ProtoMember(6, Name = @"planet", DataFormat = DataFormat.Default)]
        public List<PacketPlanetInfo> planet {
            get { return _planet; }
        }
  
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}

namespace BELROREN {
    [Hotfix]
    [global::System.Serializable, ProtoContract(Name = @"CS_PacketChannelenterReq")]
    public class CS_PacketChannelenterReq : IExtensible {
        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1 {
            get { return _id1; }
            set { _id1 = value; }
        }
        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2 {
            get { return _id2; }
            set { _id2 = value; }
        }
        /// <summary>
        /// Required even though it is an int, so a channel number of 0 is still written explicitly.
        /// </summary>
        private int _channelno;
        [ProtoMember(3, IsRequired = true, Name = @"channelno", DataFormat = DataFormat.TwosComplement)]
        public int channelno {
            get { return _channelno; }
            set { _channelno = value; }
        }
        /// <summary>
        /// Optional flag that defaults to false. Only true is written as field 4, so an absent
        /// field reads as false.
        /// </summary>
        private bool _force = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(4, IsRequired = false, Name = @"force", DataFormat = DataFormat.Default)]
        public bool force {
            get { return _force; }
            set { _force = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
