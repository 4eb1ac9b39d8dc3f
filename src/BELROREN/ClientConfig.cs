/*
 * Carries one id and value string pair as a protobuf-net message with fields 1 and 2. Both start
 * as string.Empty, matching the declared default, so unset members are left out of the output and
 * missing ones read back as empty.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace BELROREN
{
    #region ClientConfig (Message File)
    #region Classes

    [System.Serializable]
    [ProtoContract(Name = "ClientConfig")]
    public partial class ClientConfig : IExtensible
    {
        public ClientConfig()
        {
            _id = string.Empty;
            _value = string.Empty;
            OnCreate();
        }
        partial void OnCreate();

        private string _id;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _value;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = "value", DataFormat = DataFormat.Default)]
        public string value
        {
            get { return _value; }
            set { _value = value; }
        }

        /// <summary>
        /// Unrecognised fields read from incoming data are held here, so that writing the object
        /// again keeps them.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


    }
    #endregion

    #endregion
}
