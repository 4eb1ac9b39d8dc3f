using System.Text;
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
}
