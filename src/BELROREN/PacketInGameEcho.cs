/*
 * Defines a protobuf-net message with score, server time, combo, four flags and a list of PANJUNG
 * entries. Each scalar is a plain field behind a property tagged with a field number. The list has
 * no setter, so protobuf-net fills the existing instance when reading. Unknown fields go to an
 * extension object, so they can survive a read and rewrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "PacketInGameEcho")]
	public class PacketInGameEcho : IExtensible
	{
		private int _score;

		/// <summary>
		/// Readonly and never null, so callers and the deserializer add to this one list instead of
		/// replacing it.
		/// </summary>
		private readonly List<PANJUNG> _panding = new List<PANJUNG>();

		private int _servertime;

		private bool _ismiss;

		private bool _isshowtime;

		private int _combo;

		private bool _isoriginal;

		private bool _isadd;

		private IExtension extensionObject;

		/// <summary>
		/// With IsRequired false and a default of 0, a score of 0 is left out on write, and an
		/// absent field reads back as 0.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(1, IsRequired = false, Name = "score", DataFormat = DataFormat.TwosComplement)]
		public int score
		{
			get
			{
				return _score;
			}
			set
			{
				_score = value;
			}
		}

		[ProtoMember(2, Name = "panding", DataFormat = DataFormat.TwosComplement)]
		public List<PANJUNG> panding
		{
			get
			{
				return _panding;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name = "servertime", DataFormat = DataFormat.TwosComplement)]
		public int servertime
		{
			get
			{
				return _servertime;
			}
			set
			{
				_servertime = value;
			}
		}

		/// <summary>
		/// The same default rule applies to each flag: false is not written, and a missing flag
		/// reads back as false.
		/// </summary>
		[DefaultValue(false)]
		[ProtoMember(4, IsRequired = false, Name = "ismiss", DataFormat = DataFormat.Default)]
		public bool ismiss
		{
			get
			{
				return _ismiss;
			}
			set
			{
				_ismiss = value;
			}
		}

		[DefaultValue(false)]
		[ProtoMember(5, IsRequired = false, Name = "isshowtime", DataFormat = DataFormat.Default)]
		public bool isshowtime
		{
			get
			{
				return _isshowtime;
			}
			set
			{
				_isshowtime = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(6, IsRequired = false, Name = "combo", DataFormat = DataFormat.TwosComplement)]
		public int combo
		{
			get
			{
				return _combo;
			}
			set
			{
				_combo = value;
			}
		}

		[DefaultValue(false)]
		[ProtoMember(7, IsRequired = false, Name = "isoriginal", DataFormat = DataFormat.Default)]
		public bool isoriginal
		{
			get
			{
				return _isoriginal;
			}
			set
			{
				_isoriginal = value;
			}
		}

		[DefaultValue(false)]
		[ProtoMember(8, IsRequired = false, Name = "isadd", DataFormat = DataFormat.Default)]
		public bool isadd
		{
			get
			{
				return _isadd;
			}
			set
			{
				_isadd = value;
			}
		}

		/// <summary>
		/// The shared helper creates the extension store in extensionObject only when
		/// createIfMissing is true.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}
}
