/*
 * Defines protobuf-net message contracts for three kinds of table row (star evaluations,
 * advertisements and baby tasks), plus two list wrappers that carry a whole table of
 * star-evaluation or advertisement rows as one message. Every constructor, property accessor and
 * GetExtensionObject first checks a static XLua hotfix delegate. When that delegate is set, the
 * call goes to it along with the per-instance LuaTable that the constructor hook returned.
 * Otherwise the private backing field is read or written directly. Because the hooks are static,
 * setting one reroutes that member on every instance of the class at once.
 */
using System;
using System.Collections.Generic;
using XLua;
namespace BELROREN
{
    /// <summary>
    /// One star-evaluation row, held as a protobuf-net message with fourteen properties numbered 1
    /// to 14. Each is marked IsRequired, so it is written even when it holds 0 or the first enum
    /// value. The wire identifies values by these numbers, not by property names, so renumbering or
    /// reusing a number breaks reading of data written with the old layout.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"StarEvaluate")]
    public class StarEvaluate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The backing fields are used by the accessors only while the matching static getter or
        /// setter hook is null. While a hook is installed they keep whatever was last stored before
        /// it.
        /// </summary>
        private int _id;
        private string _title;
        private int _bpm;
        /// <summary>
        /// Holds a GAMEMODE enum value, which protobuf-net writes as a varint of its underlying
        /// integer.
        /// </summary>
        private GAMEMODE _gamemode;
        private int _diff;
        private int _miss;
        private int _maxcombo;
        /// <summary>
        /// Holds a RANK_PANDING enum value, written by number in the same way as _gamemode.
        /// </summary>
        private RANK_PANDING _panding;
        private int _perfect;
        private int _showtime;
        private int _score;
        private string _explain1;
        private string _explain2;
        private string _explain3;
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true, for example
        /// when protobuf-net meets a field number this contract does not declare while reading.
        /// Extensible.GetExtensionObject then creates it through the ref argument.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Per-instance LuaTable passed as the first argument to every hook called on this object.
        /// It is assigned only in the constructor, so it stays null when no constructor hook
        /// existed at construction time. Hooks installed afterwards then receive null for such
        /// objects.
        /// </summary>
        private XLua.LuaTable __Gen_delegate_obj=null;
        /// <summary>
        /// Constructor hook shared by all StarEvaluate instances. Setting it affects only objects
        /// created after it is set, because it is checked only inside the constructor.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;

