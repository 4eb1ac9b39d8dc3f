/*
 * Defines seven protobuf-net message classes for recharge status, a one-off VIP reward claim and
 * its reply, a CD-key exchange, a red-point query and reply, and a user profile edit. In every
 * class, protobuf tags 1 and 2 are the required identifiers id1 and id2, and the message's own
 * fields follow from tag 3. Every property accessor first checks a static XLua hotfix delegate.
 * When that delegate is assigned, it is called with the instance's Lua table and its result
 * replaces the plain field access; otherwise the backing field is read or written directly. The
 * constructor must run its own hook first, because the Lua table it returns is the state every
 * later hook on that instance receives.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;

namespace BELROREN
{
    #region Message
    // 充值信息返回

    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketRechargeInfoRes")]
    [Serializable]
    public class CS_PacketRechargeInfoRes : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Per-instance Lua table returned by the constructor hook. It stays null when no
        /// constructor hook is assigned. Every other hook of this instance receives it as its first
        /// argument.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        /// <summary>
        /// The hook fields are static, so assigning one affects all instances of this class. Only
        /// objects constructed after the constructor hook is assigned get a Lua table from it.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        /// <summary>
        /// id1 and id2 use the same four delegate types in every class here, so one hook signature
        /// fits the identifier accessors of any of these messages.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_recharge;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_recharge;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_monthcard;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_monthcard;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_monthcard2;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_monthcard2;
        private static XLua.__Gen_Hotfix_Delegate252 __Hotfix0_get_gotvipreward;
        private static XLua.__Gen_Hotfix_Delegate933 __Hotfix0_get_pid;
        /// <summary>
        /// Hook for the explicit IExtensible implementation at the end of the class. When set, it
        /// replaces protobuf-net's extension storage entirely, including the handling of
        /// createIfMissing.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// The lists are created before the constructor hook runs, so a hook receiving this
        /// instance already sees two empty, non-null lists. They must exist up front because their
        /// properties have no setters, and protobuf-net adds decoded items into the existing lists.
        /// </summary>
        public CS_PacketRechargeInfoRes() { _gotvipreward = new List<int>(); _pid = new List<string>(); if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
        private PacketID _id1;
        /// <summary>
        /// Required, so protobuf-net writes tag 1 even when id1 holds the enum's zero value.
        /// TwosComplement stores the underlying integer as a plain varint, so a negative value
        /// would take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            // With the getter hook set, _id1 is not read at all. A value stored in the field
            // before the hook was assigned is hidden unless the hook returns it.
            get { if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1(__Hotfix_xluaStateTable); return this._id1; }
            // The setter hook returns early and skips the field write, so storing the value
            // becomes the hook's job, for example in the Lua table.
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } this._id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            // Same hook-or-field pattern as id1, with the PacketID2 enum under tag 2.
            get { if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2(__Hotfix_xluaStateTable); return this._id2; }
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } this._id2 = value; }
        }
        /// <summary>
        /// recharge is required, so a value of 0 is still written under tag 3, unlike the optional
        /// monthcard fields below.
        /// </summary>
        private int _recharge;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recharge
        {
            get { if (__Hotfix0_get_recharge != null) return __Hotfix0_get_recharge(__Hotfix_xluaStateTable); return this._recharge; }
            set { if (__Hotfix0_set_recharge != null) { __Hotfix0_set_recharge(__Hotfix_xluaStateTable, value); return; } this._recharge = value; }
        }
        private int _monthcard = default(int);
        /// <summary>
        /// Optional with DefaultValue 0, so protobuf-net skips the field when it equals 0, and a
        /// reader that finds no tag 4 keeps the initializer's 0. A sent 0 and an absent field
        /// therefore look the same. For example, monthcard = 0 writes nothing for tag 4, while
        /// monthcard = 30 writes it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"monthcard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monthcard
        {
            // A getter hook returning a nonzero value makes the serializer write tag 4 even though
            // _monthcard itself is 0, because the serializer reads through this property.
            get { if (__Hotfix0_get_monthcard != null) return __Hotfix0_get_monthcard(__Hotfix_xluaStateTable); return this._monthcard; }
            set { if (__Hotfix0_set_monthcard != null) { __Hotfix0_set_monthcard(__Hotfix_xluaStateTable, value); return; } this._monthcard = value; }
        }
        private int _monthcard2 = default(int);
        /// <summary>
        /// Follows the same optional, default-zero rule as monthcard, under tag 5.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"monthcard2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int monthcard2
        {
            get { if (__Hotfix0_get_monthcard2 != null) return __Hotfix0_get_monthcard2(__Hotfix_xluaStateTable); return this._monthcard2; }
            set { if (__Hotfix0_set_monthcard2 != null) { __Hotfix0_set_monthcard2(__Hotfix_xluaStateTable, value); return; } this._monthcard2 = value; }
        }
        /// <summary>
        /// Readonly, so the list reference never changes; callers and the deserializer add to it.
        /// Repeated tag 6 values are appended in order, and a payload listing the same number twice
        /// yields two entries.
        /// </summary>
        private readonly List<int> _gotvipreward;
        /// <summary>
        /// No IsRequired and no DefaultValue apply to a repeated member. An empty list writes
        /// nothing for tag 6, and each element is written as a separate varint entry.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"gotvipreward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> gotvipreward
        {
            // Only a getter hook exists for this list. When set, reads return whatever list the
            // hook supplies instead of _gotvipreward.
            get { if (__Hotfix0_get_gotvipreward != null) return __Hotfix0_get_gotvipreward(__Hotfix_xluaStateTable); return this._gotvipreward; }
        }

        /// <summary>
        /// Each string under tag 7 becomes its own length-prefixed entry. Decoding keeps wire order
        /// and allows duplicates.
        /// </summary>
        private readonly List<string> _pid;
        [global::ProtoBuf.ProtoMember(7, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<string> pid
        {
            // Like gotvipreward, this list has no setter or setter hook; contents change only
            // through the list the getter returns.
            get { if (__Hotfix0_get_pid != null) return __Hotfix0_get_pid(__Hotfix_xluaStateTable); return this._pid; }
        }

        /// <summary>
        /// Holds wire fields whose tags match no member of this class, so they can survive a read
        /// followed by a write. It is created only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// protobuf-net calls this during reading and writing. Extensible.GetExtensionObject
        /// allocates storage into the ref field only when createIfMissing is true, and otherwise
        /// returns what is already stored.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 领取VIP一次性奖励请求
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketVipOnceRewardGetReq")]
    [Serializable]
    public class CS_PacketVipOnceRewardGetReq : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same hook layout as the recharge reply, reduced to the two identifiers and viplevel.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// There are no collections or string defaults, so fields start at their type defaults and
        /// the constructor only runs the optional hook.
        /// </summary>
        public CS_PacketVipOnceRewardGetReq() { if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1(__Hotfix_xluaStateTable); return this._id1; }
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } this._id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2(__Hotfix_xluaStateTable); return this._id2; }
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } this._id2 = value; }
        }
        private int _viplevel;
        /// <summary>
        /// Required, so the request always carries tag 3, even when viplevel is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int viplevel
        {
            get { if (__Hotfix0_get_viplevel != null) return __Hotfix0_get_viplevel(__Hotfix_xluaStateTable); return this._viplevel; }
            set { if (__Hotfix0_set_viplevel != null) { __Hotfix0_set_viplevel(__Hotfix_xluaStateTable, value); return; } this._viplevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 领取VIP一次性奖励返回
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketVipOnceRewardGetRes")]
    [Serializable]
    public class CS_PacketVipOnceRewardGetRes : global::ProtoBuf.IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// The res accessors use their own delegate pair, separate from the int pair that viplevel
        /// shares with the other integer fields in this file.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1184 __Hotfix0_get_res;
        private static XLua.__Gen_Hotfix_Delegate1185 __Hotfix0_set_res;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_viplevel;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_viplevel;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// Identical construction to the request class; the Lua table is per instance and not
        /// shared between request and reply objects.
        /// </summary>
        public CS_PacketVipOnceRewardGetRes() { if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1(__Hotfix_xluaStateTable); return this._id1; }
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } this._id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2(__Hotfix_xluaStateTable); return this._id2; }
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } this._id2 = value; }
        }
        private ret_error_code _res;
        /// <summary>
        /// Required enum under tag 3, so even the zero member of ret_error_code is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ret_error_code res
        {
            get { if (__Hotfix0_get_res != null) return __Hotfix0_get_res(__Hotfix_xluaStateTable); return this._res; }
            set { if (__Hotfix0_set_res != null) { __Hotfix0_set_res(__Hotfix_xluaStateTable, value); return; } this._res = value; }
        }
        private int _viplevel;
        /// <summary>
        /// In the reply, viplevel sits under tag 4 because res holds tag 3; in the request it is
        /// tag 3. Each message must be read with its own class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int viplevel
        {
            get { if (__Hotfix0_get_viplevel != null) return __Hotfix0_get_viplevel(__Hotfix_xluaStateTable); return this._viplevel; }
            set { if (__Hotfix0_set_viplevel != null) { __Hotfix0_set_viplevel(__Hotfix_xluaStateTable, value); return; } this._viplevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // CDKey奖励兑换请求
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketCDkeyExchangeReq")]
    [Serializable]
    public class CS_PacketCDkeyExchangeReq : global::ProtoBuf.IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// String properties use a delegate pair different from the int fields', matching the
        /// string type in the getter and setter.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_cdkey;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_cdkey;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// No initializer for _cdkey, so it is null until assigned or deserialized.
        /// </summary>
        public CS_PacketCDkeyExchangeReq() { if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1(__Hotfix_xluaStateTable); return this._id1; }
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } this._id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2(__Hotfix_xluaStateTable); return this._id2; }
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } this._id2 = value; }
        }
        private string _cdkey;
        /// <summary>
        /// Required string under tag 3, written length-prefixed with DataFormat.Default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"cdkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cdkey
        {
            get { if (__Hotfix0_get_cdkey != null) return __Hotfix0_get_cdkey(__Hotfix_xluaStateTable); return this._cdkey; }
            // With the setter hook set, the assigned key goes only to the hook and _cdkey stays
            // unchanged.
            set { if (__Hotfix0_set_cdkey != null) { __Hotfix0_set_cdkey(__Hotfix_xluaStateTable, value); return; } this._cdkey = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 小红点REDPOINT 
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketRedPointReq")]
    [Serializable]
    public class CS_PacketRedPointReq : global::ProtoBuf.IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// The REDPOINT enum has its own getter and setter delegate types, also used by the reply
        /// class below.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate1208 __Hotfix0_get_point;
        private static XLua.__Gen_Hotfix_Delegate435 __Hotfix0_set_point;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketRedPointReq() { if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1(__Hotfix_xluaStateTable); return this._id1; }
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } this._id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2(__Hotfix_xluaStateTable); return this._id2; }
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } this._id2 = value; }
        }
        private REDPOINT _point;
        /// <summary>
        /// Required enum under tag 3 naming one red-point entry; the reply class also puts point
        /// under tag 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public REDPOINT point
        {
            get { if (__Hotfix0_get_point != null) return __Hotfix0_get_point(__Hotfix_xluaStateTable); return this._point; }
            set { if (__Hotfix0_set_point != null) { __Hotfix0_set_point(__Hotfix_xluaStateTable, value); return; } this._point = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 小红点REDPOINT 
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketRedPointRes")]
    [Serializable]
    public class CS_PacketRedPointRes : global::ProtoBuf.IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1208 __Hotfix0_get_point;
        private static XLua.__Gen_Hotfix_Delegate435 __Hotfix0_set_point;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_bNew;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_bNew;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        /// <summary>
        /// Like the request, the reply holds no collections, and its fields begin at their
        /// defaults.
        /// </summary>
        public CS_PacketRedPointRes() { if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this); }
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1(__Hotfix_xluaStateTable); return this._id1; }
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } this._id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2(__Hotfix_xluaStateTable); return this._id2; }
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } this._id2 = value; }
        }
        private REDPOINT _point;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public REDPOINT point
        {
            get { if (__Hotfix0_get_point != null) return __Hotfix0_get_point(__Hotfix_xluaStateTable); return this._point; }
            set { if (__Hotfix0_set_point != null) { __Hotfix0_set_point(__Hotfix_xluaStateTable, value); return; } this._point = value; }
        }
        private bool _bNew;
        /// <summary>
        /// A bool with DataFormat.Default is written as a varint 0 or 1. Because it is required,
        /// false is still written under tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"bNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bNew
        {
            // A getter hook here decides what callers see for bNew, regardless of what
            // deserialization stored in _bNew.
            get { if (__Hotfix0_get_bNew != null) return __Hotfix0_get_bNew(__Hotfix_xluaStateTable); return this._bNew; }
            set { if (__Hotfix0_set_bNew != null) { __Hotfix0_set_bNew(__Hotfix_xluaStateTable, value); return; } this._bNew = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    // 修改用户信息 
    [global::ProtoBuf.ProtoContract(Name = @"CS_PacketModifyUserReq")]
    [Serializable]
    public class CS_PacketModifyUserReq : global::ProtoBuf.IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// icon, birthday and constellation share the int delegate types used by recharge and
        /// viplevel; location and sign share the string types used by cdkey.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_icon;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_icon;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_birthday;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_birthday;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_constellation;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_constellation;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_location;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_location;
        private static XLua.__Gen_Hotfix_Delegate48 __Hotfix0_get_sign;
        private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_set_sign;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketModifyUserReq()
        {
            // Both strings start as string.Empty to match their DefaultValue(""), so an unset
            // location or sign is left off the wire.
            _location = string.Empty;
            _sign = string.Empty;
            // The hook runs after the strings are initialized, so it sees empty strings rather
            // than nulls.
            if (_c__Hotfix0_ctor != null) __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
        private PacketID _id1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID id1
        {
            get { if (__Hotfix0_get_id1 != null) return __Hotfix0_get_id1(__Hotfix_xluaStateTable); return this._id1; }
            set { if (__Hotfix0_set_id1 != null) { __Hotfix0_set_id1(__Hotfix_xluaStateTable, value); return; } this._id1 = value; }
        }
        private PacketID2 _id2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get { if (__Hotfix0_get_id2 != null) return __Hotfix0_get_id2(__Hotfix_xluaStateTable); return this._id2; }
            set { if (__Hotfix0_set_id2 != null) { __Hotfix0_set_id2(__Hotfix_xluaStateTable, value); return; } this._id2 = value; }
        }
        private int _icon = default(int);
        /// <summary>
        /// icon, birthday and constellation are optional ints defaulting to 0, so only nonzero
        /// values are written. For example, setting icon = 5 and leaving everything else unset
        /// writes only tags 1, 2 and 3.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int icon
        {
            get { if (__Hotfix0_get_icon != null) return __Hotfix0_get_icon(__Hotfix_xluaStateTable); return this._icon; }
            set { if (__Hotfix0_set_icon != null) { __Hotfix0_set_icon(__Hotfix_xluaStateTable, value); return; } this._icon = value; }
        }
        private int _birthday = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"birthday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int birthday
        {
            get { if (__Hotfix0_get_birthday != null) return __Hotfix0_get_birthday(__Hotfix_xluaStateTable); return this._birthday; }
            set { if (__Hotfix0_set_birthday != null) { __Hotfix0_set_birthday(__Hotfix_xluaStateTable, value); return; } this._birthday = value; }
        }
        private int _constellation = default(int);
        /// <summary>
        /// Same rule as icon and birthday: a constellation of 0 is not written under tag 5 and
        /// reads back as 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"constellation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int constellation
        {
            get { if (__Hotfix0_get_constellation != null) return __Hotfix0_get_constellation(__Hotfix_xluaStateTable); return this._constellation; }
            set { if (__Hotfix0_set_constellation != null) { __Hotfix0_set_constellation(__Hotfix_xluaStateTable, value); return; } this._constellation = value; }
        }
        private string _location;
        /// <summary>
        /// Optional string with DefaultValue(""). An empty value is skipped when writing, and a
        /// missing tag 6 leaves the constructor's string.Empty in place.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string location
        {
            get { if (__Hotfix0_get_location != null) return __Hotfix0_get_location(__Hotfix_xluaStateTable); return this._location; }
            // Assigning null here replaces the empty-string default; the field then holds null
            // rather than string.Empty.
            set { if (__Hotfix0_set_location != null) { __Hotfix0_set_location(__Hotfix_xluaStateTable, value); return; } this._location = value; }
        }
        private string _sign;
        /// <summary>
        /// Follows the same optional, empty-default rule as location, under tag 7.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"sign", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sign
        {
            get { if (__Hotfix0_get_sign != null) return __Hotfix0_get_sign(__Hotfix_xluaStateTable); return this._sign; }
            set { if (__Hotfix0_set_sign != null) { __Hotfix0_set_sign(__Hotfix_xluaStateTable, value); return; } this._sign = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Same lazy extension handling as the other classes. Each message instance keeps its own
        /// unknown-field storage.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { if (__Hotfix0_GetExtensionObject != null) return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing); return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion
}
