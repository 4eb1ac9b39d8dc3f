/*
 * Describes a claw table for protobuf-net. ClawInfo is one row with four required integers and one
 * optional flag. XlsClawInfo carries the rows as repeated field 1, so the whole table is
 * serialized at once. Wire fields that neither contract knows are kept in each object's extension
 * store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
    [Serializable, ProtoContract(Name = @"ClawInfo")]
    public partial class ClawInfo : IExtensible
    {
        private int _id;
        /// <summary>
        /// Fields 1 to 4 are marked required, so every serialization writes them, including zero
        /// values.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _item_id;
        [ProtoMember(2, IsRequired = true, Name = @"item_id", DataFormat = DataFormat.TwosComplement)]
        public int item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }
        private int _refresh;
        [ProtoMember(3, IsRequired = true, Name = @"refresh", DataFormat = DataFormat.TwosComplement)]
        public int refresh
        {
            get { return _refresh; }
            set { _refresh = value; }
        }
        private int _downchance;
        [ProtoMember(4, IsRequired = true, Name = @"downchance", DataFormat = DataFormat.TwosComplement)]
        public int downchance
        {
            get { return _downchance; }
            set { _downchance = value; }
        }
        /// <summary>
        /// show is the only optional member of the row. Because its DefaultValue is false, it is
        /// left off the wire when false, and a reader that finds no field 5 keeps this
        /// initializer's false.
        /// </summary>
        private bool _show = default(bool);
        [DefaultValue(default(bool))]
        [ProtoMember(5, IsRequired = false, Name = @"show", DataFormat = DataFormat.Default)]
        public bool show
        {
            get { return _show; }
            set { _show = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// The extension store is created lazily, and only when a caller passes createIfMissing as
        /// true.
        /// </summary>
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoContract(Name = @"XlsClawInfo")]
    public partial class XlsClawInfo : IExtensible
    {
        /// <summary>
        /// Rows land here in wire order. Deserializing into an instance that already holds rows
        /// merges into this list, adding to the rows instead of replacing them.
        /// </summary>
        private readonly List<ClawInfo> _datas = new List<ClawInfo>();
        [ProtoMember(1, Name = @"datas", DataFormat = DataFormat.Default)]
        public List<ClawInfo> datas
        {
            get { return _datas; }
        }
        private ProtoBuf.IExtension extensionObject;
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
