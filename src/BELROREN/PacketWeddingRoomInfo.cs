/*
 * Defines a protobuf-net message with nineteen required fields, and every member can be redirected
 * to a replacement installed at run time. Each property getter and setter first checks a static
 * delegate for that accessor; when it is non-null, the call goes to that delegate along with this
 * instance's Lua state table, and the backing field is not touched. The constructor sets up that
 * state table once, through its own delegate, and all accessors share it afterwards. The
 * extension-object method follows the same pattern and otherwise hands the work to protobuf-net's
 * Extensible helper.
 */
namespace BELROREN
{
    using XLua;
    using System;
    using ProtoBuf;

    /// <summary>
    /// The contract name and every ProtoMember tag below fix the wire layout. Renumbering a tag or
    /// changing its data format stops this type from reading or writing messages that use the
    /// existing layout.
    /// </summary>
    [Serializable, ProtoContract(Name = @"PacketWeddingRoomInfo")]
    public class PacketWeddingRoomInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing fields hold values only while no replacement setter is installed. Once a
        /// setter delegate is set, assignments skip these fields entirely.
        /// </summary>
        private int _channelno;
        private int _roomno;
        private int _creatersn;
        private int _couplesn;
        private string _creaternick;
        private string _couplenick;
        /// <summary>
        /// Serialized as tag 7 with the default format, so protobuf-net writes it as a varint that
        /// is either 0 or 1.
        /// </summary>
        private bool _passwd;
        private int _maxaudience;
        /// <summary>
        /// A value read by the nowaudience getter comes from this field only when no getter
        /// delegate is installed. Nothing here ties it to maxaudience or checks it against that
        /// limit.
        /// </summary>
        private int _nowaudience;
        private int _createricon;
        private string _createrurl;
        private string _creatermd5;
        private int _coupleicon;
        private string _coupleurl;
        private string _couplemd5;
        private int _createrlevel;
        private int _couplelevel;
        private int _coupleid;
        /// <summary>
        /// This is the only unsigned field. A value of 4294967295 becomes a five-byte varint on the
        /// wire.
        /// </summary>
        private uint _startsec;
        /// <summary>
        /// Filled lazily by protobuf-net through the ref in GetExtensionObject. It stays null until
        /// an extension object is requested with createIfMissing set to true, or until protobuf-net
        /// itself needs one.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// The per-instance state passed as the first argument to every replacement delegate. It is
        /// set only in the constructor, and it stays null when no constructor delegate is
        /// installed.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;

