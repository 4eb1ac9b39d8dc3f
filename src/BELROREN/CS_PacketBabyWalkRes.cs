/*
 * Defines a protobuf-net message for a walk result. It carries two packet ids, an int usersn, a
 * position and a direction as separate x, y and z floats, a finalstep flag, an int tick, and two
 * repeated PositionInfo lists named pos and dir. Every accessor defers to its own static XLua
 * hotfix delegate when one is set and passes it the per-instance Lua state table. Otherwise it
 * uses the private backing field. The two lists are created in the constructor before the
 * constructor hook runs, so hooks and the deserializer always find non-null collections.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    [Serializable, ProtoContract(Name="CS_PacketBabyWalkRes")]
    public class CS_PacketBabyWalkRes : IExtensible
    {
        private PacketID _id1;
        private PacketID2 _id2;
        private int _usersn;
        private float _posx;
        private float _posy;
        private float _posz;
        private float _dirx;
        private float _diry;
        private float _dirz;
        private bool _finalstep;
        private int _tick;
        /// <summary>
        /// Readonly list fields with no property setters. Callers and protobuf-net can only change
        /// the contents, never swap in another list through the fallback path.
        /// </summary>
        private readonly List<PositionInfo> _pos;
        private readonly List<PositionInfo> _dir;
        private IExtension extensionObject;
        /// <summary>
        /// Set only by the constructor hook. Every other hook receives it, and it is null when no
        /// constructor hook was installed at construction time.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_usersn;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_usersn;
        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_posx;
        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_posx;
        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_posy;
        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_posy;
        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_posz;
        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_posz;
        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_dirx;
        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_dirx;
        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_diry;
        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_diry;
        private static XLua.__Gen_Hotfix_Delegate79 __Hotfix0_get_dirz;
        private static XLua.__Gen_Hotfix_Delegate62 __Hotfix0_set_dirz;
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_finalstep;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_finalstep;
        private static XLua.__Gen_Hotfix_Delegate78 __Hotfix0_get_tick;
        private static XLua.__Gen_Hotfix_Delegate99 __Hotfix0_set_tick;
        private static XLua.__Gen_Hotfix_Delegate1221 __Hotfix0_get_pos;
        private static XLua.__Gen_Hotfix_Delegate1221 __Hotfix0_get_dir;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketBabyWalkRes()
        {
            // The lists are created ahead of the constructor hook, so Lua code run from that hook
            // can already read or fill pos and dir.
            this._pos = new List<PositionInfo>();
            this._dir = new List<PositionInfo>();
            if (_c__Hotfix0_ctor != null)
            {
                // The table returned by the hook is kept per instance and handed to every later
                // hook call on this object.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject(__Hotfix_xluaStateTable, createIfMissing);
            }
            // With no hook, unknown tags read from the wire go into extensionObject. That store is
            // created only when createIfMissing is true.
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        /// <summary>
        /// All scalar fields from tag 1 to tag 11 are IsRequired, so protobuf-net writes each one
        /// even when it holds a default such as 0, 0f or false.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id1", DataFormat=DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1(__Hotfix_xluaStateTable);
                }
                return this._id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._id1 = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="id2", DataFormat=DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2(__Hotfix_xluaStateTable);
                }
                return this._id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._id2 = value;
            }
        }

        /// <summary>
        /// TwosComplement writes usersn as an ordinary varint. A small positive value like 5 takes
        /// one byte, but any negative int takes ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="usersn", DataFormat=DataFormat.TwosComplement)]
        public int usersn
        {
            get
            {
                if (__Hotfix0_get_usersn != null)
                {
                    return __Hotfix0_get_usersn(__Hotfix_xluaStateTable);
                }
                return this._usersn;
            }
            set
            {
                if (__Hotfix0_set_usersn != null)
                {
                    __Hotfix0_set_usersn(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._usersn = value;
            }
        }

        /// <summary>
        /// FixedSize encodes each coordinate as a 4-byte float. Tags 4 to 6 hold posx, posy and
        /// posz, and tags 7 to 9 hold dirx, diry and dirz.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="posx", DataFormat=DataFormat.FixedSize)]
        public float posx
        {
            get
            {
                if (__Hotfix0_get_posx != null)
                {
                    return __Hotfix0_get_posx(__Hotfix_xluaStateTable);
                }
                return this._posx;
            }
            set
            {
                if (__Hotfix0_set_posx != null)
                {
                    __Hotfix0_set_posx(__Hotfix_xluaStateTable, value);
                    // Returning here leaves _posx untouched while the setter hook exists. A getter
                    // with no hook would then report the old value, not the one just assigned.
                    return;
                }
                this._posx = value;
            }
        }

        [ProtoMember(5, IsRequired=true, Name="posy", DataFormat=DataFormat.FixedSize)]
        public float posy
        {
            get
            {
                if (__Hotfix0_get_posy != null)
                {
                    return __Hotfix0_get_posy(__Hotfix_xluaStateTable);
                }
                return this._posy;
            }
            set
            {
                if (__Hotfix0_set_posy != null)
                {
                    __Hotfix0_set_posy(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._posy = value;
            }
        }

        [ProtoMember(6, IsRequired=true, Name="posz", DataFormat=DataFormat.FixedSize)]
        public float posz
        {
            get
            {
                if (__Hotfix0_get_posz != null)
                {
                    return __Hotfix0_get_posz(__Hotfix_xluaStateTable);
                }
                return this._posz;
            }
            set
            {
                if (__Hotfix0_set_posz != null)
                {
                    __Hotfix0_set_posz(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._posz = value;
            }
        }

        [ProtoMember(7, IsRequired=true, Name="dirx", DataFormat=DataFormat.FixedSize)]
        public float dirx
        {
            get
            {
                if (__Hotfix0_get_dirx != null)
                {
                    return __Hotfix0_get_dirx(__Hotfix_xluaStateTable);
                }
                return this._dirx;
            }
            set
            {
                if (__Hotfix0_set_dirx != null)
                {
                    __Hotfix0_set_dirx(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._dirx = value;
            }
        }

        [ProtoMember(8, IsRequired=true, Name="diry", DataFormat=DataFormat.FixedSize)]
        public float diry
        {
            get
            {
                if (__Hotfix0_get_diry != null)
                {
                    return __Hotfix0_get_diry(__Hotfix_xluaStateTable);
                }
                return this._diry;
            }
            set
            {
                if (__Hotfix0_set_diry != null)
                {
                    __Hotfix0_set_diry(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._diry = value;
            }
        }

        [ProtoMember(9, IsRequired=true, Name="dirz", DataFormat=DataFormat.FixedSize)]
        public float dirz
        {
            get
            {
                if (__Hotfix0_get_dirz != null)
                {
                    return __Hotfix0_get_dirz(__Hotfix_xluaStateTable);
                }
                return this._dirz;
            }
            set
            {
                if (__Hotfix0_set_dirz != null)
                {
                    __Hotfix0_set_dirz(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._dirz = value;
            }
        }

        /// <summary>
        /// A bool is sent as a one-byte varint, 0 or 1. Because it is required, false is still
        /// written under tag 10.
        /// </summary>
        [ProtoMember(10, IsRequired=true, Name="finalstep", DataFormat=DataFormat.Default)]
        public bool finalstep
        {
            get
            {
                if (__Hotfix0_get_finalstep != null)
                {
                    return __Hotfix0_get_finalstep(__Hotfix_xluaStateTable);
                }
                return this._finalstep;
            }
            set
            {
                if (__Hotfix0_set_finalstep != null)
                {
                    __Hotfix0_set_finalstep(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._finalstep = value;
            }
        }

        /// <summary>
        /// tick is encoded like usersn, as a varint under tag 11 that costs ten bytes when
        /// negative.
        /// </summary>
        [ProtoMember(11, IsRequired=true, Name="tick", DataFormat=DataFormat.TwosComplement)]
        public int tick
        {
            get
            {
                if (__Hotfix0_get_tick != null)
                {
                    return __Hotfix0_get_tick(__Hotfix_xluaStateTable);
                }
                return this._tick;
            }
            set
            {
                if (__Hotfix0_set_tick != null)
                {
                    __Hotfix0_set_tick(__Hotfix_xluaStateTable, value);
                    return;
                }
                this._tick = value;
            }
        }

        /// <summary>
        /// With no setter, protobuf-net deserializes tag 12 by adding each decoded PositionInfo to
        /// the list this getter returns. It does not replace that list. The member is not required
        /// and not packed, so an empty list writes nothing and each element is written under its
        /// own tag.
        /// </summary>
        [ProtoMember(12, Name="pos", DataFormat=DataFormat.Default)]
        public List<PositionInfo> pos
        {
            get
            {
                if (__Hotfix0_get_pos != null)
                {
                    // When this hook is set, deserialization fills whatever list the hook returns,
                    // and _pos is left as it was.
                    return __Hotfix0_get_pos(__Hotfix_xluaStateTable);
                }
                return this._pos;
            }
        }

        /// <summary>
        /// dir follows the same rules as pos under tag 13. Items are appended to the list this
        /// getter returns, and nothing is written when that list is empty.
        /// </summary>
        [ProtoMember(13, Name="dir", DataFormat=DataFormat.Default)]
        public List<PositionInfo> dir
        {
            get
            {
                if (__Hotfix0_get_dir != null)
                {
                    return __Hotfix0_get_dir(__Hotfix_xluaStateTable);
                }
                // Without a hook this is always the list created in the constructor, so references
                // taken earlier keep seeing its contents.
                return this._dir;
            }
        }
    }
}
