/*
 * Two protobuf-net messages: a request carrying only id1 and id2, and a response that adds a
 * required coupleInRoom flag and six optional floats, posx to posz and dirx to dirz, at tags 4 to
 * 9. Every accessor and GetExtensionObject first checks its static xLua delegate. When the
 * delegate is set, the call goes to it with the instance's Lua table and the field is skipped;
 * otherwise the field is used. That table is produced by the constructor hook and stays null for
 * objects built while that hook is unset.
 */
using System;
using ProtoBuf;


namespace BELROREN
{
    /// <summary>
    /// The body consists of the two required ids only; any further fields a peer sends are held
    /// through GetExtensionObject.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketCoupleRoomInfoReq")]
    public class CS_PacketCoupleRoomInfoReq : IExtensible
    {
        /// <summary>
        /// Filled once by the constructor hook and read by every other hook in this class.
        /// </summary>
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketCoupleRoomInfoReq()
        {
            if (_c__Hotfix0_ctor != null)
            {
                // This is the only place the table is assigned, so installing the constructor hook
                // later has no effect on this object.
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _id1 = value;
            }
        }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _id2 = value;
            }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            // The store is made on first demand when createIfMissing is true and reused after
            // that.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    /// <summary>
    /// Tags 1 to 3 are required and always written; tags 4 to 9 are optional floats that
    /// protobuf-net skips when they equal 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CS_PacketCoupleRoomInfoRes")]
    public class CS_PacketCoupleRoomInfoRes : IExtensible
    {
        private XLua.LuaTable __Hotfix_xluaStateTable;
        private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
        private static XLua.__Gen_Hotfix_Delegate1180 __Hotfix0_get_id1;
        private static XLua.__Gen_Hotfix_Delegate1181 __Hotfix0_set_id1;
        private static XLua.__Gen_Hotfix_Delegate1182 __Hotfix0_get_id2;
        private static XLua.__Gen_Hotfix_Delegate1183 __Hotfix0_set_id2;
        /// <summary>
        /// The bool hooks take their own delegate types, distinct from the float ones below.
        /// </summary>
        private static XLua.__Gen_Hotfix_Delegate49 __Hotfix0_get_coupleInRoom;
        private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_set_coupleInRoom;
        /// <summary>
        /// One getter type and one setter type serve all six float members, so a hook built for
        /// posx has the same signature as one for dirz; only the field it is stored in ties it to a
        /// member.
        /// </summary>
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
        private static XLua.__Gen_Hotfix_Delegate1072 __Hotfix0_GetExtensionObject;

        public CS_PacketCoupleRoomInfoRes()
        {
            if (_c__Hotfix0_ctor != null)
            {
                __Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
            }
        }

