using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BELROREN;
using CWUtils;
using ProtoBuf;
using Xunit;

public class ResourceTests
{
	// The battle-record file hides its notes with the game version as the key: written with mode 0, read with mode 1.
	[Fact]
	public void Rc4_BattleRecordText_RoundTrips()
	{
		byte[] ver = Encoding.Default.GetBytes("1.0");
		byte[] notes = Encoding.Default.GetBytes("0,1,2;3,4,5");

		Rc4.rc4_go(ref notes, notes, notes.Length, ver, ver.Length, 0);
		Assert.NotEqual("0,1,2;3,4,5", Encoding.Default.GetString(notes));
		Rc4.rc4_go(ref notes, notes, notes.Length, ver, ver.Length, 1);
		Assert.Equal("0,1,2;3,4,5", Encoding.Default.GetString(notes));

		// RC4 as published: key "Key", text "Plaintext".
		byte[] text = Encoding.ASCII.GetBytes("Plaintext");
		byte[] key = Encoding.ASCII.GetBytes("Key");
		Rc4.rc4_go(ref text, text, text.Length, key, key.Length, 0);
		Assert.Equal("BBF316E8D940AF0AD3", System.Convert.ToHexString(text));
	}

	// A config table in its class format (4-byte version, then a protobuf list) is loaded by ConfigLoader and found by its key field.
	[Fact]
	public void ConfigTable_LoadedFromBytes_FoundThroughDataHash()
	{
		MemoryStream ms = new MemoryStream();
		ms.Write(BitConverter.GetBytes(1), 0, 4);
		Serializer.Serialize(ms, new List<WindowConfig> { new WindowConfig { winName = "LoginWindow", prefabName = "Login", isRecord = true } });

		DataHash<WindowConfig> table = new DataHash<WindowConfig>("winName");
		Assert.True(table.Load(ms.ToArray()));
		Assert.Equal("Login", table.GetUnit("LoginWindow").prefabName);
		Assert.Null(table.GetUnit("ShopWindow", true));
	}

}
