using System;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "CS_PacketChatPrivateRes")]
	public class CS_PacketChatPrivateRes : IExtensible
	{
		public CS_PacketChatPrivateRes()
		{
			this._sourcenick = string.Empty;
			this._gender = GENDER.GENDER_MALE;
			this._url = string.Empty;
			this._urlmd5 = string.Empty;
			this._content = string.Empty;
			this._pencode = 10001;
			this._bgcode = 20001;
		}

		[ProtoMember(1, IsRequired = true, Name = "id1", DataFormat = DataFormat.TwosComplement)]
		public PacketID id1
		{
			get
			{
				return this._id1;
			}
			set
			{
				this._id1 = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "id2", DataFormat = DataFormat.TwosComplement)]
		public PacketID2 id2
		{
			get
			{
				return this._id2;
			}
			set
			{
				this._id2 = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "res", DataFormat = DataFormat.TwosComplement)]
		public ret_error_code res
		{
			get
			{
				return this._res;
			}
			set
			{
				this._res = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name = "sourcesn", DataFormat = DataFormat.TwosComplement)]
		public int sourcesn
		{
			get
			{
				return this._sourcesn;
			}
			set
			{
				this._sourcesn = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(5, IsRequired = false, Name = "sourcenick", DataFormat = DataFormat.Default)]
		public string sourcenick
		{
			get
			{
				return this._sourcenick;
			}
			set
			{
				this._sourcenick = value;
			}
		}

		[DefaultValue(GENDER.GENDER_MALE)]
		[ProtoMember(6, IsRequired = false, Name = "gender", DataFormat = DataFormat.TwosComplement)]
		public GENDER gender
		{
			get
			{
				return this._gender;
			}
			set
			{
				this._gender = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}

		[ProtoMember(8, IsRequired = false, Name = "icon", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int icon
		{
			get
			{
				return this._icon;
			}
			set
			{
				this._icon = value;
			}
		}

		[ProtoMember(9, IsRequired = false, Name = "url", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string url
		{
			get
			{
				return this._url;
			}
			set
			{
				this._url = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(10, IsRequired = false, Name = "urlmd5", DataFormat = DataFormat.Default)]
		public string urlmd5
		{
			get
			{
				return this._urlmd5;
			}
			set
			{
				this._urlmd5 = value;
			}
		}

		[DefaultValue("")]
		[ProtoMember(11, IsRequired = false, Name = "content", DataFormat = DataFormat.Default)]
		public string content
		{
			get
			{
				return this._content;
			}
			set
			{
				this._content = value;
			}
		}

		[ProtoMember(12, IsRequired = false, Name = "pencode", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(10001)]
		public int pencode
		{
			get
			{
				return this._pencode;
			}
			set
			{
				this._pencode = value;
			}
		}

		[DefaultValue(20001)]
		[ProtoMember(13, IsRequired = false, Name = "bgcode", DataFormat = DataFormat.TwosComplement)]
		public int bgcode
		{
			get
			{
				return this._bgcode;
			}
			set
			{
				this._bgcode = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(14, IsRequired = false, Name = "viplevel", DataFormat = DataFormat.TwosComplement)]
		public int viplevel
		{
			get
			{
				return this._viplevel;
			}
			set
			{
				this._viplevel = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(15, IsRequired = false, Name = "type", DataFormat = DataFormat.TwosComplement)]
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

		[ProtoMember(16, IsRequired = false, Name = "remainsec", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int remainsec
		{
			get
			{
				return this._remainsec;
			}
			set
			{
				this._remainsec = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}

		private PacketID _id1;

		private PacketID2 _id2;

		private ret_error_code _res;

		private int _sourcesn;

		private string _sourcenick;

		private GENDER _gender;

		private int _level;

		private int _icon;

		private string _url;

		private string _urlmd5;

		private string _content;

		private int _pencode;

		private int _bgcode;

		private int _viplevel;

		private int _type;

		private int _remainsec;

		private IExtension extensionObject;
	}
}
