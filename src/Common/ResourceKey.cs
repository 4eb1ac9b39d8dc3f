/*
 * A protobuf-net message with two optional strings, name (field 1) and key (field 2), both
 * starting as empty strings. It implements IExtensible so fields it does not know, met while
 * reading, are kept in an extension object.
 */
using System;
using ProtoBuf;
namespace Common
{
    [global::ProtoBuf.ProtoContract(Name = @"ResourceKey")]
    [Serializable]
    public class ResourceKey : global::ProtoBuf.IExtensible
    {

        private string _name = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// The DefaultValue("") attribute matches the initializer, so protobuf-net treats an empty
        /// key as the default and does not write it.
        /// </summary>
        private string _key = "";

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string key
        {
            get { return _key; }
            set { _key = value; }
        }
        /// <summary>
        /// Starts null; Extensible.GetExtensionObject fills it through the ref argument on demand
        /// when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