        /// <summary>
        /// protobuf-net also builds instances through this parameterless constructor during
        /// deserialization, so the constructor delegate runs for those objects too.
        /// </summary>
        public PacketWeddingRoomInfo()
        {
            // This check happens only at construction. If a constructor delegate is installed
            // later, existing instances keep a null state table, and any accessor delegates
            // installed afterwards receive null for them.
            if (_c__Hotfix0_ctor != null)
            {
                // The state table is whatever the delegate returns for this new object. All later
                // replacement calls on this instance are handed this same table.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// IsRequired makes protobuf-net write the value even when it equals the default, so a
        /// channelno of 0 still produces a field on the wire. With TwosComplement, 300 is written
        /// as the two bytes 0xAC 0x02, while a negative value such as -1 takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"channelno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int channelno
        {
            get
            {
                // When a getter delegate is present, its result is returned as the property value,
                // and the backing field is never read.
                if (__Hotfix0_get_channelno != null) return __Hotfix0_get_channelno(__Hotfix_xluaStateTable);
                return _channelno;
            }

            set
            {
                // The setter follows the same rule as the getter. An installed delegate receives
                // the value, and the local field is skipped.
                if (__Hotfix0_set_channelno != null)
                {
                    __Hotfix0_set_channelno(__Hotfix_xluaStateTable, value);
                    // Returning here leaves _channelno holding its previous value. If the delegate
                    // is later cleared, the getter goes back to that older value.
                    return;
                }

                // This is the plain path, taken whenever no setter delegate is installed.
                _channelno = value;
            }
        }

        /// <summary>
        /// These delegates are static and null in the shown code, so by default every accessor uses
        /// its backing field. Assigning one of them changes behaviour for all instances at once.
        /// </summary>
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
        /// <summary>
        /// The same delegate type serves every int getter in the class, and a different one serves
        /// every int setter.
        /// </summary>
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_channelno = null;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_channelno = null;

        /// <summary>
        /// Tag 2 is another required int. It is dispatched in exactly the same way as channelno.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"roomno", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomno
        {
            get
            {
                if (__Hotfix0_get_roomno != null) return __Hotfix0_get_roomno(__Hotfix_xluaStateTable);
                return _roomno;
            }

            set
            {
                if (__Hotfix0_set_roomno != null)
                {
                    __Hotfix0_set_roomno(__Hotfix_xluaStateTable, value);
                    return;
                }

                _roomno = value;
            }
        }

        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_roomno = null;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_roomno = null;

        /// <summary>
        /// Tag 3 follows the same pattern, and the class places no constraint linking it to
        /// couplesn.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"creatersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int creatersn
        {
            get
            {
                if (__Hotfix0_get_creatersn != null) return __Hotfix0_get_creatersn(__Hotfix_xluaStateTable);
                return _creatersn;
            }

            set
            {
                if (__Hotfix0_set_creatersn != null)
                {
                    __Hotfix0_set_creatersn(__Hotfix_xluaStateTable, value);
                    return;
                }

                _creatersn = value;
            }
        }

        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_creatersn = null;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_creatersn = null;

        /// <summary>
        /// Tag 4 is a required int. Its accessors use the shared int getter and setter delegate
        /// types.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"couplesn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int couplesn
        {
            get
            {
                if (__Hotfix0_get_couplesn != null) return __Hotfix0_get_couplesn(__Hotfix_xluaStateTable);
                return _couplesn;
            }

            set
            {
                if (__Hotfix0_set_couplesn != null)
                {
                    __Hotfix0_set_couplesn(__Hotfix_xluaStateTable, value);
                    return;
                }

                _couplesn = value;
            }
        }

        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_couplesn = null;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_couplesn = null;

        /// <summary>
        /// Tag 5 is the first string field. Its strings travel as length-prefixed UTF-8, and its
        /// accessors use a separate pair of delegate types shared by all string properties.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"creaternick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string creaternick
        {
            get
            {
                if (__Hotfix0_get_creaternick != null) return __Hotfix0_get_creaternick(__Hotfix_xluaStateTable);
                return _creaternick;
            }

            set
            {
                if (__Hotfix0_set_creaternick != null)
                {
                    __Hotfix0_set_creaternick(__Hotfix_xluaStateTable, value);
                    return;
                }

                _creaternick = value;
            }
        }

        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_creaternick = null;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_creaternick = null;

        /// <summary>
        /// Tag 6 is a string handled exactly like creaternick.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"couplenick", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string couplenick
        {
            get
            {
                if (__Hotfix0_get_couplenick != null) return __Hotfix0_get_couplenick(__Hotfix_xluaStateTable);
                return _couplenick;
            }

            set
            {
                if (__Hotfix0_set_couplenick != null)
                {
                    __Hotfix0_set_couplenick(__Hotfix_xluaStateTable, value);
                    return;
                }

                _couplenick = value;
            }
        }

        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_couplenick = null;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_couplenick = null;

        /// <summary>
        /// The bool property has its own pair of delegate types, distinct from those used by the
        /// int and string properties.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"passwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool passwd
        {
            get
            {
                if (__Hotfix0_get_passwd != null) return __Hotfix0_get_passwd(__Hotfix_xluaStateTable);
                return _passwd;
            }

            set
            {
                if (__Hotfix0_set_passwd != null)
                {
                    __Hotfix0_set_passwd(__Hotfix_xluaStateTable, value);
                    return;
                }

                _passwd = value;
            }
        }

        private static __Gen_Hotfix_Delegate49 __Hotfix0_get_passwd = null;
        private static __Gen_Hotfix_Delegate50 __Hotfix0_set_passwd = null;

        /// <summary>
        /// Tag 8 is a required int. No check here stops it from being set below nowaudience.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"maxaudience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxaudience
        {
            get
            {
                if (__Hotfix0_get_maxaudience != null) return __Hotfix0_get_maxaudience(__Hotfix_xluaStateTable);
                return _maxaudience;
            }

            set
            {
                if (__Hotfix0_set_maxaudience != null)
                {
                    __Hotfix0_set_maxaudience(__Hotfix_xluaStateTable, value);
                    return;
                }

                _maxaudience = value;
            }
        }

        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_maxaudience = null;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_maxaudience = null;

        /// <summary>
        /// Tag 9 is a required int. Its value is stored and sent just as given, with no range
        /// check.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"nowaudience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int nowaudience
        {
            get
            {
                if (__Hotfix0_get_nowaudience != null) return __Hotfix0_get_nowaudience(__Hotfix_xluaStateTable);
                return _nowaudience;
            }

            set
            {
                if (__Hotfix0_set_nowaudience != null)
                {
                    __Hotfix0_set_nowaudience(__Hotfix_xluaStateTable, value);
                    return;
                }

                _nowaudience = value;
            }
        }

        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_nowaudience = null;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_nowaudience = null;

        /// <summary>
        /// Tag 10 is a required int, dispatched through the int delegate types.
        /// </summary>
        [ProtoMember(10, IsRequired = true, Name = @"createricon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int createricon
        {
            get
            {
                if (__Hotfix0_get_createricon != null) return __Hotfix0_get_createricon(__Hotfix_xluaStateTable);
                return _createricon;
            }

            set
            {
                if (__Hotfix0_set_createricon != null)
                {
                    __Hotfix0_set_createricon(__Hotfix_xluaStateTable, value);
                    return;
                }

                _createricon = value;
            }
        }

        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_createricon = null;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_createricon = null;

        /// <summary>
        /// Tag 11 is a string. Its value is stored and serialized as given, with no format check.
        /// </summary>
        [ProtoMember(11, IsRequired = true, Name = @"createrurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string createrurl
        {
            get
            {
                if (__Hotfix0_get_createrurl != null) return __Hotfix0_get_createrurl(__Hotfix_xluaStateTable);
                return _createrurl;
            }

            set
            {
                if (__Hotfix0_set_createrurl != null)
                {
                    __Hotfix0_set_createrurl(__Hotfix_xluaStateTable, value);
                    return;
                }

                _createrurl = value;
            }
        }

        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_createrurl = null;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_createrurl = null;

        /// <summary>
        /// Tag 12 is a string. This class never computes or verifies its content; it only stores
        /// and sends the value.
        /// </summary>
        [ProtoMember(12, IsRequired = true, Name = @"creatermd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string creatermd5
        {
            get
            {
                if (__Hotfix0_get_creatermd5 != null) return __Hotfix0_get_creatermd5(__Hotfix_xluaStateTable);
                return _creatermd5;
            }

            set
            {
                if (__Hotfix0_set_creatermd5 != null)
                {
                    __Hotfix0_set_creatermd5(__Hotfix_xluaStateTable, value);
                    return;
                }

                _creatermd5 = value;
            }
        }

        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_creatermd5 = null;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_creatermd5 = null;

        /// <summary>
        /// Tag 13 is the couple-side counterpart of tag 10, using the same int handling.
        /// </summary>
        [ProtoMember(13, IsRequired = true, Name = @"coupleicon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int coupleicon
        {
            get
            {
                if (__Hotfix0_get_coupleicon != null) return __Hotfix0_get_coupleicon(__Hotfix_xluaStateTable);
                return _coupleicon;
            }

            set
            {
                if (__Hotfix0_set_coupleicon != null)
                {
                    __Hotfix0_set_coupleicon(__Hotfix_xluaStateTable, value);
                    return;
                }

                _coupleicon = value;
            }
        }

        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_coupleicon = null;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_coupleicon = null;

        /// <summary>
        /// Tag 14 is a string handled like createrurl.
        /// </summary>
        [ProtoMember(14, IsRequired = true, Name = @"coupleurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string coupleurl
        {
            get
            {
                if (__Hotfix0_get_coupleurl != null) return __Hotfix0_get_coupleurl(__Hotfix_xluaStateTable);
                return _coupleurl;
            }

            set
            {
                if (__Hotfix0_set_coupleurl != null)
                {
                    __Hotfix0_set_coupleurl(__Hotfix_xluaStateTable, value);
                    return;
                }

                _coupleurl = value;
            }
        }

        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_coupleurl = null;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_coupleurl = null;

        /// <summary>
        /// Tag 15 is a string handled like creatermd5, only stored and passed along.
        /// </summary>
        [ProtoMember(15, IsRequired = true, Name = @"couplemd5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string couplemd5
        {
            get
            {
                if (__Hotfix0_get_couplemd5 != null) return __Hotfix0_get_couplemd5(__Hotfix_xluaStateTable);
                return _couplemd5;
            }

            set
            {
                if (__Hotfix0_set_couplemd5 != null)
                {
                    __Hotfix0_set_couplemd5(__Hotfix_xluaStateTable, value);
                    return;
                }

                _couplemd5 = value;
            }
        }

        private static __Gen_Hotfix_Delegate48 __Hotfix0_get_couplemd5 = null;
        private static __Gen_Hotfix_Delegate51 __Hotfix0_set_couplemd5 = null;

        /// <summary>
        /// Tag 16 is a required int. A level of 0 is still written to the wire because the field is
        /// marked required.
        /// </summary>
        [ProtoMember(16, IsRequired = true, Name = @"createrlevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int createrlevel
        {
            get
            {
                if (__Hotfix0_get_createrlevel != null) return __Hotfix0_get_createrlevel(__Hotfix_xluaStateTable);
                return _createrlevel;
            }

            set
            {
                if (__Hotfix0_set_createrlevel != null)
                {
                    __Hotfix0_set_createrlevel(__Hotfix_xluaStateTable, value);
                    return;
                }

                _createrlevel = value;
            }
        }

        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_createrlevel = null;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_createrlevel = null;

        /// <summary>
        /// Tag 17 is a required int that mirrors createrlevel.
        /// </summary>
        [ProtoMember(17, IsRequired = true, Name = @"couplelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int couplelevel
        {
            get
            {
                if (__Hotfix0_get_couplelevel != null) return __Hotfix0_get_couplelevel(__Hotfix_xluaStateTable);
                return _couplelevel;
            }

            set
            {
                if (__Hotfix0_set_couplelevel != null)
                {
                    __Hotfix0_set_couplelevel(__Hotfix_xluaStateTable, value);
                    return;
                }

                _couplelevel = value;
            }
        }

        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_couplelevel = null;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_couplelevel = null;

        /// <summary>
        /// Tag 18 is a required int. It is a separate field from couplesn, and neither value is
        /// derived from the other.
        /// </summary>
        [ProtoMember(18, IsRequired = true, Name = @"coupleid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int coupleid
        {
            get
            {
                if (__Hotfix0_get_coupleid != null) return __Hotfix0_get_coupleid(__Hotfix_xluaStateTable);
                return _coupleid;
            }

            set
            {
                if (__Hotfix0_set_coupleid != null)
                {
                    __Hotfix0_set_coupleid(__Hotfix_xluaStateTable, value);
                    return;
                }

                _coupleid = value;
            }
        }

        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_coupleid = null;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_coupleid = null;

        /// <summary>
        /// Tag 19 is a uint written as an unsigned varint despite the TwosComplement label. For
        /// example, 1000 becomes the bytes 0xE8 0x07.
        /// </summary>
        [ProtoMember(19, IsRequired = true, Name = @"startsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public uint startsec
        {
            get
            {
                if (__Hotfix0_get_startsec != null) return __Hotfix0_get_startsec(__Hotfix_xluaStateTable);
                return _startsec;
            }

            set
            {
                if (__Hotfix0_set_startsec != null)
                {
                    __Hotfix0_set_startsec(__Hotfix_xluaStateTable, value);
                    return;
                }

                _startsec = value;
            }
        }

        /// <summary>
        /// The getter and setter delegate types here are distinct from the int ones, because the
        /// uint property needs its own signatures.
        /// </summary>
        private static __Gen_Hotfix_Delegate251 __Hotfix0_get_startsec = null;
        private static __Gen_Hotfix_Delegate250 __Hotfix0_set_startsec = null;

        /// <summary>
        /// This is an explicit implementation of protobuf-net's IExtensible. protobuf-net calls it
        /// to keep fields it does not recognise, so reading and writing again can carry those
        /// unknown tags through.
        /// </summary>
        IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            // An installed delegate takes over completely and also receives the createIfMissing
            // flag. In that case the local extensionObject field is not used.
            if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            // Passing the field by ref lets the helper create the object and store it when
            // createIfMissing is true. With the flag false and nothing stored yet, the result is
            // null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        /// <summary>
        /// This field is null by default, like the other replacement hooks.
        /// </summary>
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
    }
}
