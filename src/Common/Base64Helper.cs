/*
 * Wraps Convert.ToBase64String to turn a byte array into Base64 text.
 */
using System;

namespace Common
{
	public class Base64Helper
	{
		public static string EncodeBase64(byte[] data)
		{
			return Convert.ToBase64String(data);
		}
	}
}
