/*
 * Defines a protobuf-net message describing one item as 26 numbered fields of integers, enums,
 * strings and flags, which the serializer reads and writes by tag number. Required fields are
 * always written. Optional fields carry default values, so an absent field reads back as an empty
 * string, zero or false. Unknown fields met while reading are kept in a private extension object
 * rather than dropped, so a record can round-trip data this class does not declare.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace BELROREN
{

    /// <summary>
    /// The contract name and each member's tag number define the wire format, not the C# property
    /// names. Renumbering a member makes older serialized data decode into the wrong property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemDetail")]
    public class ItemDetail : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Required, so it is written on every serialize even when zero. TwosComplement stores the
        /// int as a plain varint, so a negative value such as -1 costs ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode { get; set; }

        /// <summary>
        /// The initializer matches the DefaultValue, so a record lacking tag 2 leaves name as an
        /// empty string rather than null. An empty name is omitted when writing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name { get; set; } = "";

        /// <summary>
        /// Enums are encoded as their underlying integer values, so renumbering BIGTYPE members
        /// changes what already stored data means.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"bigtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.BIGTYPE bigtype { get; set; }

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"smalltype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.SMALLTYPE smalltype { get; set; }

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"lovers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lovers { get; set; }

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"swim", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int swim { get; set; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"minlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int minlevel { get; set; }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"modelid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string modelid { get; set; } = "";

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int charm { get; set; }

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"active_open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int active_open { get; set; }

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.GENDER gender { get; set; }

        /// <summary>
        /// Optional with a default of false, so it is written only when true. Compare delete at tag
        /// 13, which is required and written even when false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"high_heeled_shoes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool high_heeled_shoes { get; set; }

        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"delete", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool delete { get; set; }

        /// <summary>
        /// Like the other required fields, numtype is serialized even when it holds its enum's zero
        /// value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"numtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::BELROREN.NUMTYPE numtype { get; set; }

        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"binding", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string binding { get; set; } = "";

        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"halo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string halo { get; set; } = "";

        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effect { get; set; } = "";

        /// <summary>
        /// This and the optional ints after it default to 0, which is skipped when writing and
        /// restored as 0 when the tag is absent. A stored 0 and a missing field therefore look the
        /// same after reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"effect_item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int effect_item { get; set; }

        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"fly", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool fly { get; set; }

        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int value { get; set; }

        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int value2 { get; set; }

        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"value3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int value3 { get; set; }

        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int quality { get; set; }

        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"tips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string tips { get; set; } = "";

        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"usetips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string usetips { get; set; } = "";

        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int group { get; set; }

        /// <summary>
        /// Holds wire fields this contract does not declare, so they survive a read-then-write
        /// cycle. It stays null until the serializer or a caller asks for it to be created.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible implementation that delegates to Extensible.GetExtensionObject. The
        /// extension store is created only when createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
