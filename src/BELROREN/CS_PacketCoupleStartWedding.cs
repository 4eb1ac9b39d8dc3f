/*
 * Defines protobuf-net message contracts for five packets: CS_PacketCoupleCreateRoomRes,
 * CS_PacketCoupleStartWeddingReq and Res, CS_PacketCoupleHongBaoReq and Res, and
 * CS_PacketUserinfoDetailReq. Each class opens with required id1 and id2 fields at tags 1 and 2,
 * and every response puts a ret_error_code res at tag 3 before its own payload. The classes hold
 * no logic. A serializer writes them out or fills them from bytes, and each instance keeps
 * unrecognised fields in its own extension object so they survive a round trip. The only order
 * that matters is setting the required fields before serializing.
 */
namespace BELROREN { using System; using System.Collections.Generic; using System.Linq; using System.Text; using System.ComponentModel; using System.Threading; using System.IO; using ProtoBuf; using System.Collections; [global::System.Serializable] [global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleCreateRoomRes")] [global::XLua.Hotfix] public class CS_PacketCoupleCreateRoomRes : IExtensible { private PacketID _id1; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public PacketID id1 {
    // Tag 1 is required, so protobuf-net writes id1 even when it holds the enum's zero value.
    // TwosComplement sends the enum's numeric value as a plain varint.
    get { return _id1; }
    set { _id1 = value; }
} private PacketID2 _id2; [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public PacketID2 id2 {
    get { return _id2; }
    set { _id2 = value; }
} private bool _isopen; [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isopen", DataFormat = global::ProtoBuf.DataFormat.Default)] public bool isopen {
    // isopen is a required bool at tag 3 with the Default format. It is always written as a varint
    // 0 or 1, so false is sent explicitly rather than left out.
    get { return _isopen; }
    set { _isopen = value; }
} private int _channelno = default(int); [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"channelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] [global::System.ComponentModel.DefaultValue(default(int))] public int channelno {
    // channelno is optional with DefaultValue 0, so protobuf-net skips writing 0, and a message
    // without tag 4 reads back as 0. The receiver cannot tell an unset channel from channel 0.
    // Under TwosComplement a negative value such as -1 goes out as a 10-byte varint.
    get { return _channelno; }
    set { _channelno = value; }
} private int _roomno = default(int); [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] [global::System.ComponentModel.DefaultValue(default(int))] public int roomno {
    // roomno at tag 5 follows the same rule as channelno: 0 is never written, and an absent tag
    // yields 0.
    get { return _roomno; }
    set { _roomno = value; }
} private global::ProtoBuf.IExtension extensionObject; IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } } [global::System.Serializable] [global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleStartWeddingReq")] [global::XLua.Hotfix] public class CS_PacketCoupleStartWeddingReq : IExtensible { private PacketID _id1; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public PacketID id1 {
    // The request carries only the two packet ids, with no payload beyond tags 1 and 2.
    get { return _id1; }
    set { _id1 = value; }
} private PacketID2 _id2; [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public PacketID2 id2 {
    get { return _id2; }
    set { _id2 = value; }
} private global::ProtoBuf.IExtension extensionObject; IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } } [global::System.Serializable] [global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleStartWeddingRes")] [global::XLua.Hotfix] public class CS_PacketCoupleStartWeddingRes : IExtensible { private PacketID _id1; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public PacketID id1 {
    // The response adds only res at tag 3 to the two packet ids.
    get { return _id1; }
    set { _id1 = value; }
} private PacketID2 _id2; [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public PacketID2 id2 {
    get { return _id2; }
    set { _id2 = value; }
} private ret_error_code _res; [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public ret_error_code res {
    // res is required, so a zero result code is still put on the wire rather than omitted.
    get { return _res; }
    set { _res = value; }
} private global::ProtoBuf.IExtension extensionObject; IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } } [global::System.Serializable] [global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleHongBaoReq")] [global::XLua.Hotfix] public class CS_PacketCoupleHongBaoReq : IExtensible { public CS_PacketCoupleHongBaoReq() { _usersn = new List<int>(); _mcash = new List<uint>(); } private PacketID _id1; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public PacketID id1 {
    // The constructor creates both lists before any deserialization runs. That means usersn and
    // mcash are never null, and a received message appends into them.
    get { return _id1; }
    set { _id1 = value; }
} private PacketID2 _id2; [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public PacketID2 id2 {
    get { return _id2; }
    set { _id2 = value; }
} private readonly List<int> _usersn; [global::ProtoBuf.ProtoMember(3, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public List<int> usersn {
    // usersn is readonly and getter-only, so callers fill it with Add instead of replacing it. It
    // is not marked packed, so each int is written under its own tag-3 key, and an empty list
    // writes nothing at all.
    get { return _usersn; }
} private readonly List<uint> _mcash; [global::ProtoBuf.ProtoMember(4, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public List<uint> mcash {
    // mcash values go out as unsigned varints: 300 takes two bytes and the largest uint takes
    // five. Nothing in this class ties its length to usersn.
    get { return _mcash; }
} private bool _allpeople = default(bool); [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"allpeople", DataFormat = global::ProtoBuf.DataFormat.Default)] [global::System.ComponentModel.DefaultValue(default(bool))] public bool allpeople {
    // allpeople is an optional bool defaulting to false, so false is not written and an absent tag
    // 5 reads back as false.
    get { return _allpeople; }
    set { _allpeople = value; }
} private global::ProtoBuf.IExtension extensionObject; IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } } [global::System.Serializable] [global::ProtoBuf.ProtoContract(Name=@"CS_PacketCoupleHongBaoRes")] [global::XLua.Hotfix] public class CS_PacketCoupleHongBaoRes : IExtensible { public CS_PacketCoupleHongBaoRes() { _usersn = new List<int>(); _mcash = new List<uint>(); } private PacketID _id1; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public PacketID id1 {
    // This response has the same lists as the request but with new numbers: usersn is tag 5 and
    // mcash is tag 6, against 3 and 4 in the request. Tags 3 and 4 are taken by res and sourcesn.
    get { return _id1; }
    set { _id1 = value; }
} private PacketID2 _id2; [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public PacketID2 id2 {
    get { return _id2; }
    set { _id2 = value; }
} private ret_error_code _res; [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public ret_error_code res {
    get { return _res; }
    set { _res = value; }
} private int _sourcesn = default(int); [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sourcesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] [global::System.ComponentModel.DefaultValue(default(int))] public int sourcesn {
    // sourcesn is optional at tag 4 and defaults to 0, so 0 is omitted on write and restored when
    // the tag is missing.
    get { return _sourcesn; }
    set { _sourcesn = value; }
} private readonly List<int> _usersn; [global::ProtoBuf.ProtoMember(5, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public List<int> usersn {
    // As in the request, the list is created in the constructor and exposed without a setter, so
    // deserialization adds to the existing instance.
    get { return _usersn; }
} private readonly List<uint> _mcash; [global::ProtoBuf.ProtoMember(6, Name=@"mcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public List<uint> mcash {
    get { return _mcash; }
} private bool _allpeople = default(bool); [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"allpeople", DataFormat = global::ProtoBuf.DataFormat.Default)] [global::System.ComponentModel.DefaultValue(default(bool))] public bool allpeople {
    // allpeople sits at tag 7 here rather than tag 5 as in the request. false is left off the
    // wire.
    get { return _allpeople; }
    set { _allpeople = value; }
} private global::ProtoBuf.IExtension extensionObject; IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } } [global::System.Serializable] [global::ProtoBuf.ProtoContract(Name=@"CS_PacketUserinfoDetailReq")] [global::XLua.Hotfix] public class CS_PacketUserinfoDetailReq : IExtensible { private PacketID _id1; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public PacketID id1 {
    // This request names one target user through targetsn, beside the two packet ids.
    get { return _id1; }
    set { _id1 = value; }
} private PacketID2 _id2; [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public PacketID2 id2 {
    get { return _id2; }
    set { _id2 = value; }
} private int _targetsn; [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetsn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)] public int targetsn {
    // targetsn is required, so a value of 0 is still written under tag 3 instead of being skipped
    // the way optional defaults are.
    get { return _targetsn; }
    set { _targetsn = value; }
} private global::ProtoBuf.IExtension extensionObject; IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); } } }
