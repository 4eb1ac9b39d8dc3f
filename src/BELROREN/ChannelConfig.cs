/*
 * Holds seven string settings for a channel as a protobuf-net message, each property mapped to a
 * fixed wire field number from 1 to 7. The constructor sets every string to string.Empty, which
 * equals each member's declared default. A fresh instance therefore serializes to zero bytes, and
 * fields absent from incoming data read back as empty. Unrecognised fields met while reading are
 * kept in the extension object so they are written out again.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace BELROREN
{
    #region ChannelConfig (Message File)
    #region Classes

    [System.Serializable]
    [ProtoContract(Name = "ChannelConfig")]
    public partial class ChannelConfig : IExtensible
    {
        public ChannelConfig()
        {
            _channelName = string.Empty;
            _sdk = string.Empty;
            _platform = string.Empty;
            _source = string.Empty;
            _bundleID = string.Empty;
            _gonggaoFolder = string.Empty;
            _productName = string.Empty;
            // OnCreate runs last, after the defaults are set, so a partial-class body that
            // implements it can overwrite them; with no implementing body the call does nothing.
            OnCreate();
        }
        partial void OnCreate();

        private string _channelName;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = "channelName", DataFormat = DataFormat.Default)]
        public string channelName
        {
            get { return _channelName; }
            set { _channelName = value; }
        }

        private string _sdk;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = "sdk", DataFormat = DataFormat.Default)]
        public string sdk
        {
            get { return _sdk; }
            set { _sdk = value; }
        }

        private string _platform;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = "platform", DataFormat = DataFormat.Default)]
        public string platform
        {
            get { return _platform; }
            set { _platform = value; }
        }

        private string _source;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = "source", DataFormat = DataFormat.Default)]
        public string source
        {
            get { return _source; }
            set { _source = value; }
        }

        private string _bundleID;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = "bundleID", DataFormat = DataFormat.Default)]
        public string bundleID
        {
            get { return _bundleID; }
            set { _bundleID = value; }
        }

        private string _gonggaoFolder;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(6, IsRequired = false, Name = "gonggaoFolder", DataFormat = DataFormat.Default)]
        public string gonggaoFolder
        {
            get { return _gonggaoFolder; }
            set { _gonggaoFolder = value; }
        }

        private string _productName;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(7, IsRequired = false, Name = "productName", DataFormat = DataFormat.Default)]
        public string productName
        {
            get { return _productName; }
            set { _productName = value; }
        }

        /// <summary>
        /// Starts null; GetExtensionObject creates the backing store only when createIfMissing is
        /// true, which protobuf-net requests when it must hold unknown fields.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


    }
    #endregion

    #endregion
}
