/*
 * Defines the protobuf-net wire contract for a guild chat request: two packet identifiers, the
 * message text and an integer type, tagged 1 to 4. All four are marked required, and fields with
 * unknown tags are kept in a lazily created extension object so they survive a read-then-write
 * round trip.
 */
using System;
using ProtoBuf;

namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CS_PacketChatGuildReq")]
    public class CS_PacketChatGuildReq : global::ProtoBuf.IExtensible
    {
        public CS_PacketChatGuildReq() {}
        
        private PacketID _id1;
        /// <summary>
        /// IsRequired makes protobuf-net write this tag even when the value is the enum's zero
        /// member, and TwosComplement stores it as a plain varint, so a negative value costs ten
        /// bytes on the wire.
        /// </summary>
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
        private string _content;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
          get { return _content; }
          set { _content = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
          get { return _type; }
          set { _type = value; }
        }

    #region IExtensible
        /// <summary>
        /// Implemented explicitly, so it is reached only through an IExtensible reference; the
        /// shared helper creates the store on demand when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion

		private ProtoBuf.IExtension extensionObject;
  }
}