        private PacketID _id1;
        [ProtoMember(1, IsRequired = true, Name = @"id1", DataFormat = DataFormat.TwosComplement)]
        public PacketID id1
        {
            get
            {
                // With the getter hook set, the id1 value that gets serialized comes from the hook
                // rather than from _id1.
                if (__Hotfix0_get_id1 != null)
                {
                    return __Hotfix0_get_id1.Invoke(__Hotfix_xluaStateTable);
                }
                return _id1;
            }
            set
            {
                if (__Hotfix0_set_id1 != null)
                {
                    __Hotfix0_set_id1.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _id1 = value;
            }
        }

        private PacketID2 _id2;
        [ProtoMember(2, IsRequired = true, Name = @"id2", DataFormat = DataFormat.TwosComplement)]
        public PacketID2 id2
        {
            get
            {
                if (__Hotfix0_get_id2 != null)
                {
                    return __Hotfix0_get_id2.Invoke(__Hotfix_xluaStateTable);
                }
                return _id2;
            }
            set
            {
                if (__Hotfix0_set_id2 != null)
                {
                    __Hotfix0_set_id2.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _id2 = value;
            }
        }

        private bool _coupleInRoom;
        /// <summary>
        /// A required bool, sent as a varint 0 or 1 even when false, so readers always get an
        /// explicit value at tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"coupleInRoom", DataFormat = DataFormat.Default)]
        public bool coupleInRoom
        {
            get
            {
                if (__Hotfix0_get_coupleInRoom != null)
                {
                    return __Hotfix0_get_coupleInRoom.Invoke(__Hotfix_xluaStateTable);
                }
                return _coupleInRoom;
            }
            set
            {
                if (__Hotfix0_set_coupleInRoom != null)
                {
                    __Hotfix0_set_coupleInRoom.Invoke(__Hotfix_xluaStateTable, value);
                    // Returning early skips the field write, and the hook alone decides where the
                    // flag is kept.
                    return;
                }
                _coupleInRoom = value;
            }
        }

        private float _posx;
        /// <summary>
        /// Optional with a default of 0, so a posx of exactly 0 is not written. FixedSize stores
        /// each float as 4 raw bytes after a one-byte key, so a posx of 1.5 costs 5 bytes, and all
        /// six floats nonzero cost 30 bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(4, IsRequired = false, Name = @"posx", DataFormat = DataFormat.FixedSize)]
        public float posx
        {
            get
            {
                if (__Hotfix0_get_posx != null)
                {
                    // A hook's result also feeds serialization, since protobuf-net reads members
                    // through these properties; a hook returning 0 makes posx disappear from the
                    // output.
                    return __Hotfix0_get_posx.Invoke(__Hotfix_xluaStateTable);
                }
                return _posx;
            }
            set
            {
                if (__Hotfix0_set_posx != null)
                {
                    __Hotfix0_set_posx.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _posx = value;
            }
        }

        private float _posy;
        /// <summary>
        /// posy follows the same rule at tag 5: a receiver that gets no tag 5 leaves posy at its
        /// default of 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(5, IsRequired = false, Name = @"posy", DataFormat = DataFormat.FixedSize)]
        public float posy
        {
            get
            {
                if (__Hotfix0_get_posy != null)
                {
                    return __Hotfix0_get_posy.Invoke(__Hotfix_xluaStateTable);
                }
                return _posy;
            }
            set
            {
                if (__Hotfix0_set_posy != null)
                {
                    __Hotfix0_set_posy.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _posy = value;
            }
        }

        private float _posz;
        /// <summary>
        /// Tag 6 follows the same rule; a position of (2, 3, 0) is written as tags 4 and 5 only,
        /// and posz reads back as 0.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(6, IsRequired = false, Name = @"posz", DataFormat = DataFormat.FixedSize)]
        public float posz
        {
            get
            {
                if (__Hotfix0_get_posz != null)
                {
                    return __Hotfix0_get_posz.Invoke(__Hotfix_xluaStateTable);
                }
                return _posz;
            }
            set
            {
                if (__Hotfix0_set_posz != null)
                {
                    __Hotfix0_set_posz.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _posz = value;
            }
        }

        private float _dirx;
        /// <summary>
        /// dirx to dirz repeat the optional FixedSize pattern at tags 7 to 9; a direction of (0, 0,
        /// 1) travels as a single tag 9 entry of 5 bytes.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(7, IsRequired = false, Name = @"dirx", DataFormat = DataFormat.FixedSize)]
        public float dirx
        {
            get
            {
                if (__Hotfix0_get_dirx != null)
                {
                    return __Hotfix0_get_dirx.Invoke(__Hotfix_xluaStateTable);
                }
                return _dirx;
            }
            set
            {
                if (__Hotfix0_set_dirx != null)
                {
                    // The early return leaves _dirx at its previous value; with only this setter
                    // hook set, reads keep returning that old value.
                    __Hotfix0_set_dirx.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _dirx = value;
            }
        }

        private float _diry;
        [global::System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(8, IsRequired = false, Name = @"diry", DataFormat = DataFormat.FixedSize)]
        public float diry
        {
            get
            {
                if (__Hotfix0_get_diry != null)
                {
                    return __Hotfix0_get_diry.Invoke(__Hotfix_xluaStateTable);
                }
                return _diry;
            }
            set
            {
                if (__Hotfix0_set_diry != null)
                {
                    __Hotfix0_set_diry.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _diry = value;
            }
        }

        private float _dirz;
        /// <summary>
        /// This is the last member tag; new members need numbers above 9 or otherwise unused ones,
        /// since reusing a tag would misread data from older peers.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(float))]
        [ProtoMember(9, IsRequired = false, Name = @"dirz", DataFormat = DataFormat.FixedSize)]
        public float dirz
        {
            get
            {
                if (__Hotfix0_get_dirz != null)
                {
                    return __Hotfix0_get_dirz.Invoke(__Hotfix_xluaStateTable);
                }
                return _dirz;
            }
            set
            {
                if (__Hotfix0_set_dirz != null)
                {
                    __Hotfix0_set_dirz.Invoke(__Hotfix_xluaStateTable, value);
                    return;
                }
                _dirz = value;
            }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Explicit IExtensible member, so callers reach it only through that interface;
        /// protobuf-net uses it to retain unrecognised tags.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            if (__Hotfix0_GetExtensionObject != null)
            {
                // createIfMissing passes through unchanged, and the hook's result is returned as
                // is, bypassing extensionObject.
                return __Hotfix0_GetExtensionObject.Invoke(__Hotfix_xluaStateTable, createIfMissing);
            }
            // With createIfMissing false and nothing stored yet, the result is null and nothing is
            // allocated.
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

}
