using System;
using System.Text;

/// <summary>
/// RC4 流加密。加密和解密是同一个运算：mode 0 写入时加密，mode 1 读取时解密。
/// </summary>
public class Rc4
{
	/// <summary>
	/// The key of the packed archives (Lua.bin, Data.bin, setting.txt) is not part of this source;
	/// a build puts it here.
	/// </summary>
	public static byte[] key = Encoding.ASCII.GetBytes("REPLACE_WITH_ARCHIVE_KEY");

	public struct rc4_state
	{
		public int x;
		public int y;
		public byte[] m;
	}

	public static void rc4_go(ref byte[] dst, byte[] src, int len, byte[] key, int keyLen, int mode)
	{
		if (dst == null || dst.Length < len)
		{
			dst = new byte[len];
		}
		if (!ReferenceEquals(dst, src))
		{
			Array.Copy(src, dst, len);
		}

		// The same key stream serves both directions (mode 0 and 1).
		rc4_state state = new rc4_state();
		rc4_setup(ref state, key, keyLen);
		rc4_crypt(ref state, ref dst, len);
	}

	static void rc4_setup(ref rc4_state s, byte[] key, int length)
	{
		s.x = 0;
		s.y = 0;
		s.m = new byte[256];
		for (int i = 0; i < 256; i++)
		{
			s.m[i] = (byte)i;
		}

		int j = 0;
		int k = 0;
		for (int i = 0; i < 256; i++)
		{
			byte a = s.m[i];
			j = (j + a + key[k]) & 0xff;
			s.m[i] = s.m[j];
			s.m[j] = a;
			if (++k >= length)
			{
				k = 0;
			}
		}
	}

	static void rc4_crypt(ref rc4_state s, ref byte[] data, int length)
	{
		int x = s.x;
		int y = s.y;
		byte[] m = s.m;
		for (int i = 0; i < length; i++)
		{
			x = (x + 1) & 0xff;
			byte a = m[x];
			y = (y + a) & 0xff;
			byte b = m[y];
			m[x] = b;
			m[y] = a;
			data[i] ^= m[(a + b) & 0xff];
		}
		s.x = x;
		s.y = y;
	}
}
