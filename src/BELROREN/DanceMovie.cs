/*
 * Describes a movie step as a protobuf-net message of twelve fields numbered 1 to 12: six strings,
 * four floats and two ints. The constructor sets each string to string.Empty, and the floats and
 * ints start at zero. These match every member's declared default, so an untouched instance writes
 * no bytes and any field missing from input keeps its starting value. Unrecognised fields are
 * retained through the extension object.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace BELROREN
{
    #region DanceMovie (Message File)
    #region Classes

    [System.Serializable]
    [ProtoContract(Name = "DanceMovie")]
    public partial class DanceMovie : IExtensible
    {
        public DanceMovie()
        {
            _mode = string.Empty;
            _uiname = string.Empty;
            _movetrace = string.Empty;
            _ext = string.Empty;
            _size = string.Empty;
            _voice = string.Empty;
            OnCreate();
        }
        partial void OnCreate();

        private string _mode;
        /// <summary>
        /// Each ProtoMember number is the field's identity in the binary format: renaming the
        /// property leaves stored data readable, but changing a number breaks it.
        /// </summary>
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(1, IsRequired = false, Name = "mode", DataFormat = DataFormat.Default)]
        public string mode
        {
            get { return _mode; }
            set { _mode = value; }
        }

        private float _time;
        /// <summary>
        /// Field 2 is written as tag 0x15 (2 shifted left three bits, plus wire type 5) followed by
        /// four bytes; setting time to 1.5 gives 0x15 00 00 C0 3F.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "time", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float time
        {
            get { return _time; }
            set { _time = value; }
        }

        private float _timelen;
        [global::System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(3, IsRequired = false, Name = "timelen", DataFormat = DataFormat.FixedSize)]
        public float timelen
        {
            get { return _timelen; }
            set { _timelen = value; }
        }

        private string _uiname;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = "uiname", DataFormat = DataFormat.Default)]
        public string uiname
        {
            get { return _uiname; }
            set { _uiname = value; }
        }

        private string _movetrace;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = "movetrace", DataFormat = DataFormat.Default)]
        public string movetrace
        {
            get { return _movetrace; }
            set { _movetrace = value; }
        }

        private float _movetime;
        [ProtoMember(6, IsRequired = false, Name = "movetime", DataFormat = DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float movetime
        {
            get { return _movetime; }
            set { _movetime = value; }
        }

        private int _type;
        /// <summary>
        /// The int fields use varints: type 3 is written as 0x38 0x03, while -1 would take ten
        /// bytes after the tag.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _ext;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(8, IsRequired = false, Name = "ext", DataFormat = DataFormat.Default)]
        public string ext
        {
            get { return _ext; }
            set { _ext = value; }
        }

        private string _size;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(9, IsRequired = false, Name = "size", DataFormat = DataFormat.Default)]
        public string size
        {
            get { return _size; }
            set { _size = value; }
        }

        private float _speed;
        /// <summary>
        /// speed shares the four-byte float layout; a value of exactly 0 equals the default and is
        /// omitted, so a reader cannot tell 0 from absent.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(10, IsRequired = false, Name = "speed", DataFormat = DataFormat.FixedSize)]
        public float speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        private string _voice;
        [global::System.ComponentModel.DefaultValue("")]
        [ProtoMember(11, IsRequired = false, Name = "voice", DataFormat = DataFormat.Default)]
        public string voice
        {
            get { return _voice; }
            set { _voice = value; }
        }

        private int _close;
        /// <summary>
        /// Field 12 still fits a one-byte tag, 0x60; numbers above 15 need two tag bytes, so
        /// renumbering past 15 grows each message that carries the field.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoMember(12, IsRequired = false, Name = "close", DataFormat = DataFormat.TwosComplement)]
        public int close
        {
            get { return _close; }
            set { _close = value; }
        }

        /// <summary>
        /// Stays null until protobuf-net calls GetExtensionObject with createIfMissing true, which
        /// it does when reading a field number this class does not declare.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }


    }
    #endregion

    #endregion
}
