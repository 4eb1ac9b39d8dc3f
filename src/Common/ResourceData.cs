/*
 * Describes one resource entry as a protobuf-net message with eight optional fields, tagged 1 to
 * 8, and keeps any unrecognised fields through IExtensible so they survive a read and rewrite. The
 * constructor sets the string fields to empty and creates the depends list, so a new or freshly
 * parsed object matches the declared defaults instead of holding nulls. ResourceDatas carries a
 * list of these.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Common
{
	[Serializable]
	[ProtoContract(Name = "ResourceData")]
	public class ResourceData : IExtensible
	{
		[DefaultValue("")]
		[ProtoMember(1, IsRequired = false, DataFormat = DataFormat.Default, Name = "key")]
		public string key
		{
			get
			{
				return this._key;
			}
			set
			{
				this._key = value;
			}
		}

		[DefaultValue(0L)]
		[ProtoMember(2, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "crc")]
		public uint crc
		{
			get
			{
				return this._crc;
			}
			set
			{
				this._crc = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "size")]
		public int size
		{
			get
			{
				return this._size;
			}
			set
			{
				this._size = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "type")]
		public int type
		{
			get
			{
				return this._type;
			}
			set
			{
				this._type = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(5, IsRequired = false, DataFormat = DataFormat.Default, Name = "path")]
		public string path
		{
			get
			{
				return this._path;
			}
			set
			{
				this._path = value;
			}
		}

		/// <summary>
		/// Has no setter: protobuf-net adds each repeated tag 6 value to the list created in the
		/// constructor, and callers change it by editing that list in place.
		/// </summary>
		[ProtoMember(6, DataFormat = DataFormat.Default, Name = "depends")]
		public List<string> depends
		{
			get
			{
				return this._depends;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, DataFormat = DataFormat.TwosComplement, Name = "reference")]
		public int reference
		{
			get
			{
				return this._reference;
			}
			set
			{
				this._reference = value;
			}
		}

		public ResourceData()
		{
			this._key = string.Empty;
			this._path = string.Empty;
			this._depends = new List<string>();
			this._suffix = string.Empty;
		}

		[DefaultValue("")]
		[ProtoMember(8, IsRequired = false, DataFormat = DataFormat.Default, Name = "suffix")]
		public string suffix
		{
			get
			{
				return this._suffix;
			}
			set
			{
				this._suffix = value;
			}
		}

		/// <summary>
		/// Creates the extension store only when createIfMissing is true; until then, and while no
		/// unknown fields have been read, it can return null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private string _key;

		private uint _crc;

		private int _size;

		private int _type;

		private string _path;

		private readonly List<string> _depends;

		private int _reference;

		private IExtension extensionObject;

		private string _suffix;
	}
}
