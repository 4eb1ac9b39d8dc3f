/*
 * Holds one record, keyed by an id, as a protobuf-net contract. The record has three numbered
 * slots, each split into male and female variants, and each variant has a motion name, a float
 * length and two role motion names. Each property passes its value straight to its backing field,
 * so nothing is checked or converted on get or set. Serialization matches members only by their
 * ProtoMember tag numbers, and the IExtensible member keeps any incoming fields whose tags match
 * none of them.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "BabyMotion")]
	public class BabyMotion : IExtensible
	{
		/// <summary>
		/// Every string field starts empty so that a string the stream omits reads as empty rather
		/// than null. This also matches the DefaultValue("") on each string property, so an
		/// untouched string counts as default and is left out when written. The float lengths and
		/// the id need no setup because their zero start already equals their declared default.
		/// </summary>
		public BabyMotion()
		{
			this._BabyMotionMale1 = string.Empty;
			this._Role1MotionMale1 = string.Empty;
			this._Role2MotionMale1 = string.Empty;
			this._BabyMotionFemale1 = string.Empty;
			this._Role1MotionFemale1 = string.Empty;
			this._Role2MotionFemale1 = string.Empty;
			this._BabyMotionMale2 = string.Empty;
			this._Role1MotionMale2 = string.Empty;
			this._Role2MotionMale2 = string.Empty;
			this._BabyMotionFemale2 = string.Empty;
			this._Role1MotionFemale2 = string.Empty;
			this._Role2MotionFemale2 = string.Empty;
			this._BabyMotionMale3 = string.Empty;
			this._Role1MotionMale3 = string.Empty;
			this._Role2MotionMale3 = string.Empty;
			this._BabyMotionFemale3 = string.Empty;
			this._Role1MotionFemale3 = string.Empty;
			this._Role2MotionFemale3 = string.Empty;
		}

		private int _id;
		/// <summary>
		/// Fields come in groups of four per slot and variant: motion name, length, then the Role1
		/// and Role2 names. The male group of slot n starts at tag 2 + 8*(n-1) and the female group
		/// at 6 + 8*(n-1); for example, Female3 begins at 6 + 16 = 22.
		/// </summary>
		private string _BabyMotionMale1;
		private float _lengthMotionMale1;
		private string _Role1MotionMale1;
		private string _Role2MotionMale1;
		private string _BabyMotionFemale1;
		private float _lengthMotionFemale1;
		private string _Role1MotionFemale1;
		private string _Role2MotionFemale1;
		private string _BabyMotionMale2;
		private float _lengthMotionMale2;
		private string _Role1MotionMale2;
		private string _Role2MotionMale2;
		private string _BabyMotionFemale2;
		private float _lengthMotionFemale2;
		private string _Role1MotionFemale2;
		private string _Role2MotionFemale2;
		private string _BabyMotionMale3;
		private float _lengthMotionMale3;
		private string _Role1MotionMale3;
		private string _Role2MotionMale3;
		private string _BabyMotionFemale3;
		private float _lengthMotionFemale3;
		private string _Role1MotionFemale3;
		private string _Role2MotionFemale3;
		/// <summary>
		/// Holds fields read from a stream whose tags match no member here, so they can be written
		/// back out. It stays null until GetExtensionObject is asked to create it.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// TwosComplement writes the id as a plain varint, so a negative id takes ten bytes on the
		/// wire. Because the member is not required and its default is 0, an id of 0 is not written
		/// at all and reads back as 0.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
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

		/// <summary>
		/// Strings use the length-prefixed wire form. Renumbering any tag breaks reading of data
		/// written under the old number, since fields are matched by tag and not by Name.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name = "BabyMotionMale1", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string BabyMotionMale1
		{
			get
			{
				return this._BabyMotionMale1;
			}
			set
			{
				this._BabyMotionMale1 = value;
			}
		}

		/// <summary>
		/// FixedSize stores the float as a fixed four-byte value. A length of exactly 0f equals the
		/// declared default and is skipped when written, so an absent length and a zero length read
		/// back the same.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name = "lengthMotionMale1", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float lengthMotionMale1
		{
			get
			{
				return this._lengthMotionMale1;
			}
			set
			{
				this._lengthMotionMale1 = value;
			}
		}

		[ProtoMember(4, IsRequired = false, Name = "Role1MotionMale1", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Role1MotionMale1
		{
			get
			{
				return this._Role1MotionMale1;
			}
			set
			{
				this._Role1MotionMale1 = value;
			}
		}

		[ProtoMember(5, IsRequired = false, Name = "Role2MotionMale1", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Role2MotionMale1
		{
			get
			{
				return this._Role2MotionMale1;
			}
			set
			{
				this._Role2MotionMale1 = value;
			}
		}

		/// <summary>
		/// The female group of slot 1 repeats the male layout at tags 6 to 9, four above the male
		/// group.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name = "BabyMotionFemale1", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string BabyMotionFemale1
		{
			get
			{
				return this._BabyMotionFemale1;
			}
			set
			{
				this._BabyMotionFemale1 = value;
			}
		}

		[ProtoMember(7, IsRequired = false, Name = "lengthMotionFemale1", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float lengthMotionFemale1
		{
			get
			{
				return this._lengthMotionFemale1;
			}
			set
			{
				this._lengthMotionFemale1 = value;
			}
		}

		[ProtoMember(8, IsRequired = false, Name = "Role1MotionFemale1", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Role1MotionFemale1
		{
			get
			{
				return this._Role1MotionFemale1;
			}
			set
			{
				this._Role1MotionFemale1 = value;
			}
		}

		[ProtoMember(9, IsRequired = false, Name = "Role2MotionFemale1", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Role2MotionFemale1
		{
			get
			{
				return this._Role2MotionFemale1;
			}
			set
			{
				this._Role2MotionFemale1 = value;
			}
		}

		/// <summary>
		/// Slot 2 starts here at tag 10, eight above slot 1, keeping the same male-then-female
		/// order of name, length, Role1 and Role2.
		/// </summary>
		[ProtoMember(10, IsRequired = false, Name = "BabyMotionMale2", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string BabyMotionMale2
		{
			get
			{
				return this._BabyMotionMale2;
			}
			set
			{
				this._BabyMotionMale2 = value;
			}
		}

		[ProtoMember(11, IsRequired = false, Name = "lengthMotionMale2", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float lengthMotionMale2
		{
			get
			{
				return this._lengthMotionMale2;
			}
			set
			{
				this._lengthMotionMale2 = value;
			}
		}

		[ProtoMember(12, IsRequired = false, Name = "Role1MotionMale2", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Role1MotionMale2
		{
			get
			{
				return this._Role1MotionMale2;
			}
			set
			{
				this._Role1MotionMale2 = value;
			}
		}

		[ProtoMember(13, IsRequired = false, Name = "Role2MotionMale2", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Role2MotionMale2
		{
			get
			{
				return this._Role2MotionMale2;
			}
			set
			{
				this._Role2MotionMale2 = value;
			}
		}

		[ProtoMember(14, IsRequired = false, Name = "BabyMotionFemale2", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string BabyMotionFemale2
		{
			get
			{
				return this._BabyMotionFemale2;
			}
			set
			{
				this._BabyMotionFemale2 = value;
			}
		}

		[ProtoMember(15, IsRequired = false, Name = "lengthMotionFemale2", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float lengthMotionFemale2
		{
			get
			{
				return this._lengthMotionFemale2;
			}
			set
			{
				this._lengthMotionFemale2 = value;
			}
		}

		[ProtoMember(16, IsRequired = false, Name = "Role1MotionFemale2", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Role1MotionFemale2
		{
			get
			{
				return this._Role1MotionFemale2;
			}
			set
			{
				this._Role1MotionFemale2 = value;
			}
		}

		[ProtoMember(17, IsRequired = false, Name = "Role2MotionFemale2", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Role2MotionFemale2
		{
			get
			{
				return this._Role2MotionFemale2;
			}
			set
			{
				this._Role2MotionFemale2 = value;
			}
		}

		/// <summary>
		/// Slot 3 occupies tags 18 to 25 in the same layout, so a new member appended after it
		/// would need tag 26 or higher to avoid clashing.
		/// </summary>
		[ProtoMember(18, IsRequired = false, Name = "BabyMotionMale3", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string BabyMotionMale3
		{
			get
			{
				return this._BabyMotionMale3;
			}
			set
			{
				this._BabyMotionMale3 = value;
			}
		}

		[ProtoMember(19, IsRequired = false, Name = "lengthMotionMale3", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float lengthMotionMale3
		{
			get
			{
				return this._lengthMotionMale3;
			}
			set
			{
				this._lengthMotionMale3 = value;
			}
		}

		[ProtoMember(20, IsRequired = false, Name = "Role1MotionMale3", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Role1MotionMale3
		{
			get
			{
				return this._Role1MotionMale3;
			}
			set
			{
				this._Role1MotionMale3 = value;
			}
		}

		[ProtoMember(21, IsRequired = false, Name = "Role2MotionMale3", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Role2MotionMale3
		{
			get
			{
				return this._Role2MotionMale3;
			}
			set
			{
				this._Role2MotionMale3 = value;
			}
		}

		[ProtoMember(22, IsRequired = false, Name = "BabyMotionFemale3", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string BabyMotionFemale3
		{
			get
			{
				return this._BabyMotionFemale3;
			}
			set
			{
				this._BabyMotionFemale3 = value;
			}
		}

		[ProtoMember(23, IsRequired = false, Name = "lengthMotionFemale3", DataFormat = DataFormat.FixedSize)]
		[DefaultValue(0f)]
		public float lengthMotionFemale3
		{
			get
			{
				return this._lengthMotionFemale3;
			}
			set
			{
				this._lengthMotionFemale3 = value;
			}
		}

		[ProtoMember(24, IsRequired = false, Name = "Role1MotionFemale3", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Role1MotionFemale3
		{
			get
			{
				return this._Role1MotionFemale3;
			}
			set
			{
				this._Role1MotionFemale3 = value;
			}
		}

		[ProtoMember(25, IsRequired = false, Name = "Role2MotionFemale3", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string Role2MotionFemale3
		{
			get
			{
				return this._Role2MotionFemale3;
			}
			set
			{
				this._Role2MotionFemale3 = value;
			}
		}

		/// <summary>
		/// Gives protobuf-net the store for unknown fields. With createIfMissing false it returns
		/// whatever extensionObject holds, which may be null. With true it creates the store once
		/// and saves it in extensionObject, so later calls share the same instance.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
