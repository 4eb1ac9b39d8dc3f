/*
 * Holds a client-side chat record as a protobuf-net message: a list of user summaries and a list
 * of chat entries, each a nested message type, with a nested enum for the channel. Serializing
 * writes every UserSimpleInfo under tag 1 and every ChatInfo under tag 2, and deserializing adds
 * decoded items into the same readonly lists. Nothing in these classes ties a chat entry's sender
 * or receiver number to an entry in the user list, so any lookup between them is left to callers.
 * Each of the three message classes keeps unknown fields in its own extension store.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [ProtoContract(Name="ClientChatLog")]
    [Serializable]
    public class ClientChatLog : IExtensible
    {
        /// <summary>
        /// Both lists are created here and never replaced, so they are non-null from construction.
        /// Merging a stream into an instance that already holds items adds to them rather than
        /// clearing them.
        /// </summary>
        private readonly List<UserSimpleInfo> _userInfoList = new List<UserSimpleInfo>();
        /// <summary>
        /// Entries keep the order in which they were added, and serialization writes them in that
        /// order.
        /// </summary>
        private readonly List<ChatInfo> _chatInfoList = new List<ChatInfo>();
        private IExtension extensionObject;

        [ProtoMember(1, Name="userInfoList", DataFormat=DataFormat.Default)]
        public List<ClientChatLog.UserSimpleInfo> userInfoList
        {
            get
            {
                return this._userInfoList;
            }
        }

        [ProtoMember(2, Name="chatInfoList", DataFormat=DataFormat.Default)]
        public List<ClientChatLog.ChatInfo> chatInfoList
        {
            get
            {
                return this._chatInfoList;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// Declaration order differs from the numeric values. The wire carries the number, so World
        /// is 0, Private 1, Guild 2, Room 3 and Area 4. Renaming a member stays compatible only
        /// while its value stays the same.
        /// </summary>
        [ProtoContract(Name="ChatChannel")]
        public enum ChatChannel
        {
            [ProtoEnum(Name="World", Value=0)]
            World = 0,
            [ProtoEnum(Name="Area", Value=4)]
            Area = 4,
            [ProtoEnum(Name="Guild", Value=2)]
            Guild = 2,
            [ProtoEnum(Name="Private", Value=1)]
            Private = 1,
            [ProtoEnum(Name="Room", Value=3)]
            Room = 3
        }

        /// <summary>
        /// One chat message. Tags 1 to 8 are required and always written; only type at tag 9 is
        /// optional.
        /// </summary>
        [ProtoContract(Name="ChatInfo")]
        [Serializable]
        public class ChatInfo : IExtensible
        {
            private int _idx;
            private int _sendusersn;
            private int _recvusersn;
            private int _pencode;
            private int _bgcode;
            private string _content;
            /// <summary>
            /// Stored as the enum but encoded as its numeric value at tag 7.
            /// </summary>
            private ClientChatLog.ChatChannel _channel;
            /// <summary>
            /// Because read is required, it is written even when it is 0.
            /// </summary>
            private int _read;
            private int _type;
            private IExtension extensionObject;

            [ProtoMember(8, IsRequired=true, Name="read", DataFormat=DataFormat.TwosComplement)]
            public int read
            {
                get
                {
                    return this._read;
                }
                set
                {
                    this._read = value;
                }
            }

            /// <summary>
            /// Optional with a default of 0: a type of 0 is left out when writing, and a missing
            /// field reads back as 0, so 0 and absent cannot be told apart. A type of 5 costs two
            /// bytes.
            /// </summary>
            [DefaultValue(0), ProtoMember(9, IsRequired=false, Name="type", DataFormat=DataFormat.TwosComplement)]
            public int type
            {
                get
                {
                    return this._type;
                }
                set
                {
                    this._type = value;
                }
            }

            [ProtoMember(1, IsRequired=true, Name="idx", DataFormat=DataFormat.TwosComplement)]
            public int idx
            {
                get
                {
                    return this._idx;
                }
                set
                {
                    this._idx = value;
                }
            }

            [ProtoMember(2, IsRequired=true, Name="sendusersn", DataFormat=DataFormat.TwosComplement)]
            public int sendusersn
            {
                get
                {
                    return this._sendusersn;
                }
                set
                {
                    this._sendusersn = value;
                }
            }

            [ProtoMember(3, IsRequired=true, Name="recvusersn", DataFormat=DataFormat.TwosComplement)]
            public int recvusersn
            {
                get
                {
                    return this._recvusersn;
                }
                set
                {
                    this._recvusersn = value;
                }
            }

            [ProtoMember(4, IsRequired=true, Name="pencode", DataFormat=DataFormat.TwosComplement)]
            public int pencode
            {
                get
                {
                    return this._pencode;
                }
                set
                {
                    this._pencode = value;
                }
            }

            [ProtoMember(5, IsRequired=true, Name="bgcode", DataFormat=DataFormat.TwosComplement)]
            public int bgcode
            {
                get
                {
                    return this._bgcode;
                }
                set
                {
                    this._bgcode = value;
                }
            }

            /// <summary>
            /// Written as length-prefixed UTF-8; a five-character ASCII message takes one key byte,
            /// one length byte and five data bytes.
            /// </summary>
            [ProtoMember(6, IsRequired=true, Name="content", DataFormat=DataFormat.Default)]
            public string content
            {
                get
                {
                    return this._content;
                }
                set
                {
                    this._content = value;
                }
            }

            [ProtoMember(7, IsRequired=true, Name="channel", DataFormat=DataFormat.TwosComplement)]
            public ClientChatLog.ChatChannel channel
            {
                get
                {
                    return this._channel;
                }
                set
                {
                    this._channel = value;
                }
            }

            /// <summary>
            /// Each nested class keeps its own store, so unknown fields inside a chat entry stay
            /// with that entry.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }

        /// <summary>
        /// Summary of one user for the chat log. Every field except viplevel is required, and the
        /// two icon strings are separate required entries at tags 6 and 7.
        /// </summary>
        [Serializable]
        [ProtoContract(Name="UserSimpleInfo")]
        public class UserSimpleInfo : IExtensible
        {
            private int _usersn;
            private string _name;
            /// <summary>
            /// Encoded at tag 3 as a varint of the enum's numeric value.
            /// </summary>
            private GENDER _gender;
            private int _level;
            private int _icon;
            private string _iconurl;
            private string _iconurlmd5;
            private int _viplevel;
            private IExtension extensionObject;

            /// <summary>
            /// Being required, the name is written even when empty, as a key byte and a zero length
            /// byte.
            /// </summary>
            [ProtoMember(2, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
            public string name
            {
                get
                {
                    return this._name;
                }
                set
                {
                    this._name = value;
                }
            }

            [ProtoMember(4, IsRequired=true, Name="level", DataFormat=DataFormat.TwosComplement)]
            public int level
            {
                get
                {
                    return this._level;
                }
                set
                {
                    this._level = value;
                }
            }

            [ProtoMember(5, IsRequired=true, Name="icon", DataFormat=DataFormat.TwosComplement)]
            public int icon
            {
                get
                {
                    return this._icon;
                }
                set
                {
                    this._icon = value;
                }
            }

            [ProtoMember(6, IsRequired=true, Name="iconurl", DataFormat=DataFormat.Default)]
            public string iconurl
            {
                get
                {
                    return this._iconurl;
                }
                set
                {
                    this._iconurl = value;
                }
            }

            [ProtoMember(7, IsRequired=true, Name="iconurlmd5", DataFormat=DataFormat.Default)]
            public string iconurlmd5
            {
                get
                {
                    return this._iconurlmd5;
                }
                set
                {
                    this._iconurlmd5 = value;
                }
            }

            /// <summary>
            /// Follows the same rule as ChatInfo.type: a viplevel of 0 is left out of the output
            /// and restored as 0 on read.
            /// </summary>
            [ProtoMember(8, IsRequired=false, Name="viplevel", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int viplevel
            {
                get
                {
                    return this._viplevel;
                }
                set
                {
                    this._viplevel = value;
                }
            }

            /// <summary>
            /// Tag 1 although declared last; field numbers, not property order, fix the layout.
            /// </summary>
            [ProtoMember(1, IsRequired=true, Name="usersn", DataFormat=DataFormat.TwosComplement)]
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

            [ProtoMember(3, IsRequired=true, Name="gender", DataFormat=DataFormat.TwosComplement)]
            public GENDER gender
            {
                get
                {
                    return this._gender;
                }
                set
                {
                    this._gender = value;
                }
            }

            /// <summary>
            /// The extension field is passed by reference so the helper can create it and store it
            /// here on first use.
            /// </summary>
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            {
                return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
            }
        }
    }
}
