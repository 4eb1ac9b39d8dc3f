/*
 * Holds one effect record as a protobuf-net message. Thirteen scalar properties on tags 1 to 5 and
 * 8 to 15 are marked required. Five repeated properties on tags 6, 7 and 16 to 18 are exposed as
 * get-only lists. protobuf-net reads and writes the public properties by tag number, so no method
 * here takes part in encoding or decoding. Unknown fields met while reading are kept in the
 * extension object, so they are written back out on a later save.
 */
namespace BELROREN
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    [ProtoContract(Name="EffectMosicInfo"), Serializable]
    public class EffectMosicInfo : IExtensible
    {
        private int _id;
        private int _itemid;
        private string _name;
        private string _effect_name;
        private int _effect_type;
        /// <summary>
        /// Created once and never reassigned. protobuf-net fills a repeated field by adding to the
        /// list the getter returns, so decoding into an instance that already holds entries appends
        /// to them rather than replacing them.
        /// </summary>
        private readonly List<int> _materialid = new List<int>();
        private readonly List<int> _materialcnt = new List<int>();
        private string _unlock_desc;
        private int _unlock_type;
        private int _goal1;
        private int _goal2;
        private int _preid;
        private bool _show;
        private MONEYTYPE _moneytype;
        private int _moneycost;
        private readonly List<string> _particle = new List<string>();
        private readonly List<string> _root = new List<string>();
        private readonly List<int> _scale = new List<int>();
        /// <summary>
        /// Store for unknown fields. It stays null until protobuf-net asks for it with
        /// createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it holds the default 0.
        /// TwosComplement encodes it as a plain varint, so a negative id costs ten bytes on the
        /// wire.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="itemid", DataFormat=DataFormat.TwosComplement)]
        public int itemid
        {
            get
            {
                return this._itemid;
            }
            set
            {
                this._itemid = value;
            }
        }

        /// <summary>
        /// A required string, written as a length-prefixed UTF-8 value under tag 3.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }

        [ProtoMember(4, IsRequired=true, Name="effect_name", DataFormat=DataFormat.Default)]
        public string effect_name
        {
            get
            {
                return this._effect_name;
            }
            set
            {
                this._effect_name = value;
            }
        }

        [ProtoMember(5, IsRequired=true, Name="effect_type", DataFormat=DataFormat.TwosComplement)]
        public int effect_type
        {
            get
            {
                return this._effect_type;
            }
            set
            {
                this._effect_type = value;
            }
        }

        /// <summary>
        /// A repeated field that is not packed, so each entry is written as its own tag-6 varint.
        /// Nothing in this class checks its length against materialcnt.
        /// </summary>
        [ProtoMember(6, Name="materialid", DataFormat=DataFormat.TwosComplement)]
        public List<int> materialid
        {
            get
            {
                return this._materialid;
            }
        }

        [ProtoMember(7, Name="materialcnt", DataFormat=DataFormat.TwosComplement)]
        public List<int> materialcnt
        {
            get
            {
                return this._materialcnt;
            }
        }

        [ProtoMember(8, IsRequired=true, Name="unlock_desc", DataFormat=DataFormat.Default)]
        public string unlock_desc
        {
            get
            {
                return this._unlock_desc;
            }
            set
            {
                this._unlock_desc = value;
            }
        }

        [ProtoMember(9, IsRequired=true, Name="unlock_type", DataFormat=DataFormat.TwosComplement)]
        public int unlock_type
        {
            get
            {
                return this._unlock_type;
            }
            set
            {
                this._unlock_type = value;
            }
        }

        [ProtoMember(10, IsRequired=true, Name="goal1", DataFormat=DataFormat.TwosComplement)]
        public int goal1
        {
            get
            {
                return this._goal1;
            }
            set
            {
                this._goal1 = value;
            }
        }

        [ProtoMember(11, IsRequired=true, Name="goal2", DataFormat=DataFormat.TwosComplement)]
        public int goal2
        {
            get
            {
                return this._goal2;
            }
            set
            {
                this._goal2 = value;
            }
        }

        [ProtoMember(12, IsRequired=true, Name="preid", DataFormat=DataFormat.TwosComplement)]
        public int preid
        {
            get
            {
                return this._preid;
            }
            set
            {
                this._preid = value;
            }
        }

        /// <summary>
        /// Because it is required, false is still written as a tag-13 varint 0 rather than being
        /// left out.
        /// </summary>
        [ProtoMember(13, IsRequired=true, Name="show", DataFormat=DataFormat.Default)]
        public bool show
        {
            get
            {
                return this._show;
            }
            set
            {
                this._show = value;
            }
        }

        /// <summary>
        /// The enum is written on tag 14 as a varint of its value.
        /// </summary>
        [ProtoMember(14, IsRequired=true, Name="moneytype", DataFormat=DataFormat.TwosComplement)]
        public MONEYTYPE moneytype
        {
            get
            {
                return this._moneytype;
            }
            set
            {
                this._moneytype = value;
            }
        }

        [ProtoMember(15, IsRequired=true, Name="moneycost", DataFormat=DataFormat.TwosComplement)]
        public int moneycost
        {
            get
            {
                return this._moneycost;
            }
            set
            {
                this._moneycost = value;
            }
        }

        /// <summary>
        /// Tag 0x10 is field 16. Each string in the list becomes its own length-prefixed tag-16
        /// entry, in list order.
        /// </summary>
        [ProtoMember(0x10, Name="particle", DataFormat=DataFormat.Default)]
        public List<string> particle
        {
            get
            {
                return this._particle;
            }
        }

        [ProtoMember(0x11, Name="root", DataFormat=DataFormat.Default)]
        public List<string> root
        {
            get
            {
                return this._root;
            }
        }

        /// <summary>
        /// Tag 0x12 is field 18, written as one varint entry per value. Negative values take ten
        /// bytes each.
        /// </summary>
        [ProtoMember(0x12, Name="scale", DataFormat=DataFormat.TwosComplement)]
        public List<int> scale
        {
            get
            {
                return this._scale;
            }
        }

        /// <summary>
        /// Explicit IExtensible member called by protobuf-net. Extensible.GetExtensionObject
        /// creates the store on first demand only when createIfMissing is true; otherwise it
        /// returns whatever is already held.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
