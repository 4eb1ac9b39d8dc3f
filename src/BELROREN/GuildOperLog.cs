/*
 * Maps a seven-field log record onto a protobuf-net message so it can be serialized and
 * deserialized by tag. Tags 1, 2, 3 and 7 are required and always written. Tags 4 to 6 are
 * optional and are left off the wire when they equal their defaults. Fields with tags this class
 * does not declare are kept in the extension object.
 */
namespace BELROREN
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GuildOperLog")]
    public class GuildOperLog : global::ProtoBuf.IExtensible
    {
        public GuildOperLog() {}
        
        private int _usersn;
        /// <summary>
        /// The tag number, not the property name, identifies the field on the wire, so renumbering
        /// it breaks reading data already written. TwosComplement writes a plain varint, so a
        /// negative value costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }
        private string _nick;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        private GUILD_OPER _oper;
        /// <summary>
        /// The enum goes out as its underlying integer. The backing field starts at the enum's zero
        /// value, and because the field is required that value is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"oper", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GUILD_OPER oper
        {
            get { return _oper; }
            set { _oper = value; }
        }
        private GUILDDUTY _duty = GUILDDUTY.GUILD_DUTY_NONE;
        /// <summary>
        /// The DefaultValue matches the field initializer. protobuf-net skips writing
        /// GUILD_DUTY_NONE, and a reader that finds the tag absent keeps that same initial value,
        /// so writer and reader agree.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"duty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GUILDDUTY.GUILD_DUTY_NONE)]
        public GUILDDUTY duty
        {
            get { return _duty; }
            set { _duty = value; }
        }
        private int _icon = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        private int _cash = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cash
        {
            get { return _cash; }
            set { _cash = value; }
        }
        private int _date;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int date
        {
            get { return _date; }
            set { _date = value; }
        }
        /// <summary>
        /// Stores fields with undeclared tags so they survive a read-then-write round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