        /// <summary>
        /// Leaves every backing field at its default (0 for ints and enums, null for strings) and
        /// then runs the constructor hook if one is set. The hook gets the new object and returns
        /// the LuaTable that every later hook on this object receives.
        /// </summary>
        public StarEvaluate()
        {
            if (_c__Hotfix0_ctor!= null)
            {
                this.__Gen_delegate_obj = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Getter and setter hooks for id. Every int property in this file reuses delegate types 78
        /// and 99, and every string property reuses 48 and 51.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id=null;
        /// <summary>
        /// Field 1. TwosComplement writes the int as a plain varint, so a negative id takes ten
        /// bytes on the wire. Because the field is required, an id of 0 is still written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                // With a getter hook set, the result comes only from the hook and _id is not
                // consulted. For example, set id to 5 with no hooks, then install a getter
                // returning 7: id reads 7 while _id still holds 5.
                if (__Hotfix0_get_id != null)
                {
                    return __Hotfix0_get_id(this.__Gen_delegate_obj);
                }
                return this._id;
            }
            set
            {
                if (__Hotfix0_set_id != null)
                {
                    // A setter hook replaces the store entirely, and the return skips writing _id.
                    // If the hook is later cleared, the getter falls back to whatever _id held
                    // before the hook was installed.
                    __Hotfix0_set_id(this.__Gen_delegate_obj,value);
                    return;
                }
                this._id = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_title=null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_title=null;
        /// <summary>
        /// Field 2. For a string, DataFormat.Default means length-prefixed UTF-8 text.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get
            {
                if (__Hotfix0_get_title != null)
                {
                    return __Hotfix0_get_title(this.__Gen_delegate_obj);
                }
                return this._title;
            }
            set
            {
                if (__Hotfix0_set_title != null)
                {
                    __Hotfix0_set_title(this.__Gen_delegate_obj,value);
                    return;
                }
                this._title = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_bpm=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_bpm=null;
        /// <summary>
        /// Field 3, an int written as a varint like id. The setter does no range check, so zero or
        /// negative values are kept as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bpm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bpm
        {
            get
            {
                if (__Hotfix0_get_bpm != null)
                {
                    return __Hotfix0_get_bpm(this.__Gen_delegate_obj);
                }
                return this._bpm;
            }
            set
            {
                if (__Hotfix0_set_bpm != null)
                {
                    __Hotfix0_set_bpm(this.__Gen_delegate_obj,value);
                    return;
                }
                this._bpm = value;
            }
        }
        
        /// <summary>
        /// The gamemode hooks use their own delegate types because they carry a GAMEMODE rather
        /// than an int.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1015 __Hotfix0_get_gamemode=null;
        private static XLua.__Gen_Hotfix_Delegate1098 __Hotfix0_set_gamemode=null;
        /// <summary>
        /// Field 4. The enum is stored by numeric value, so renumbering GAMEMODE members changes
        /// the meaning of rows already serialized.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"gamemode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GAMEMODE gamemode
        {
            get
            {
                if (__Hotfix0_get_gamemode != null)
                {
                    return __Hotfix0_get_gamemode(this.__Gen_delegate_obj);
                }
                return this._gamemode;
            }
            set
            {
                if (__Hotfix0_set_gamemode != null)
                {
                    __Hotfix0_set_gamemode(this.__Gen_delegate_obj,value);
                    return;
                }
                this._gamemode = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_diff=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_diff=null;
        /// <summary>
        /// Field 5, an int varint. The accessor adds no validation; any int round-trips unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"diff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diff
        {
            get
            {
                if (__Hotfix0_get_diff != null)
                {
                    return __Hotfix0_get_diff(this.__Gen_delegate_obj);
                }
                return this._diff;
            }
            set
            {
                if (__Hotfix0_set_diff != null)
                {
                    __Hotfix0_set_diff(this.__Gen_delegate_obj,value);
                    return;
                }
                this._diff = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_miss=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_miss=null;
        /// <summary>
        /// Field 6. Neither this setter nor the maxcombo and perfect setters check one count
        /// against another; each value is stored independently.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"miss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int miss
        {
            get
            {
                if (__Hotfix0_get_miss != null)
                {
                    return __Hotfix0_get_miss(this.__Gen_delegate_obj);
                }
                return this._miss;
            }
            set
            {
                if (__Hotfix0_set_miss != null)
                {
                    __Hotfix0_set_miss(this.__Gen_delegate_obj,value);
                    return;
                }
                this._miss = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_maxcombo=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_maxcombo=null;
        /// <summary>
        /// Field 7, an int varint. It is stored as given with no comparison to miss or perfect.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"maxcombo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxcombo
        {
            get
            {
                if (__Hotfix0_get_maxcombo != null)
                {
                    return __Hotfix0_get_maxcombo(this.__Gen_delegate_obj);
                }
                return this._maxcombo;
            }
            set
            {
                if (__Hotfix0_set_maxcombo != null)
                {
                    __Hotfix0_set_maxcombo(this.__Gen_delegate_obj,value);
                    return;
                }
                this._maxcombo = value;
            }
        }
        
        /// <summary>
        /// The panding hooks use RANK_PANDING delegate types, separate from those used for int and
        /// GAMEMODE.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1102 __Hotfix0_get_panding=null;
        private static XLua.__Gen_Hotfix_Delegate1103 __Hotfix0_set_panding=null;
        /// <summary>
        /// Field 8, written by the enum's numeric value, so reordering RANK_PANDING members changes
        /// what stored data means.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"panding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public RANK_PANDING panding
        {
            get
            {
                if (__Hotfix0_get_panding != null)
                {
                    return __Hotfix0_get_panding(this.__Gen_delegate_obj);
                }
                return this._panding;
            }
            set
            {
                if (__Hotfix0_set_panding != null)
                {
                    __Hotfix0_set_panding(this.__Gen_delegate_obj,value);
                    return;
                }
                this._panding = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_perfect=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_perfect=null;
        /// <summary>
        /// Field 9, an int varint. The getter returns whatever was last stored, or the hook's
        /// result when the getter hook is set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"perfect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int perfect
        {
            get
            {
                if (__Hotfix0_get_perfect != null)
                {
                    return __Hotfix0_get_perfect(this.__Gen_delegate_obj);
                }
                return this._perfect;
            }
            set
            {
                if (__Hotfix0_set_perfect != null)
                {
                    __Hotfix0_set_perfect(this.__Gen_delegate_obj,value);
                    return;
                }
                this._perfect = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_showtime=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_showtime=null;
        /// <summary>
        /// Field 10, an int varint with no unit or range enforced by this accessor.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"showtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int showtime
        {
            get
            {
                if (__Hotfix0_get_showtime != null)
                {
                    return __Hotfix0_get_showtime(this.__Gen_delegate_obj);
                }
                return this._showtime;
            }
            set
            {
                if (__Hotfix0_set_showtime != null)
                {
                    __Hotfix0_set_showtime(this.__Gen_delegate_obj,value);
                    return;
                }
                this._showtime = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_score=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_score=null;
        /// <summary>
        /// Field 11, an int varint. A negative score is written in ten bytes, like any negative
        /// TwosComplement int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get
            {
                if (__Hotfix0_get_score != null)
                {
                    return __Hotfix0_get_score(this.__Gen_delegate_obj);
                }
                return this._score;
            }
            set
            {
                if (__Hotfix0_set_score != null)
                {
                    __Hotfix0_set_score(this.__Gen_delegate_obj,value);
                    return;
                }
                this._score = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_explain1=null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_explain1=null;
        /// <summary>
        /// Fields 12 to 14 are three independent strings, each written as length-prefixed UTF-8.
        /// Setting one never touches the others.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"explain1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string explain1
        {
            get
            {
                if (__Hotfix0_get_explain1 != null)
                {
                    return __Hotfix0_get_explain1(this.__Gen_delegate_obj);
                }
                return this._explain1;
            }
            set
            {
                if (__Hotfix0_set_explain1 != null)
                {
                    __Hotfix0_set_explain1(this.__Gen_delegate_obj,value);
                    return;
                }
                this._explain1 = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_explain2=null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_explain2=null;
        /// <summary>
        /// Field 13. It follows the same hook-or-field rule as explain1, using its own static hook
        /// pair.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"explain2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string explain2
        {
            get
            {
                if (__Hotfix0_get_explain2 != null)
                {
                    return __Hotfix0_get_explain2(this.__Gen_delegate_obj);
                }
                return this._explain2;
            }
            set
            {
                if (__Hotfix0_set_explain2 != null)
                {
                    __Hotfix0_set_explain2(this.__Gen_delegate_obj,value);
                    return;
                }
                this._explain2 = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_explain3=null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_explain3=null;
        /// <summary>
        /// Field 14, the last member of this contract. A new field must take an unused number, such
        /// as 15 or above.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"explain3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string explain3
        {
            get
            {
                if (__Hotfix0_get_explain3 != null)
                {
                    return __Hotfix0_get_explain3(this.__Gen_delegate_obj);
                }
                return this._explain3;
            }
            set
            {
                if (__Hotfix0_set_explain3 != null)
                {
                    __Hotfix0_set_explain3(this.__Gen_delegate_obj,value);
                    return;
                }
                this._explain3 = value;
            }
        }
       
        /// <summary>
        /// Hook for GetExtensionObject. The same delegate type 1072 is used for this method in
        /// every class in this file.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        /// <summary>
        /// Explicit interface implementation, so it can only be called through an IExtensible
        /// reference. protobuf-net uses it to hold fields it does not recognise, so they survive a
        /// read-then-write round trip.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                // When the hook is set, extensionObject is left untouched and the hook alone
                // decides what to return and whether to create anything.
                return __Hotfix0_GetExtensionObject(this.__Gen_delegate_obj, createIfMissing);
            }
            // Returns the existing extension, or creates one into extensionObject when it is null
            // and createIfMissing is true. With createIfMissing false and nothing stored, the
            // result is null.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wrapper message holding a list of StarEvaluate rows as field 1, so a whole table can be read
    /// or written in one message.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"XlsStarEvaluate")]
    public class XlsStarEvaluate : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly, so the list reference is fixed per instance. Rows are added, removed or
        /// replaced inside this one list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StarEvaluate> _datas;
        private global::ProtoBuf.IExtension extensionObject;

        private XLua.LuaTable __Gen_delegate_obj=null;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;

        public XlsStarEvaluate()
        {
            // The list is created before the constructor hook runs, so a hook that reads datas
            // finds an empty list rather than null.
            this._datas = new global::System.Collections.Generic.List<StarEvaluate>();
            if (_c__Hotfix0_ctor!= null)
            {
                this.__Gen_delegate_obj = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Only a getter hook exists because datas has no setter.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1676 __Hotfix0_get_datas=null;
        /// <summary>
        /// Repeated field 1, not required. Each row is written as a nested message in list order,
        /// and an empty list writes nothing. protobuf-net fills a get-only list by adding to the
        /// list the getter returns. Reading 3 rows into an object that already holds 2 leaves 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StarEvaluate> datas
        {
            get
            {
                if (__Hotfix0_get_datas != null)
                {
                    // While this hook is set, callers and protobuf-net both work on the list the
                    // hook returns, and _datas is bypassed.
                    return __Hotfix0_get_datas(this.__Gen_delegate_obj);
                }
                return this._datas;
            }
        }
       
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Gen_delegate_obj, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Advertisement row with two required members: an int id as field 1 and an advertisement
    /// string as field 2.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"Advertisement")]
    public class Advertisement : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing fields, used only while the matching hooks are null.
        /// </summary>
        private int _id;
        private string _advertisement;
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Per-instance LuaTable for this object's hooks. It is null unless a constructor hook
        /// existed when the object was built.
        /// </summary>
        private XLua.LuaTable __Gen_delegate_obj=null;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;

        /// <summary>
        /// Starts with id 0 and a null advertisement string unless the constructor hook changes
        /// them.
        /// </summary>
        public Advertisement()
        {
            if (_c__Hotfix0_ctor!= null)
            {
                this.__Gen_delegate_obj = _c__Hotfix0_ctor(this);
            }
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id=null;
        /// <summary>
        /// Field 1, an int varint that is written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                if (__Hotfix0_get_id != null)
                {
                    return __Hotfix0_get_id(this.__Gen_delegate_obj);
                }
                return this._id;
            }
            set
            {
                if (__Hotfix0_set_id != null)
                {
                    __Hotfix0_set_id(this.__Gen_delegate_obj,value);
                    return;
                }
                this._id = value;
            }
        }
        
        /// <summary>
        /// Hooks for advertisement, using the shared string delegate types.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_advertisement=null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_advertisement=null;
        /// <summary>
        /// Field 2, length-prefixed UTF-8 text. The setter applies no length or content check.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"advertisement", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string advertisement
        {
            get
            {
                if (__Hotfix0_get_advertisement != null)
                {
                    return __Hotfix0_get_advertisement(this.__Gen_delegate_obj);
                }
                return this._advertisement;
            }
            set
            {
                if (__Hotfix0_set_advertisement != null)
                {
                    // The setter hook consumes the value, and _advertisement keeps its previous
                    // contents.
                    __Hotfix0_set_advertisement(this.__Gen_delegate_obj,value);
                    return;
                }
                this._advertisement = value;
            }
        }
       
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        /// <summary>
        /// Same lookup as in the other classes. protobuf-net reaches it through IExtensible to keep
        /// unknown fields of an Advertisement message.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Gen_delegate_obj, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wrapper message carrying a list of Advertisement rows as field 1, so a whole advertisement
    /// table travels as one message.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"XlsAdvertisement")]
    public class XlsAdvertisement : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly list created once per instance. Its contents change in place, and the reference
        /// never changes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Advertisement> _datas;
        private global::ProtoBuf.IExtension extensionObject;

        private XLua.LuaTable __Gen_delegate_obj=null;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;

        public XlsAdvertisement()
        {
            // Created before the constructor hook so the hook never sees a null list.
            this._datas = new global::System.Collections.Generic.List<Advertisement>();
            if (_c__Hotfix0_ctor!= null)
            {
                this.__Gen_delegate_obj = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Getter hook for datas, using delegate type 1677 because its list holds Advertisement
        /// rather than StarEvaluate.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1677 __Hotfix0_get_datas=null;
        /// <summary>
        /// Repeated, optional field 1. Rows read from a stream are appended to the list the getter
        /// returns, and existing entries are kept.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"datas", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Advertisement> datas
        {
            get
            {
                if (__Hotfix0_get_datas != null)
                {
                    return __Hotfix0_get_datas(this.__Gen_delegate_obj);
                }
                return this._datas;
            }
        }
       
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Gen_delegate_obj, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Baby task row with seventeen members. Fields 1 to 16 are required and written even when 0.
    /// Field 17, star, is optional with a default of 1.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"BabyTaskInfo")]
    public class BabyTaskInfo : global::ProtoBuf.IExtensible
    {
        private int _id;
        private string _name;
        private int _group;
        private int _babylevel;
        private int _tasktimesec;
        /// <summary>
        /// Field 6 is a string stored independently of the int tasktimesec in field 5. Changing one
        /// never updates the other.
        /// </summary>
        private string _time;
        private int _feed;
        private int _happy;
        private int _activity;
        private int _exp;
        /// <summary>
        /// Three item code and count pairs occupy fields 11 to 16. Each value is stored alone, with
        /// no check that a count is positive or that its code is set.
        /// </summary>
        private int _itemcode1;
        private int _itemcnt1;
        private int _itemcode2;
        private int _itemcnt2;
        private int _itemcode3;
        private int _itemcnt3;
        /// <summary>
        /// Starts at 1 from the constructor to match the DefaultValue(1) declared on star.
        /// </summary>
        private int _star;
        private global::ProtoBuf.IExtension extensionObject;

        private XLua.LuaTable __Gen_delegate_obj=null;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor=null;

        /// <summary>
        /// Sets _star before the constructor hook runs, so the hook and any reader see 1 rather
        /// than 0. All other fields start at 0 or null.
        /// </summary>
        public BabyTaskInfo()
        {
            // Must match DefaultValue(1). protobuf-net leaves an absent optional field at its
            // constructed value. If this line were dropped, a message without field 17 would read
            // as star 0 while the writer had meant 1.
            this._star = 1;
            if (_c__Hotfix0_ctor!= null)
            {
                this.__Gen_delegate_obj = _c__Hotfix0_ctor(this);
            }
        }

        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_id=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_id=null;
        /// <summary>
        /// Field 1, an int varint, required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                if (__Hotfix0_get_id != null)
                {
                    return __Hotfix0_get_id(this.__Gen_delegate_obj);
                }
                return this._id;
            }
            set
            {
                if (__Hotfix0_set_id != null)
                {
                    __Hotfix0_set_id(this.__Gen_delegate_obj,value);
                    return;
                }
                this._id = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_name=null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_name=null;
        /// <summary>
        /// Field 2, length-prefixed UTF-8 text.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get
            {
                if (__Hotfix0_get_name != null)
                {
                    return __Hotfix0_get_name(this.__Gen_delegate_obj);
                }
                return this._name;
            }
            set
            {
                if (__Hotfix0_set_name != null)
                {
                    __Hotfix0_set_name(this.__Gen_delegate_obj,value);
                    return;
                }
                this._name = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_group=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_group=null;
        /// <summary>
        /// Field 3, an int varint. The value is not checked against any list of groups.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int group
        {
            get
            {
                if (__Hotfix0_get_group != null)
                {
                    return __Hotfix0_get_group(this.__Gen_delegate_obj);
                }
                return this._group;
            }
            set
            {
                if (__Hotfix0_set_group != null)
                {
                    __Hotfix0_set_group(this.__Gen_delegate_obj,value);
                    return;
                }
                this._group = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_babylevel=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_babylevel=null;
        /// <summary>
        /// Field 4, an int varint stored as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"babylevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int babylevel
        {
            get
            {
                if (__Hotfix0_get_babylevel != null)
                {
                    return __Hotfix0_get_babylevel(this.__Gen_delegate_obj);
                }
                return this._babylevel;
            }
            set
            {
                if (__Hotfix0_set_babylevel != null)
                {
                    __Hotfix0_set_babylevel(this.__Gen_delegate_obj,value);
                    return;
                }
                this._babylevel = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_tasktimesec=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_tasktimesec=null;
        /// <summary>
        /// Field 5, an int varint, independent of the string in field 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"tasktimesec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int tasktimesec
        {
            get
            {
                if (__Hotfix0_get_tasktimesec != null)
                {
                    return __Hotfix0_get_tasktimesec(this.__Gen_delegate_obj);
                }
                return this._tasktimesec;
            }
            set
            {
                if (__Hotfix0_set_tasktimesec != null)
                {
                    __Hotfix0_set_tasktimesec(this.__Gen_delegate_obj,value);
                    return;
                }
                this._tasktimesec = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_time=null;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_time=null;
        /// <summary>
        /// Field 6, a required string written as length-prefixed UTF-8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string time
        {
            get
            {
                if (__Hotfix0_get_time != null)
                {
                    return __Hotfix0_get_time(this.__Gen_delegate_obj);
                }
                return this._time;
            }
            set
            {
                if (__Hotfix0_set_time != null)
                {
                    __Hotfix0_set_time(this.__Gen_delegate_obj,value);
                    return;
                }
                this._time = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_feed=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_feed=null;
        /// <summary>
        /// Fields 7 to 10 (feed, happy, activity, exp) are plain ints stored independently.
        /// Negative values are written in ten bytes each.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"feed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int feed
        {
            get
            {
                if (__Hotfix0_get_feed != null)
                {
                    return __Hotfix0_get_feed(this.__Gen_delegate_obj);
                }
                return this._feed;
            }
            set
            {
                if (__Hotfix0_set_feed != null)
                {
                    __Hotfix0_set_feed(this.__Gen_delegate_obj,value);
                    return;
                }
                this._feed = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_happy=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_happy=null;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"happy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int happy
        {
            get
            {
                if (__Hotfix0_get_happy != null)
                {
                    return __Hotfix0_get_happy(this.__Gen_delegate_obj);
                }
                return this._happy;
            }
            set
            {
                if (__Hotfix0_set_happy != null)
                {
                    __Hotfix0_set_happy(this.__Gen_delegate_obj,value);
                    return;
                }
                this._happy = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_activity=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_activity=null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int activity
        {
            get
            {
                if (__Hotfix0_get_activity != null)
                {
                    return __Hotfix0_get_activity(this.__Gen_delegate_obj);
                }
                return this._activity;
            }
            set
            {
                if (__Hotfix0_set_activity != null)
                {
                    __Hotfix0_set_activity(this.__Gen_delegate_obj,value);
                    return;
                }
                this._activity = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_exp=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_exp=null;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get
            {
                if (__Hotfix0_get_exp != null)
                {
                    return __Hotfix0_get_exp(this.__Gen_delegate_obj);
                }
                return this._exp;
            }
            set
            {
                if (__Hotfix0_set_exp != null)
                {
                    __Hotfix0_set_exp(this.__Gen_delegate_obj,value);
                    return;
                }
                this._exp = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode1=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode1=null;
        /// <summary>
        /// Field 11. It pairs with itemcnt1 only by naming; the code never links them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"itemcode1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode1
        {
            get
            {
                if (__Hotfix0_get_itemcode1 != null)
                {
                    return __Hotfix0_get_itemcode1(this.__Gen_delegate_obj);
                }
                return this._itemcode1;
            }
            set
            {
                if (__Hotfix0_set_itemcode1 != null)
                {
                    __Hotfix0_set_itemcode1(this.__Gen_delegate_obj,value);
                    return;
                }
                this._itemcode1 = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt1=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt1=null;
        /// <summary>
        /// Field 12. It is written even when 0 because it is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"itemcnt1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt1
        {
            get
            {
                if (__Hotfix0_get_itemcnt1 != null)
                {
                    return __Hotfix0_get_itemcnt1(this.__Gen_delegate_obj);
                }
                return this._itemcnt1;
            }
            set
            {
                if (__Hotfix0_set_itemcnt1 != null)
                {
                    __Hotfix0_set_itemcnt1(this.__Gen_delegate_obj,value);
                    return;
                }
                this._itemcnt1 = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode2=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode2=null;
        /// <summary>
        /// Field 13, the second item code, stored as an int varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"itemcode2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode2
        {
            get
            {
                if (__Hotfix0_get_itemcode2 != null)
                {
                    return __Hotfix0_get_itemcode2(this.__Gen_delegate_obj);
                }
                return this._itemcode2;
            }
            set
            {
                if (__Hotfix0_set_itemcode2 != null)
                {
                    __Hotfix0_set_itemcode2(this.__Gen_delegate_obj,value);
                    return;
                }
                this._itemcode2 = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt2=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt2=null;
        /// <summary>
        /// Field 14, the count for the second item, an int varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"itemcnt2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt2
        {
            get
            {
                if (__Hotfix0_get_itemcnt2 != null)
                {
                    return __Hotfix0_get_itemcnt2(this.__Gen_delegate_obj);
                }
                return this._itemcnt2;
            }
            set
            {
                if (__Hotfix0_set_itemcnt2 != null)
                {
                    __Hotfix0_set_itemcnt2(this.__Gen_delegate_obj,value);
                    return;
                }
                this._itemcnt2 = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcode3=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcode3=null;
        /// <summary>
        /// Field 15, the third item code.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"itemcode3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcode3
        {
            get
            {
                if (__Hotfix0_get_itemcode3 != null)
                {
                    return __Hotfix0_get_itemcode3(this.__Gen_delegate_obj);
                }
                return this._itemcode3;
            }
            set
            {
                if (__Hotfix0_set_itemcode3 != null)
                {
                    __Hotfix0_set_itemcode3(this.__Gen_delegate_obj,value);
                    return;
                }
                this._itemcode3 = value;
            }
        }
        
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_itemcnt3=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_itemcnt3=null;
        /// <summary>
        /// Field 16, the last required member of this contract.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"itemcnt3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemcnt3
        {
            get
            {
                if (__Hotfix0_get_itemcnt3 != null)
                {
                    return __Hotfix0_get_itemcnt3(this.__Gen_delegate_obj);
                }
                return this._itemcnt3;
            }
            set
            {
                if (__Hotfix0_set_itemcnt3 != null)
                {
                    __Hotfix0_set_itemcnt3(this.__Gen_delegate_obj,value);
                    return;
                }
                this._itemcnt3 = value;
            }
        }
        
        /// <summary>
        /// Hooks for star. When the getter hook is set, the value comes from the hook, not from the
        /// constructed default of 1.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_star=null;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_star=null;
        /// <summary>
        /// Optional with DefaultValue(1), so protobuf-net omits star when writing if it equals 1.
        /// For example, star 3 is written as field 17, star 1 is not, and a reader of the second
        /// message gets 1 from the constructor.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(1)]
        public int star
        {
            get
            {
                if (__Hotfix0_get_star != null)
                {
                    return __Hotfix0_get_star(this.__Gen_delegate_obj);
                }
                return this._star;
            }
            set
            {
                if (__Hotfix0_set_star != null)
                {
                    __Hotfix0_set_star(this.__Gen_delegate_obj,value);
                    return;
                }
                // Storing 1 here means the next serialization leaves field 17 out of the message.
                this._star = value;
            }
        }
       
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject = null;
        /// <summary>
        /// Same hook-or-Extensible lookup as in the other contracts. It keeps unknown fields of a
        /// BabyTaskInfo message across a round trip.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Gen_delegate_obj, createIfMissing);
            }
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
