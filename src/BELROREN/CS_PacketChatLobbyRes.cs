/*
 * Defines the protobuf-net wire contract for a lobby chat response. Tags 1 to 3 (packet
 * identifiers and a result code) are required and always written. Tags 4 to 17 carry optional
 * sender details, the chat text, two styling codes and timing or level values. Each optional
 * member pairs a DefaultValue attribute with a matching field initializer: protobuf-net omits a
 * value equal to its DefaultValue, and a reader that finds the tag absent keeps the initializer.
 * The two must stay equal for values to read back unchanged. Unknown tags go to a lazily created
 * extension object.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChatLobbyRes")]
    public class CS_PacketChatLobbyRes : global::ProtoBuf.IExtensible
    {
        public CS_PacketChatLobbyRes() {}
        
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
          get { return _id1; }
          set { _id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
          get { return _id2; }
          set { _id2 = value; }
        }
        private ret_error_code _res;
        /// <summary>
        /// Required, so the result code is serialized even when it is the enum's zero member, and a
        /// reader can rely on it being present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
          get { return _res; }
          set { _res = value; }
        }
        private int _sourcesn;
        /// <summary>
        /// A sourcesn of 0 equals the declared default and is never written, so a receiver cannot
        /// tell a zero value from a message that left the field out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"sourcesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int sourcesn
        {
          get { return _sourcesn; }
          set { _sourcesn = value; }
        }
        /// <summary>
        /// The string.Empty initializer matches DefaultValue(""), so an empty nickname is omitted
        /// on send and reads back as empty rather than null.
        /// </summary>
        private string _sourcenick = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sourcenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sourcenick
        {
          get { return _sourcenick; }
          set { _sourcenick = value; }
        }
        /// <summary>
        /// Because GENDER_MALE is both initializer and DefaultValue, a male sender's gender tag is
        /// omitted and the receiver falls back to the same member.
        /// </summary>
        private GENDER _gender = GENDER.GENDER_MALE;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GENDER.GENDER_MALE)]
        public GENDER gender
        {
          get { return _gender; }
          set { _gender = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
          get { return _level; }
          set { _level = value; }
        }
        private int _icon;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon
        {
          get { return _icon; }
          set { _icon = value; }
        }
        private string _url = string.Empty;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string url
        {
          get { return _url; }
          set { _url = value; }
        }
        private string _urlmd5 = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"urlmd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string urlmd5
        {
          get { return _urlmd5; }
          set { _urlmd5 = value; }
        }
        private string _content = string.Empty;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
          get { return _content; }
          set { _content = value; }
        }
        /// <summary>
        /// Example: the sender leaves pencode at 10001, so tag 12 is not written, and the
        /// receiver's new instance starts at 10001, giving the same value. If this initializer were
        /// changed to 0 while the attribute still said 10001, a sent 10001 would be skipped and
        /// read back as 0.
        /// </summary>
        private int _pencode = 10001;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"pencode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(10001)]
        public int pencode
        {
          get { return _pencode; }
          set { _pencode = value; }
        }
        /// <summary>
        /// Follows the same rule as pencode. An omitted tag 13 reads back as 20001, so the
        /// initializer and the attribute must change together.
        /// </summary>
        private int _bgcode = 20001;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"bgcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(20001)]
        public int bgcode
        {
          get { return _bgcode; }
          set { _bgcode = value; }
        }
        private int _viplevel;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int viplevel
        {
          get { return _viplevel; }
          set { _viplevel = value; }
        }
        private int _type;
        /// <summary>
        /// Unlike the request's required type, this one is optional. A type of 0 is not sent and
        /// reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
          get { return _type; }
          set { _type = value; }
        }
        private int _remainsec;
        /// <summary>
        /// Like the other optional int fields, it defaults to 0, so a zero remaining count travels
        /// as an absent tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int remainsec
        {
          get { return _remainsec; }
          set { _remainsec = value; }
        }
        private int _needlevel;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"needlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int needlevel
        {
          get { return _needlevel; }
          set { _needlevel = value; }
        }

    #region IExtensible
        /// <summary>
        /// Explicit IExtensible member used by protobuf-net to stash fields whose tags are not
        /// declared above. It passes createIfMissing through to the shared helper, which allocates
        /// the store only when needed.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion

		/// <summary>
		/// Stays null until the serializer asks for it with createIfMissing set, so messages
		/// without unknown tags carry no extension store.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
  }
}
