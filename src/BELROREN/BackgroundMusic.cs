/*
 * Holds one record, keyed by an id, with songName, scribe and duration text, as a protobuf-net
 * contract at tags 1 to 4. The properties pass values straight to their fields, and the
 * IExtensible member keeps unrecognized fields so they can be written back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace BELROREN
{
	[Serializable]
	[ProtoContract(Name = "BackgroundMusic")]
	public class BackgroundMusic : IExtensible
	{
		/// <summary>
		/// Strings start empty to match their DefaultValue(""), so absent fields read as empty and
		/// unchanged ones are not written.
		/// </summary>
		public BackgroundMusic()
		{
			this._songName = string.Empty;
			this._scribe = string.Empty;
			this._duration = string.Empty;
		}

		private int _id;
		private string _songName;
		private string _scribe;
		private string _duration;
		private IExtension extensionObject;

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

		[ProtoMember(2, IsRequired = false, Name = "songName", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string songName
		{
			get
			{
				return this._songName;
			}
			set
			{
				this._songName = value;
			}
		}

		[ProtoMember(3, IsRequired = false, Name = "scribe", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string scribe
		{
			get
			{
				return this._scribe;
			}
			set
			{
				this._scribe = value;
			}
		}

		/// <summary>
		/// The duration is carried as text rather than as a number, so nothing here checks or
		/// parses its format.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name = "duration", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string duration
		{
			get
			{
				return this._duration;
			}
			set
			{
				this._duration = value;
			}
		}

		/// <summary>
		/// With createIfMissing true, the unknown-field store is created once and kept in
		/// extensionObject; otherwise the current value is returned, which may be null.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
