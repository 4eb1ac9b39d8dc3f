/*
 * Defines the protobuf-net response that carries an ip, port, phpname and szrc4 together with a
 * mode and a result code. id1, id2, mode and res are written every time. The other four fields are
 * written only when they differ from their defaults of empty string or 0. The constructor sets the
 * three strings to "", so a fresh object serializes without them.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace BELROREN
{
    [ProtoContract(Name = @"CS_PacketGetPhpSvrInfoRes")]
    [Serializable]
    public class CS_PacketGetPhpSvrInfoRes : IExtensible
    {
        private PacketID _id1;

        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { return this._id1; }
            set { this._id1 = value; }
        }

        private PacketID2 _id2;

        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { return this._id2; }
            set { this._id2 = value; }
        }

        private MEDIA_MODE _mode;

        [ProtoMember(3, IsRequired = true, Name = @"mode", DataFormat = DataFormat.TwosComplement)]
        public MEDIA_MODE mode
        {
            get { return this._mode; }
            set { this._mode = value; }
        }

        private ret_error_code _res;

        [ProtoMember(4, IsRequired = true, Name = @"res", DataFormat = DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { return this._res; }
            set { this._res = value; }
        }

        private string _ip;

        [ProtoMember(5, IsRequired = false, Name = @"ip", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string ip
        {
            get { return this._ip; }
            set { this._ip = value; }
        }

        private int _port;

        /// <summary>
        /// A port of 0 equals the default and is left out, so a reader cannot tell a zero port from
        /// a missing one. A port of 8080 takes a two-byte varint.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"port", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int port
        {
            get { return this._port; }
            set { this._port = value; }
        }

        private string _phpname;

        [ProtoMember(7, IsRequired = false, Name = @"phpname", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string phpname
        {
            get { return this._phpname; }
            set { this._phpname = value; }
        }

        private string _szrc4;

        [ProtoMember(8, IsRequired = false, Name = @"szrc4", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string szrc4
        {
            get { return this._szrc4; }
            set { this._szrc4 = value; }
        }

        private IExtension extensionObject;

        public CS_PacketGetPhpSvrInfoRes()
        {
            // These assignments match each string's DefaultValue(""), so the getters of a new
            // object return "" rather than null.
            this._ip = @"";
            this._phpname = @"";
            this._szrc4 = @"";
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // Undeclared fields read from the wire go into extensionObject and are written back on
            // re-serialization; the store is created only on demand.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
