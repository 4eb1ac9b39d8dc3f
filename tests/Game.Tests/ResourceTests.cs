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
	// The battle-record file and the network hide their bytes with RC4, one key stream for both ways (mode 0 and 1): the
	// published vector, key "Key", text "Plaintext".
	[Fact]
	public void Rc4_GivesThePublishedKeyStream()
	{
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
