/*
 * Forwards each static call to the JavaCallNative singleton, so commands, native replies and
 * listener removal all use the Android bridge; NativeCallBack receives a reply as string pairs.
 */
using System.Collections.Generic;

public class ExcuNativeInterface
{
	public delegate void NativeCallBack(Dictionary<string, string> obj);

	public static void DonotListern(object o)
	{
		Singleton<JavaCallNative>.Instance.DonotListern(o);
	}

	public static void Excu(string str)
	{
		Singleton<JavaCallNative>.Instance.Excu(str);
	}

	public static void ExcuNative(string cmd, ExcuNativeInterface.NativeCallBack fun = null)
	{
		Singleton<JavaCallNative>.Instance.ExcuNative(cmd, fun);
	}
}
