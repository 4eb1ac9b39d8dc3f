/*
 * Declares two protobuf-net message contracts that are read and written as binary Protocol
 * Buffers. PacketUpdateInfo is a flat set of optional int and bool values under field numbers 4 to
 * 26. ShopBatch holds two repeated int lists. Both are pure data holders, and protobuf-net reaches
 * their public properties through the ProtoMember tags, so the tag numbers, not the property
 * names, fix the wire layout. Each class also implements IExtensible and keeps a private extension
 * object, so fields it does not know survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// Every property is optional and declares a DefaultValue of zero or false, so protobuf-net
    /// leaves out any member that holds that value when writing. A member absent from incoming data
    /// keeps whatever value the instance already had, which is zero for a new instance. A receiver
    /// therefore cannot tell an explicit zero from a member that was never sent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PacketUpdateInfo")]
    public class PacketUpdateInfo : IExtensible
    {
        private int _gcash;
        private int _mcash;
        private int _level;
        private int _exp;
        private int _charmlevel;
        private int _charmexp;
        private int _popularlevel;
        private int _popularexp;
        private int _consumelevel;
        private int _consumeexp;
        private int _tili;
        private int _tilinextsec;
        private int _lottery;
        private bool _acceptbill;
        private bool _acceptconfess;
        private int _viplevel;
        private int _dcash;
        private int _closelevel;
        private int _wcash;
        private int _gameround;
        private int _roomtopcode;
        private int _roomtopsec;
        private int _defaultskin;

        /// <summary>
        /// A tag identifies the field on the wire. Changing one breaks compatibility with peers
        /// that use the old number, and a new member needs a number not used elsewhere in this
        /// class. TwosComplement writes the int as a plain varint: a small non-negative value such
        /// as 100 takes one byte, while any negative value is sign-extended and takes ten bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name = @"gcash", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int gcash
        {
            get
            {
                return _gcash;
            }
            set
            {
                _gcash = value;
            }
        }

        [ProtoMember(5, IsRequired = false, Name = @"mcash", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int mcash
        {
            get
            {
                return _mcash;
            }
            set
            {
                _mcash = value;
            }
        }

        [ProtoMember(6, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get
            {
                return _level;
            }
            set
            {
                _level = value;
            }
        }

        [ProtoMember(7, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get
            {
                return _exp;
            }
            set
            {
                _exp = value;
            }
        }

        [ProtoMember(8, IsRequired = false, Name = @"charmlevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int charmlevel
        {
            get
            {
                return _charmlevel;
            }
            set
            {
                _charmlevel = value;
            }
        }

        [ProtoMember(9, IsRequired = false, Name = @"charmexp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int charmexp
        {
            get
            {
                return _charmexp;
            }
            set
            {
                _charmexp = value;
            }
        }

        [ProtoMember(10, IsRequired = false, Name = @"popularlevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int popularlevel
        {
            get
            {
                return _popularlevel;
            }
            set
            {
                _popularlevel = value;
            }
        }

        [ProtoMember(11, IsRequired = false, Name = @"popularexp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int popularexp
        {
            get
            {
                return _popularexp;
            }
            set
            {
                _popularexp = value;
            }
        }

        [ProtoMember(12, IsRequired = false, Name = @"consumelevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int consumelevel
        {
            get
            {
                return _consumelevel;
            }
            set
            {
                _consumelevel = value;
            }
        }

        [ProtoMember(13, IsRequired = false, Name = @"consumeexp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int consumeexp
        {
            get
            {
                return _consumeexp;
            }
            set
            {
                _consumeexp = value;
            }
        }

        [ProtoMember(14, IsRequired = false, Name = @"tili", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int tili
        {
            get
            {
                return _tili;
            }
            set
            {
                _tili = value;
            }
        }

        [ProtoMember(15, IsRequired = false, Name = @"tilinextsec", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int tilinextsec
        {
            get
            {
                return _tilinextsec;
            }
            set
            {
                _tilinextsec = value;
            }
        }

        /// <summary>
        /// From tag 16 onward the field key, the tag shifted left three bits plus the wire type,
        /// exceeds 127. Each such member costs two key bytes instead of one; for example, tag 16
        /// with the varint wire type gives key 128.
        /// </summary>
        [ProtoMember(16, IsRequired = false, Name = @"lottery", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int lottery
        {
            get
            {
                return _lottery;
            }
            set
            {
                _lottery = value;
            }
        }

        /// <summary>
        /// Booleans use DataFormat.Default, which writes a varint of 0 or 1. Because the declared
        /// default is false, only true is ever put on the wire.
        /// </summary>
        [ProtoMember(17, IsRequired = false, Name = @"acceptbill", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool acceptbill
        {
            get
            {
                return _acceptbill;
            }
            set
            {
                _acceptbill = value;
            }
        }

        [ProtoMember(18, IsRequired = false, Name = @"acceptconfess", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(default(bool))]
        public bool acceptconfess
        {
            get
            {
                return _acceptconfess;
            }
            set
            {
                _acceptconfess = value;
            }
        }

        [ProtoMember(19, IsRequired = false, Name = @"viplevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int viplevel
        {
            get
            {
                return _viplevel;
            }
            set
            {
                _viplevel = value;
            }
        }

        [ProtoMember(20, IsRequired = false, Name = @"dcash", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int dcash
        {
            get
            {
                return _dcash;
            }
            set
            {
                _dcash = value;
            }
        }

        [ProtoMember(21, IsRequired = false, Name = @"closelevel", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int closelevel
        {
            get
            {
                return _closelevel;
            }
            set
            {
                _closelevel = value;
            }
        }

        [ProtoMember(22, IsRequired = false, Name = @"wcash", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int wcash
        {
            get
            {
                return _wcash;
            }
            set
            {
                _wcash = value;
            }
        }

        [ProtoMember(23, IsRequired = false, Name = @"gameround", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int gameround
        {
            get
            {
                return _gameround;
            }
            set
            {
                _gameround = value;
            }
        }

        [ProtoMember(24, IsRequired = false, Name = @"roomtopcode", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int roomtopcode
        {
            get
            {
                return _roomtopcode;
            }
            set
            {
                _roomtopcode = value;
            }
        }

        [ProtoMember(25, IsRequired = false, Name = @"roomtopsec", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int roomtopsec
        {
            get
            {
                return _roomtopsec;
            }
            set
            {
                _roomtopsec = value;
            }
        }

        [ProtoMember(26, IsRequired = false, Name = @"defaultskin", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int defaultskin
        {
            get
            {
                return _defaultskin;
            }
            set
            {
                _defaultskin = value;
            }
        }

        /// <summary>
        /// Holds field data that protobuf-net reads but cannot map to any ProtoMember here, such as
        /// a tag this contract lacks. It stays null until an unknown field arrives or an extension
        /// is requested with createIfMissing set. Its contents are written back when the object is
        /// serialized again.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// The explicit interface implementation keeps this hook visible only through IExtensible.
        /// It delegates to protobuf-net's Extensible helper, which receives the field by reference
        /// so it can create and store the extension lazily.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The two lists are independent repeated fields. Nothing here keeps shopid and buycnt the same
    /// length or ties an entry in one to the same index in the other, so any pairing must be kept
    /// by the code that fills and reads them.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ShopBatch")]
    public class ShopBatch : IExtensible
    {
        /// <summary>
        /// The list is readonly and exposed without a setter, so protobuf-net fills it by adding to
        /// this existing instance. Deserializing into an object that already holds items appends to
        /// them rather than replacing them. Callers change the contents and cannot swap the list.
        /// </summary>
        private readonly List<int> _shopid = new List<int>();

        /// <summary>
        /// Without IsPacked, each element is written as its own tagged varint, so three ids cost
        /// three keys plus three values. An empty list writes nothing and reads back as empty.
        /// </summary>
        [ProtoMember(1, Name = @"shopid", DataFormat = DataFormat.TwosComplement)]
        public List<int> shopid
        {
            get
            {
                return _shopid;
            }
        }

        /// <summary>
        /// Behaves like shopid: it is readonly and gains items on each read, and its length is
        /// never checked against shopid.
        /// </summary>
        private readonly List<int> _buycnt = new List<int>();

        [ProtoMember(2, Name = @"buycnt", DataFormat = DataFormat.TwosComplement)]
        public List<int> buycnt
        {
            get
            {
                return _buycnt;
            }
        }

        private IExtension extensionObject;

        /// <summary>
        /// Works the same way as the hook in PacketUpdateInfo, but stores its data in this class's
        /// own extensionObject field.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
