/*
 * Defines paired protobuf-net request and response messages for grow task info, grow task get,
 * star info and fragment exchange. Every message starts with the required fields id1 and id2 at
 * tags 1 and 2, typed PacketID and PacketID2, before its own payload tags. The get and exchange
 * responses repeat their request's taskid or itemcode at the same tag 3 and add a required res of
 * type ret_error_code at tag 4. Each class implements IExtensible through a private extension
 * object, so a decode followed by a re-encode keeps fields whose tags the class does not declare.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace BELROREN
{
    /// <summary>
    /// Request with no payload beyond the two header ids, so its encoding is only tags 1 and 2.
    /// </summary>
    [ProtoContract(Name="CS_PacketGrowTaskInfoReq")]
    [Serializable]
    public class CS_PacketGrowTaskInfoReq : IExtensible
    {
        /// <summary>
        /// Backing field for tag 1; an unset value is the enum's zero default.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// IsRequired makes protobuf-net write this value even when it equals the default, so tag 1
        /// is always present in the output; TwosComplement writes it as a plain varint, where a
        /// negative value costs ten bytes.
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
        /// <summary>
        /// Tag 2, encoded the same way as id1 and also always written.
        /// </summary>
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
        /// Created only when protobuf-net asks with createIfMissing true, typically when decoding
        /// meets an unknown tag; until then it stays null.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it is reached only through an IExtensible
        /// reference; Extensible.GetExtensionObject fills the field by ref on first demand and
        /// otherwise returns what is already stored.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="CS_PacketGrowTaskInfoRes")]
    [Serializable]
    public class CS_PacketGrowTaskInfoRes : IExtensible
    {
        /// <summary>
        /// Header fields identical in meaning and tags to the request's.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// The lists are readonly and created with the instance; protobuf-net appends decoded
        /// elements to the existing list through the getter, so there is no setter and the lists
        /// are never null.
        /// </summary>
        private readonly List<int> _taskid = new List<int>();
        /// <summary>
        /// Nothing here ties the length or order of process to taskid; any pairing by index depends
        /// on the code that fills both lists.
        /// </summary>
        private readonly List<int> _process = new List<int>();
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
        /// Repeated field without IsPacked, so each element is written as its own tag 3 entry; an
        /// empty list writes nothing, and decoding into a reused instance adds to whatever the list
        /// already holds.
        /// </summary>
        [ProtoMember(3, Name="taskid", DataFormat=DataFormat.TwosComplement)]
        public List<int> taskid
        {
            get
            {
                return this._taskid;
            }
        }
        /// <summary>
        /// Tag 4, encoded like taskid; an empty list and a missing field decode the same way.
        /// </summary>
        [ProtoMember(4, Name="process", DataFormat=DataFormat.TwosComplement)]
        public List<int> process
        {
            get
            {
                return this._process;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request carrying one task identifier after the header.
    /// </summary>
    [ProtoContract(Name="CS_PacketGrowTaskGetReq")]
    [Serializable]
    public class CS_PacketGrowTaskGetReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Stays 0 unless set.
        /// </summary>
        private int _taskid;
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
        /// Required, so a taskid of 0 is still written at tag 3 rather than omitted.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="taskid", DataFormat=DataFormat.TwosComplement)]
        public int taskid
        {
            get
            {
                return this._taskid;
            }
            set
            {
                this._taskid = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Response that repeats the task identifier and adds a result code.
    /// </summary>
    [ProtoContract(Name="CS_PacketGrowTaskGetRes")]
    [Serializable]
    public class CS_PacketGrowTaskGetRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _taskid;
        /// <summary>
        /// Zero default until set.
        /// </summary>
        private ret_error_code _res;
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
        /// Same tag number and encoding as the request's taskid, so the value copies across
        /// unchanged on the wire.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="taskid", DataFormat=DataFormat.TwosComplement)]
        public int taskid
        {
            get
            {
                return this._taskid;
            }
            set
            {
                this._taskid = value;
            }
        }
        /// <summary>
        /// Required result at tag 4; the enum's zero value is still serialized, so a reader always
        /// finds the field.
        /// </summary>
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
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same fields and tags as CS_PacketGrowTaskInfoReq, so the two decode interchangeably; only
    /// the id1 and id2 values set on them can set them apart.
    /// </summary>
    [ProtoContract(Name="CS_PacketStarInfoReq")]
    [Serializable]
    public class CS_PacketStarInfoReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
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
        /// Same lazily created extension storage as the other messages.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [ProtoContract(Name="CS_PacketStarInfoRes")]
    [Serializable]
    public class CS_PacketStarInfoRes : IExtensible
    {
        /// <summary>
        /// Header ids at tags 1 and 2 as elsewhere.
        /// </summary>
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// StarInfo elements are embedded messages; DataFormat.Default writes each as a
        /// length-delimited sub-message under tag 3, one entry per element.
        /// </summary>
        private readonly List<StarInfo> _starinfo = new List<StarInfo>();
        /// <summary>
        /// Plain integers at tag 4, unpacked like the grow task lists.
        /// </summary>
        private readonly List<int> _gotstarrewardid = new List<int>();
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
        /// No IsRequired and no setter: an empty list is simply absent from the output, and
        /// decoding appends to the list created with the instance.
        /// </summary>
        [ProtoMember(3, Name="starinfo", DataFormat=DataFormat.Default)]
        public List<StarInfo> starinfo
        {
            get
            {
                return this._starinfo;
            }
        }
        /// <summary>
        /// Nothing in this class links entries here to entries in starinfo.
        /// </summary>
        [ProtoMember(4, Name="gotstarrewardid", DataFormat=DataFormat.TwosComplement)]
        public List<int> gotstarrewardid
        {
            get
            {
                return this._gotstarrewardid;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Request naming one item code after the header.
    /// </summary>
    [ProtoContract(Name="CS_PacketFragExchangeReq")]
    [Serializable]
    public class CS_PacketFragExchangeReq : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Stays 0 unless set.
        /// </summary>
        private int _itemcode;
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
        /// Required, so even an itemcode of 0 is written at tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="itemcode", DataFormat=DataFormat.TwosComplement)]
        public int itemcode
        {
            get
            {
                return this._itemcode;
            }
            set
            {
                this._itemcode = value;
            }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Response repeating the item code and adding a result code, mirroring CS_PacketGrowTaskGetRes
    /// with itemcode in place of taskid.
    /// </summary>
    [ProtoContract(Name="CS_PacketFragExchangeRes")]
    [Serializable]
    public class CS_PacketFragExchangeRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _itemcode;
        private ret_error_code _res;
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
        /// Same tag and encoding as the request's itemcode.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="itemcode", DataFormat=DataFormat.TwosComplement)]
        public int itemcode
        {
            get
            {
                return this._itemcode;
            }
            set
            {
                this._itemcode = value;
            }
        }
        /// <summary>
        /// Required result at tag 4, always written even when it holds the enum's zero value.
        /// </summary>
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
        /// <summary>
        /// Keeps unknown tags, as in every message here.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
