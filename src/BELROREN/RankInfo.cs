/*
 * Defines a protobuf-net message for one rank record. It holds two leading rank integers, then
 * seven categories (charm, couple, friend, consume, laba, pop, level), and an optional trailing
 * string desc. Each category has a male id, male count, female id and female count. Tags 1 to 30
 * are required ints and tag 31 is the string, so each value's place on the wire is fixed by its
 * tag number, not by the property name or declaration order. Each property only reads or writes
 * its backing field, with no checks. The extension hook keeps fields this contract does not
 * declare.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ProtoBuf;

namespace BELROREN
{
/// <summary>
/// The contract Name is the message name protobuf-net uses for this type, while the encoded data
/// itself is keyed only by the member tags.
/// </summary>
[System.Serializable, ProtoBuf.ProtoContract(Name="RankInfo")]
public class RankInfo : IExtensible
{
    /// <summary>
    /// Backing fields start at 0, and every int member is required, so a freshly built instance
    /// still writes all thirty of them as zeros.
    /// </summary>
    private int _rank1;
    private int _rank2;
    private int _charm_maleid;
    private int _charm_malecnt;
    private int _charm_femaleid;
    private int _charm_femalecnt;
    private int _couple_maleid;
    private int _couple_malecnt;
    private int _couple_femaleid;
    private int _couple_femalecnt;
    private int _friend_maleid;
    private int _friend_malecnt;
    private int _friend_femaleid;
    private int _friend_femalecnt;
    private int _consume_maleid;
    private int _consume_malecnt;
    private int _consume_femaleid;
    private int _consume_femalecnt;
    private int _laba_maleid;
    private int _laba_malecnt;
    private int _laba_femaleid;
    private int _laba_femalecnt;
    private int _pop_maleid;
    private int _pop_malecnt;
    private int _pop_femaleid;
    private int _pop_femalecnt;
    private int _level_maleid;
    private int _level_malecnt;
    private int _level_femaleid;
    private int _level_femalecnt;
    /// <summary>
    /// Starts as "", which matches the DefaultValue on desc, so an instance whose desc was never
    /// set writes no tag 31 at all.
    /// </summary>
    private string _desc = "";
    /// <summary>
    /// Holds fields read from the wire whose tags this contract does not declare. It is created
    /// lazily through GetExtensionObject so those fields are written back out on reserialization
    /// instead of being dropped.
    /// </summary>
    private IExtension extensionObject;
    /// <summary>
    /// TwosComplement writes the int as a plain varint: 0 takes one byte, 300 takes two, and any
    /// negative value is sign-extended to ten bytes. Negative ids or counts therefore cost far more
    /// space than small positive ones. IsRequired makes protobuf-net write the member even when its
    /// value is 0.
    /// </summary>
    [ProtoMember(1, IsRequired=true, Name="rank1", DataFormat=DataFormat.TwosComplement)]
    public int rank1
    {
        [CompilerGenerated]
        get
        {
            return this._rank1;
        }
        [CompilerGenerated]
        set
        {
            this._rank1 = value;
        }
    }
    /// <summary>
    /// rank2 sits at tag 2, right after rank1; the per-category members that follow come in fixed
    /// groups of four tags.
    /// </summary>
    [ProtoMember(2, IsRequired=true, Name="rank2", DataFormat=DataFormat.TwosComplement)]
    public int rank2
    {
        [CompilerGenerated]
        get
        {
            return this._rank2;
        }
        [CompilerGenerated]
        set
        {
            this._rank2 = value;
        }
    }
    /// <summary>
    /// The charm group fills tags 3 to 6 in the order male id, male count, female id, female count.
    /// Each later category repeats that order, so category n (charm being 0) starts at tag 3 + 4n;
    /// for example level, with n = 6, starts at tag 27.
    /// </summary>
    [ProtoMember(3, IsRequired=true, Name="charm_maleid", DataFormat=DataFormat.TwosComplement)]
    public int charm_maleid
    {
        [CompilerGenerated]
        get
        {
            return this._charm_maleid;
        }
        [CompilerGenerated]
        set
        {
            this._charm_maleid = value;
        }
    }
    [ProtoMember(4, IsRequired=true, Name="charm_malecnt", DataFormat=DataFormat.TwosComplement)]
    public int charm_malecnt
    {
        [CompilerGenerated]
        get
        {
            return this._charm_malecnt;
        }
        [CompilerGenerated]
        set
        {
            this._charm_malecnt = value;
        }
    }
    [ProtoMember(5, IsRequired=true, Name="charm_femaleid", DataFormat=DataFormat.TwosComplement)]
    public int charm_femaleid
    {
        [CompilerGenerated]
        get
        {
            return this._charm_femaleid;
        }
        [CompilerGenerated]
        set
        {
            this._charm_femaleid = value;
        }
    }
    [ProtoMember(6, IsRequired=true, Name="charm_femalecnt", DataFormat=DataFormat.TwosComplement)]
    public int charm_femalecnt
    {
        [CompilerGenerated]
        get
        {
            return this._charm_femalecnt;
        }
        [CompilerGenerated]
        set
        {
            this._charm_femalecnt = value;
        }
    }
    /// <summary>
    /// The couple group occupies tags 7 to 10, in the same male id, male count, female id, female
    /// count order.
    /// </summary>
    [ProtoMember(7, IsRequired=true, Name="couple_maleid", DataFormat=DataFormat.TwosComplement)]
    public int couple_maleid
    {
        [CompilerGenerated]
        get
        {
            return this._couple_maleid;
        }
        [CompilerGenerated]
        set
        {
            this._couple_maleid = value;
        }
    }
    [ProtoMember(8, IsRequired=true, Name="couple_malecnt", DataFormat=DataFormat.TwosComplement)]
    public int couple_malecnt
    {
        [CompilerGenerated]
        get
        {
            return this._couple_malecnt;
        }
        [CompilerGenerated]
        set
        {
            this._couple_malecnt = value;
        }
    }
    [ProtoMember(9, IsRequired=true, Name="couple_femaleid", DataFormat=DataFormat.TwosComplement)]
    public int couple_femaleid
    {
        [CompilerGenerated]
        get
        {
            return this._couple_femaleid;
        }
        [CompilerGenerated]
        set
        {
            this._couple_femaleid = value;
        }
    }
    [ProtoMember(10, IsRequired=true, Name="couple_femalecnt", DataFormat=DataFormat.TwosComplement)]
    public int couple_femalecnt
    {
        [CompilerGenerated]
        get
        {
            return this._couple_femalecnt;
        }
        [CompilerGenerated]
        set
        {
            this._couple_femalecnt = value;
        }
    }
    /// <summary>
    /// The friend group occupies tags 11 to 14; tags up to 15 still fit in a one-byte field key.
    /// </summary>
    [ProtoMember(11, IsRequired=true, Name="friend_maleid", DataFormat=DataFormat.TwosComplement)]
    public int friend_maleid
    {
        [CompilerGenerated]
        get
        {
            return this._friend_maleid;
        }
        [CompilerGenerated]
        set
        {
            this._friend_maleid = value;
        }
    }
    [ProtoMember(12, IsRequired=true, Name="friend_malecnt", DataFormat=DataFormat.TwosComplement)]
    public int friend_malecnt
    {
        [CompilerGenerated]
        get
        {
            return this._friend_malecnt;
        }
        [CompilerGenerated]
        set
        {
            this._friend_malecnt = value;
        }
    }
    [ProtoMember(13, IsRequired=true, Name="friend_femaleid", DataFormat=DataFormat.TwosComplement)]
    public int friend_femaleid
    {
        [CompilerGenerated]
        get
        {
            return this._friend_femaleid;
        }
        [CompilerGenerated]
        set
        {
            this._friend_femaleid = value;
        }
    }
    [ProtoMember(14, IsRequired=true, Name="friend_femalecnt", DataFormat=DataFormat.TwosComplement)]
    public int friend_femalecnt
    {
        [CompilerGenerated]
        get
        {
            return this._friend_femalecnt;
        }
        [CompilerGenerated]
        set
        {
            this._friend_femalecnt = value;
        }
    }
    /// <summary>
    /// consume_maleid at tag 15 is the last member whose key fits in one byte. From tag 16 on, the
    /// key (tag &lt;&lt; 3 | wire type 0) is at least 16 &lt;&lt; 3 = 128, so it takes two varint
    /// bytes.
    /// </summary>
    [ProtoMember(15, IsRequired=true, Name="consume_maleid", DataFormat=DataFormat.TwosComplement)]
    public int consume_maleid
    {
        [CompilerGenerated]
        get
        {
            return this._consume_maleid;
        }
        [CompilerGenerated]
        set
        {
            this._consume_maleid = value;
        }
    }
    /// <summary>
    /// 0x10 is tag 16. The file mixes hex and decimal tags (0x13 = 19, then 20, then 0x15 = 21),
    /// but the sequence runs continuously from 1 to 31 with no gaps or repeats. Any new member
    /// needs a fresh tag from 32 upward.
    /// </summary>
    [ProtoMember(0x10, IsRequired=true, Name="consume_malecnt", DataFormat=DataFormat.TwosComplement)]
    public int consume_malecnt
    {
        [CompilerGenerated]
        get
        {
            return this._consume_malecnt;
        }
        [CompilerGenerated]
        set
        {
            this._consume_malecnt = value;
        }
    }
    [ProtoMember(0x11, IsRequired=true, Name="consume_femaleid", DataFormat=DataFormat.TwosComplement)]
    public int consume_femaleid
    {
        [CompilerGenerated]
        get
        {
            return this._consume_femaleid;
        }
        [CompilerGenerated]
        set
        {
            this._consume_femaleid = value;
        }
    }
    [ProtoMember(0x12, IsRequired=true, Name="consume_femalecnt", DataFormat=DataFormat.TwosComplement)]
    public int consume_femalecnt
    {
        [CompilerGenerated]
        get
        {
            return this._consume_femalecnt;
        }
        [CompilerGenerated]
        set
        {
            this._consume_femalecnt = value;
        }
    }
    /// <summary>
    /// The laba group occupies tags 19 to 22 (0x13, 20, 0x15, 0x16), in the same male id, male
    /// count, female id, female count order.
    /// </summary>
    [ProtoMember(0x13, IsRequired=true, Name="laba_maleid", DataFormat=DataFormat.TwosComplement)]
    public int laba_maleid
    {
        [CompilerGenerated]
        get
        {
            return this._laba_maleid;
        }
        [CompilerGenerated]
        set
        {
            this._laba_maleid = value;
        }
    }
    [ProtoMember(20, IsRequired=true, Name="laba_malecnt", DataFormat=DataFormat.TwosComplement)]
    public int laba_malecnt
    {
        [CompilerGenerated]
        get
        {
            return this._laba_malecnt;
        }
        [CompilerGenerated]
        set
        {
            this._laba_malecnt = value;
        }
    }
    [ProtoMember(0x15, IsRequired=true, Name="laba_femaleid", DataFormat=DataFormat.TwosComplement)]
    public int laba_femaleid
    {
        [CompilerGenerated]
        get
        {
            return this._laba_femaleid;
        }
        [CompilerGenerated]
        set
        {
            this._laba_femaleid = value;
        }
    }
    [ProtoMember(0x16, IsRequired=true, Name="laba_femalecnt", DataFormat=DataFormat.TwosComplement)]
    public int laba_femalecnt
    {
        [CompilerGenerated]
        get
        {
            return this._laba_femalecnt;
        }
        [CompilerGenerated]
        set
        {
            this._laba_femalecnt = value;
        }
    }
    /// <summary>
    /// The pop group occupies tags 23 to 26 (0x17 to 0x1a).
    /// </summary>
    [ProtoMember(0x17, IsRequired=true, Name="pop_maleid", DataFormat=DataFormat.TwosComplement)]
    public int pop_maleid
    {
        [CompilerGenerated]
        get
        {
            return this._pop_maleid;
        }
        [CompilerGenerated]
        set
        {
            this._pop_maleid = value;
        }
    }
    [ProtoMember(0x18, IsRequired=true, Name="pop_malecnt", DataFormat=DataFormat.TwosComplement)]
    public int pop_malecnt
    {
        [CompilerGenerated]
        get
        {
            return this._pop_malecnt;
        }
        [CompilerGenerated]
        set
        {
            this._pop_malecnt = value;
        }
    }
    [ProtoMember(0x19, IsRequired=true, Name="pop_femaleid", DataFormat=DataFormat.TwosComplement)]
    public int pop_femaleid
    {
        [CompilerGenerated]
        get
        {
            return this._pop_femaleid;
        }
        [CompilerGenerated]
        set
        {
            this._pop_femaleid = value;
        }
    }
    [ProtoMember(0x1a, IsRequired=true, Name="pop_femalecnt", DataFormat=DataFormat.TwosComplement)]
    public int pop_femalecnt
    {
        [CompilerGenerated]
        get
        {
            return this._pop_femalecnt;
        }
        [CompilerGenerated]
        set
        {
            this._pop_femalecnt = value;
        }
    }
    /// <summary>
    /// The level group occupies tags 27 to 30 (0x1b to 30), the last of the required ints.
    /// </summary>
    [ProtoMember(0x1b, IsRequired=true, Name="level_maleid", DataFormat=DataFormat.TwosComplement)]
    public int level_maleid
    {
        [CompilerGenerated]
        get
        {
            return this._level_maleid;
        }
        [CompilerGenerated]
        set
        {
            this._level_maleid = value;
        }
    }
    [ProtoMember(0x1c, IsRequired=true, Name="level_malecnt", DataFormat=DataFormat.TwosComplement)]
    public int level_malecnt
    {
        [CompilerGenerated]
        get
        {
            return this._level_malecnt;
        }
        [CompilerGenerated]
        set
        {
            this._level_malecnt = value;
        }
    }
    [ProtoMember(0x1d, IsRequired=true, Name="level_femaleid", DataFormat=DataFormat.TwosComplement)]
    public int level_femaleid
    {
        [CompilerGenerated]
        get
        {
            return this._level_femaleid;
        }
        [CompilerGenerated]
        set
        {
            this._level_femaleid = value;
        }
    }
    [ProtoMember(30, IsRequired=true, Name="level_femalecnt", DataFormat=DataFormat.TwosComplement)]
    public int level_femalecnt
    {
        [CompilerGenerated]
        get
        {
            return this._level_femalecnt;
        }
        [CompilerGenerated]
        set
        {
            this._level_femalecnt = value;
        }
    }
    /// <summary>
    /// desc is tag 31 (0x1f) and the only optional member. With DefaultValue("") protobuf-net skips
    /// writing it when it equals "". A message without tag 31 therefore leaves the "" set by the
    /// field initializer in place.
    /// </summary>
    [ProtoMember(0x1f, IsRequired=false, Name="desc", DataFormat=DataFormat.Default), DefaultValue("")]
    public string desc
    {
        [CompilerGenerated]
        get
        {
            return this._desc;
        }
        [CompilerGenerated]
        set
        {
            this._desc = value;
        }
    }
    /// <summary>
    /// Explicit IExtensible implementation that protobuf-net calls. With createIfMissing false it
    /// returns whatever extensionObject holds, which is null if no unknown fields were seen. With
    /// true it allocates the store into extensionObject through the ref parameter.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
}
