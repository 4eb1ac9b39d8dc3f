/*
 * Describes one entry of an int ID, two strings and a float time as a protobuf-net message. The
 * strings start empty and the numbers at zero, all equal to their declared defaults, so only
 * members holding other values are written.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace BELROREN
{
    #region DanceGuide (Message File)
    #region Classes

    [System.Serializable]
    [ProtoContract(Name = "DanceGuide")]
    public partial class DanceGuide : IExtensible
    {
        public DanceGuide()
        {
            _ext = string.Empty;
            _voice = string.Empty;
            OnCreate();
        }
        partial void OnCreate();

        private int _ID;
        /// <summary>
        /// TwosComplement writes ID as a plain varint: ID 5 becomes tag 0x08 then 0x05, two bytes
        /// in all, but a negative ID is sign-extended to 64 bits and takes ten bytes after the tag.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "ID", DataFormat = DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _ext;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = "ext", DataFormat = DataFormat.Default)]
        public string ext
        {
            get { return _ext; }
            set { _ext = value; }
        }

        private string _voice;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(3, IsRequired = false, Name = "voice", DataFormat = DataFormat.Default)]
        public string voice
        {
            get { return _voice; }
            set { _voice = value; }
        }

        private float _time;
        /// <summary>
        /// FixedSize stores time as four little-endian bytes after tag 0x25 (field 4, wire type 5);
        /// a time of 0 is skipped because it equals the default.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = "time", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float time
        {
            get { return _time; }
            set { _time = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


    }
    #endregion

    #endregion
}
