/*
 * Defines the protobuf-net message that reports shop state. It carries required id1, id2 and
 * remaintimes (tags 1 to 3), repeated pid integers (tag 4), repeated bought flags (tag 5) and an
 * optional gcash amount (tag 6) that defaults to zero. The two lists are created in the
 * constructor and exposed only through getters. protobuf-net therefore fills them by adding to the
 * existing instances while reading, rather than by assigning new ones. As in the other messages,
 * each member defers to a static delegate, passing the Lua table from the constructor delegate,
 * when one is set.
 */
namespace BELROREN
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;
    using XLua;

    [Serializable, ProtoContract(Name="CS_PacketMysteryShopInfoRes")]
    public class CS_PacketMysteryShopInfoRes : IExtensible
    {
        /// <summary>
        /// Readonly, so the list object itself never changes. Reading a message appends its entries
        /// here, and a message with no tag 5 entries leaves it empty but not null.
        /// </summary>
        private readonly List<bool> _bought;
        private int _gcash;
        private PacketID _id1;
        private PacketID2 _id2;
        /// <summary>
        /// Each element read from a tag 4 entry is added in wire order, so index positions follow
        /// the order the sender wrote.
        /// </summary>
        private readonly List<int> _pid;
        private int _remaintimes;
        private IExtension extensionObject;
        private LuaTable __Hotfix_xluaStateTable;
        private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static __Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static __Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static __Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static __Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_remaintimes;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_remaintimes;
        private static __Gen_Hotfix_Delegate252 __Hotfix0_get_pid;
        private static __Gen_Hotfix_Delegate268 __Hotfix0_get_bought;
        private static __Gen_Hotfix_Delegate78 __Hotfix0_get_gcash;
        private static __Gen_Hotfix_Delegate99 __Hotfix0_set_gcash;
        private static __Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketMysteryShopInfoRes()
        {
            // Both lists are created before the constructor delegate runs, so that delegate
            // already sees non-null lists on the instance it receives.
            this._pid = new List<int>();
            this._bought = new List<bool>();
            if (_c__Hotfix0_ctor != null)
            {
                this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        /// <summary>
        /// Fields with tags other than 1 to 6 go into this store on read, created only when
        /// createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(this.__Hotfix_xluaStateTable, createIfMissing);
            }
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// No IsPacked is given, so each bool is written as its own tag 5 entry, encoded as a
        /// varint of 0 or 1. An empty list writes nothing for this tag.
        /// </summary>
        [ProtoMember(5, Name="bought", DataFormat=DataFormat.Default)]
        public List<bool> bought
        {
            get
            {
                // When the delegate is set, protobuf-net adds incoming items to whatever list the
                // delegate returns, and _bought stays as it was.
                if (__Hotfix0_get_bought != null)
                {
                    return __Hotfix0_get_bought(this.__Hotfix_xluaStateTable);
                }
                return this._bought;
            }
        }

        /// <summary>
        /// Optional with DefaultValue(0): the serializer skips the field when gcash is 0, and a
        /// reader that finds no tag 6 keeps the 0 from construction.
        /// </summary>
        [ProtoMember(6, IsRequired=false, Name="gcash", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int gcash
        {
            get
            {
                if (__Hotfix0_get_gcash != null)
                {
                    return __Hotfix0_get_gcash(this.__Hotfix_xluaStateTable);
                }
                return this._gcash;
            }
            set
            {
                if (__Hotfix0_set_gcash != null)
                {
                    __Hotfix0_set_gcash(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._gcash = value;
                }
            }
        }

        /// <summary>
        /// Members appear here in a different order from their tags. The wire layout depends only
        /// on the tag numbers, not on where members are declared.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(this.__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id1 = value;
                }
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(this.__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._id2 = value;
                }
            }
        }

        /// <summary>
        /// Repeated and unpacked, so three items become three separate tag 4 entries. There is no
        /// setter, and callers change contents only through this list.
        /// </summary>
        [ProtoMember(4, Name="pid", DataFormat=DataFormat.TwosComplement)]
        public List<int> pid
        {
            get
            {
                if (__Hotfix0_get_pid != null)
                {
                    return __Hotfix0_get_pid(this.__Hotfix_xluaStateTable);
                }
                return this._pid;
            }
        }

        /// <summary>
        /// Required, so a remaintimes of 0 is still written explicitly, unlike gcash.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="remaintimes", DataFormat=DataFormat.TwosComplement)]
        public int remaintimes
        {
            get
            {
                if (__Hotfix0_get_remaintimes != null)
                {
                    return __Hotfix0_get_remaintimes(this.__Hotfix_xluaStateTable);
                }
                return this._remaintimes;
            }
            set
            {
                if (__Hotfix0_set_remaintimes != null)
                {
                    __Hotfix0_set_remaintimes(this.__Hotfix_xluaStateTable, value);
                }
                else
                {
                    this._remaintimes = value;
                }
            }
        }
    }
}
