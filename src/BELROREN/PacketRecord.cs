/*
 * Holds one player's result record as a protobuf-net message for binary exchange. It has 58
 * numbered fields: scalar ints and bools, two enum values, floats, and three integer lists.
 * protobuf-net finds each field through its ProtoMember tag, reads it through the property getter,
 * and writes it back through the setter. The list properties have no setter, so they are filled
 * through their getters. The constructor has to run before any read or write, so that nick starts
 * empty and the three lists exist. Field tags the class does not declare are kept in
 * extensionObject and are not dropped.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

namespace BELROREN
{
    /// <summary>
    /// Serializable and ProtoContract both mark the class for serialization, but the binary layout
    /// comes only from the ProtoMember tag numbers. Renaming a property does not change the wire
    /// format. Reusing or changing a tag number breaks compatibility with data already written
    /// under the old tag.
    /// </summary>
    [System.Serializable]
    [ProtoBuf.ProtoContract(Name=@"PacketRecord")]
    public class PacketRecord : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Sets up the reference-type fields whose declarations have no initializer. protobuf-net
        /// creates the object and then applies the fields that are present in the data, so these
        /// values are what absent fields keep.
        /// </summary>
        public PacketRecord() 
        {
            // Starting at "" matches DefaultValue("") on nick. An empty nick is treated as the
            // default and is left out when writing, and a message without tag 3 reads back as ""
            // rather than null.
            _nick = "";
            // giftid, itemcode and itemcnt are readonly and have getter-only properties. Creating
            // them here is the only way they exist; without it, deserialization has nowhere to add
            // items.
            _giftid = new List<int>();
            _itemcode = new List<int>();
            _itemcnt = new List<int>();
        }      

        /// <summary>
        /// Each scalar field repeats one pattern. The initializer must equal the DefaultValue on
        /// its ProtoMember, because a value equal to DefaultValue is skipped on write and an absent
        /// tag leaves the initializer in place.
        /// </summary>
        private int _slot = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint. The key for tag 1 as a varint is
        /// (1&lt;&lt;3)|0 = 8, so it takes one byte. A negative value such as -1 is sign-extended
        /// to 64 bits and costs ten bytes on the wire.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int slot
        {
            get { return _slot; }
            set { _slot = value; }
        }
        /// <summary>
        /// Unlike the int fields, team starts at TEAMIDX.TEAM_SINGLE rather than the enum's zero
        /// default. It matches the DefaultValue below, so TEAM_SINGLE is never written and is what
        /// a reader gets when tag 2 is missing.
        /// </summary>
        private TEAMIDX _team = TEAMIDX.TEAM_SINGLE;
        /// <summary>
        /// If the initializer and this DefaultValue ever disagree, a value equal to DefaultValue is
        /// not written, and a reader that finds tag 2 absent keeps the initializer instead. The
        /// value written is then lost on a round trip.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(TEAMIDX.TEAM_SINGLE)]
        public TEAMIDX team
        {
            get { return _team; }
            set { _team = value; }
        }
        private string _nick;
        /// <summary>
        /// DataFormat.Default for a string means length-prefixed UTF-8. The empty string matches
        /// DefaultValue and is not emitted.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nick", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue("")]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        private int _gender = default(int);
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int gender
        {
            get { return _gender; }
            set { _gender = value; }
        }
        private int _level = default(int);
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// Worked example: score = 1000 is written as key 0x30 ((6&lt;&lt;3)|0), then varint bytes
        /// 0xE8 0x07, which is three bytes in total. A score of 0 equals the default and writes
        /// nothing.
        /// </summary>
        private int _score = default(int);
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        /// <summary>
        /// base_exp, bonus_exp and before_exp are stored independently. No member of this class
        /// adds them up or checks them against each other, so callers must keep any relationship
        /// between them.
        /// </summary>
        private int _base_exp = default(int);
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"base_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int base_exp
        {
            get { return _base_exp; }
            set { _base_exp = value; }
        }
        private int _bonus_exp = default(int);
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"bonus_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int bonus_exp
        {
            get { return _bonus_exp; }
            set { _bonus_exp = value; }
        }
        private int _before_exp = default(int);
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"before_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int before_exp
        {
            get { return _before_exp; }
            set { _before_exp = value; }
        }
        /// <summary>
        /// The gcash group follows the same rule as the exp group. The three values are separate
        /// fields and nothing here derives one from another.
        /// </summary>
        private int _base_gcash = default(int);
        [ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"base_gcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int base_gcash
        {
            get { return _base_gcash; }
            set { _base_gcash = value; }
        }
        private int _bonus_gcash = default(int);
        [ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"bonus_gcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int bonus_gcash
        {
            get { return _bonus_gcash; }
            set { _bonus_gcash = value; }
        }
        private int _before_gcash = default(int);
        [ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"before_gcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int before_gcash
        {
            get { return _before_gcash; }
            set { _before_gcash = value; }
        }
        private int _combo = default(int);
        [ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"combo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int combo
        {
            get { return _combo; }
            set { _combo = value; }
        }
        private int _perfect = default(int);
        [ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"perfect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int perfect
        {
            get { return _perfect; }
            set { _perfect = value; }
        }
        private int _great = default(int);
        [ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"great", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int great
        {
            get { return _great; }
            set { _great = value; }
        }
        /// <summary>
        /// Tag 16 is the first whose key needs two varint bytes: (16&lt;&lt;3)|0 = 128, which is at
        /// least 128. Fields from here on each cost one extra byte of overhead when written.
        /// </summary>
        private int _cool = default(int);
        [ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"cool", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int cool
        {
            get { return _cool; }
            set { _cool = value; }
        }
        private int _bad = default(int);
        [ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"bad", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int bad
        {
            get { return _bad; }
            set { _bad = value; }
        }
        private int _miss = default(int);
        [ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"miss", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int miss
        {
            get { return _miss; }
            set { _miss = value; }
        }
        private int _closepoint = default(int);
        [ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"closepoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int closepoint
        {
            get { return _closepoint; }
            set { _closepoint = value; }
        }
        /// <summary>
        /// Stored and sent as a plain int like the fields around it. Nothing in this class treats
        /// it differently from any other counter.
        /// </summary>
        private int _ringbuf = default(int);
        [ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ringbuf", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int ringbuf
        {
            get { return _ringbuf; }
            set { _ringbuf = value; }
        }
        /// <summary>
        /// Exposed without a setter, so callers add to or clear this instance and cannot replace
        /// it. protobuf-net deserializes by appending to the list returned by the getter.
        /// </summary>
        private readonly List<int> _giftid;
        /// <summary>
        /// No IsRequired or DefaultValue applies to a repeated member, and without IsPacked each
        /// element is written with its own key. For example, three ids become three separate tag-21
        /// entries, and an empty list writes nothing.
        /// </summary>
        [ProtoBuf.ProtoMember(21, Name=@"giftid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> giftid
        {
            get { return _giftid; }
        }

        /// <summary>
        /// The float members use FixedSize, which writes a 4-byte IEEE value rather than a varint.
        /// For tag 22 the key is (22&lt;&lt;3)|5 = 181, two varint bytes, so each non-zero float
        /// costs six bytes. A value of 0f matches DefaultValue and is skipped.
        /// </summary>
        private float _double_channel_exp = default(float);
        [ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"double_channel_exp", DataFormat = global::ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
        public float double_channel_exp
        {
            get { return _double_channel_exp; }
            set { _double_channel_exp = value; }
        }
        private float _double_channel_gcash = default(float);
        [ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"double_channel_gcash", DataFormat = global::ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
        public float double_channel_gcash
        {
            get { return _double_channel_gcash; }
            set { _double_channel_gcash = value; }
        }
        private float _double_card_exp = default(float);
        [ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"double_card_exp", DataFormat = global::ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
        public float double_card_exp
        {
            get { return _double_card_exp; }
            set { _double_card_exp = value; }
        }
        private float _double_card_gcash = default(float);
        [ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"double_card_gcash", DataFormat = global::ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
        public float double_card_gcash
        {
            get { return _double_card_gcash; }
            set { _double_card_gcash = value; }
        }
        private float _heart_exp_multi = default(float);
        [ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"heart_exp_multi", DataFormat = global::ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
        public float heart_exp_multi
        {
            get { return _heart_exp_multi; }
            set { _heart_exp_multi = value; }
        }
        /// <summary>
        /// The property and wire name are spelled heart_gcash_mutil, while its exp partner is
        /// heart_exp_multi. The binary format uses only tag 27, so the spelling matters only to
        /// code and to schemas generated from the Name.
        /// </summary>
        private float _heart_gcash_mutil = default(float);
        [ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"heart_gcash_mutil", DataFormat = global::ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
        public float heart_gcash_mutil
        {
            get { return _heart_gcash_mutil; }
            set { _heart_gcash_mutil = value; }
        }
        /// <summary>
        /// Like team, this enum starts at a named member instead of zero, and the same
        /// initializer/DefaultValue pairing applies. A message without tag 28 reads back as RANK_F.
        /// </summary>
        private RANK_PANDING _rank_panding = RANK_PANDING.RANK_F;
        [ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"rank_panding", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(RANK_PANDING.RANK_F)]
        public RANK_PANDING rank_panding
        {
            get { return _rank_panding; }
            set { _rank_panding = value; }
        }
        /// <summary>
        /// Kept as a float with the same fixed 4-byte encoding as the multipliers. Nothing here
        /// limits its range, so any float, including negative values, round-trips unchanged.
        /// </summary>
        private float _complete_degree = default(float);
        [ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"complete_degree", DataFormat = global::ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
        public float complete_degree
        {
            get { return _complete_degree; }
            set { _complete_degree = value; }
        }
        /// <summary>
        /// A bool is written as a one-byte varint (0 or 1) after its key. Because DefaultValue is
        /// false, only true is ever emitted.
        /// </summary>
        private bool _miss_heartgift = default(bool);
        [ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"miss_heartgift", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(default(bool))]
        public bool miss_heartgift
        {
            get { return _miss_heartgift; }
            set { _miss_heartgift = value; }
        }
        private float _rank_exp_multi = default(float);
        [ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"rank_exp_multi", DataFormat = global::ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
        public float rank_exp_multi
        {
            get { return _rank_exp_multi; }
            set { _rank_exp_multi = value; }
        }
        private float _rank_gcash_mutil = default(float);
        [ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"rank_gcash_mutil", DataFormat = global::ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
        public float rank_gcash_mutil
        {
            get { return _rank_gcash_mutil; }
            set { _rank_gcash_mutil = value; }
        }
        private float _name_exp_multi = default(float);
        [ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"name_exp_multi", DataFormat = global::ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
        public float name_exp_multi
        {
            get { return _name_exp_multi; }
            set { _name_exp_multi = value; }
        }
        private float _name_gcash_mutil = default(float);
        [ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"name_gcash_mutil", DataFormat = global::ProtoBuf.DataFormat.FixedSize), System.ComponentModel.DefaultValue(default(float))]
        public float name_gcash_mutil
        {
            get { return _name_gcash_mutil; }
            set { _name_gcash_mutil = value; }
        }
        /// <summary>
        /// max_combo is a separate field from combo at tag 13. This class keeps no link between
        /// them; whatever fills the record decides both values.
        /// </summary>
        private int _max_combo = default(int);
        [ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"max_combo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int max_combo
        {
            get { return _max_combo; }
            set { _max_combo = value; }
        }
        private int _gift_num = default(int);
        [ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"gift_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int gift_num
        {
            get { return _gift_num; }
            set { _gift_num = value; }
        }
        private int _praise_num = default(int);
        [ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"praise_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int praise_num
        {
            get { return _praise_num; }
            set { _praise_num = value; }
        }
        private int _negative_num = default(int);
        [ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"negative_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int negative_num
        {
            get { return _negative_num; }
            set { _negative_num = value; }
        }
        private int _favorite_degree = default(int);
        [ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"favorite_degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int favorite_degree
        {
            get { return _favorite_degree; }
            set { _favorite_degree = value; }
        }
        private int _star_num = default(int);
        [ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"star_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int star_num
        {
            get { return _star_num; }
            set { _star_num = value; }
        }
        private int _star_desc = default(int);
        [ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"star_desc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int star_desc
        {
            get { return _star_desc; }
            set { _star_desc = value; }
        }
        private int _taiko_hit_num = default(int);
        [ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"taiko_hit_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int taiko_hit_num
        {
            get { return _taiko_hit_num; }
            set { _taiko_hit_num = value; }
        }
        private int _showtime = default(int);
        [ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"showtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int showtime
        {
            get { return _showtime; }
            set { _showtime = value; }
        }
        /// <summary>
        /// Same bool rule as miss_heartgift: only true reaches the wire, and a missing tag 44 reads
        /// as false.
        /// </summary>
        private bool _skipsong = default(bool);
        [ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"skipsong", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(default(bool))]
        public bool skipsong
        {
            get { return _skipsong; }
            set { _skipsong = value; }
        }
        private int _petexp = default(int);
        [ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"petexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int petexp
        {
            get { return _petexp; }
            set { _petexp = value; }
        }
        private int _petgcash = default(int);
        [ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"petgcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int petgcash
        {
            get { return _petgcash; }
            set { _petgcash = value; }
        }
        private int _petclose = default(int);
        [ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"petclose", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int petclose
        {
            get { return _petclose; }
            set { _petclose = value; }
        }
        /// <summary>
        /// Values from tag 48 on still take two-byte keys. Only the value bytes depend on the
        /// number's size.
        /// </summary>
        private int _targetscore = default(int);
        [ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"targetscore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int targetscore
        {
            get { return _targetscore; }
            set { _targetscore = value; }
        }
        private int _dcash = default(int);
        [ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"dcash", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int dcash
        {
            get { return _dcash; }
            set { _dcash = value; }
        }
        /// <summary>
        /// itemcode and itemcnt are two separate repeated fields. Nothing in this class requires
        /// them to have equal lengths or keeps their orders aligned, so a consumer that pairs them
        /// by index relies on the sender filling both together.
        /// </summary>
        private readonly List<int> _itemcode;
        [ProtoBuf.ProtoMember(50, Name=@"itemcode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> itemcode
        {
            get { return _itemcode; }
        }

        /// <summary>
        /// Written as unpacked tag-51 entries, in list order. Reading appends to whatever the list
        /// already holds, so deserializing into a reused instance adds to earlier items rather than
        /// replacing them.
        /// </summary>
        private readonly List<int> _itemcnt;
        [ProtoBuf.ProtoMember(51, Name=@"itemcnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> itemcnt
        {
            get { return _itemcnt; }
        }

        /// <summary>
        /// A plain TwosComplement int like the others. A value of 0 is indistinguishable from an
        /// absent field after a round trip.
        /// </summary>
        private int _usersn = default(int);
        [ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"usersn", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int usersn
        {
            get { return _usersn; }
            set { _usersn = value; }
        }
        /// <summary>
        /// preladderpoint and ladderpoint are carried side by side. Any difference between them is
        /// computed by callers, not by this class.
        /// </summary>
        private int _preladderpoint = default(int);
        [ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"preladderpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int preladderpoint
        {
            get { return _preladderpoint; }
            set { _preladderpoint = value; }
        }
        private int _ladderpoint = default(int);
        [ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"ladderpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int ladderpoint
        {
            get { return _ladderpoint; }
            set { _ladderpoint = value; }
        }
        /// <summary>
        /// Only true is serialized. A reader sees false both when the sender set false and when the
        /// field is missing.
        /// </summary>
        private bool _bleave = default(bool);
        [ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"bleave", DataFormat = global::ProtoBuf.DataFormat.Default), System.ComponentModel.DefaultValue(default(bool))]
        public bool bleave
        {
            get { return _bleave; }
            set { _bleave = value; }
        }
        private int _babyactivity = default(int);
        [ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"babyactivity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int babyactivity
        {
            get { return _babyactivity; }
            set { _babyactivity = value; }
        }
        private int _pri_level_exp = default(int);
        [ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"pri_level_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int pri_level_exp
        {
            get { return _pri_level_exp; }
            set { _pri_level_exp = value; }
        }
        /// <summary>
        /// rank is an int at tag 58 and is separate from the rank_panding enum at tag 28. Nothing
        /// here converts one to the other.
        /// </summary>
        private int _rank = default(int);
        [ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Holds the raw data for field tags the class does not declare. protobuf-net keeps it so
        /// that unknown fields can be written back out.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Passes the field by ref so that ProtoBuf.Extensible can create and store the extension
        /// object on demand when createIfMissing is true. When it is false and nothing unknown was
        /// read, the field stays unset.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    	
    }
}
