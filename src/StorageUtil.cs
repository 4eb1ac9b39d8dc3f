/*
 * Queries device storage through a Java helper class over Unity's Android bridge. Each query
 * method opens the class by name and calls the static Java method of the same name.
 * GetExternalMemorySize picks external or internal free space, depending on whether external
 * storage is available, and converts the result to megabytes.
 */
using UnityEngine;
using BELROREN;

public class StorageUtil
{
	
	//获取可用存储空间大小(MB)
	public static float GetExternalMemorySize()
	{
		// Falls back to internal free space when external storage is unavailable, so despite the
		// method name the figure can be internal.
		long av =externalMemoryAvailable()? getAvailableExternalMemorySize():getAvailableInternalMemorySize();
		
		// Dividing by 1024f twice yields a float; for example, 2147483648 becomes 2048.
		return av/1024f/1024f;
	}
	
	
	//外部存储是否可用
	public static bool externalMemoryAvailable()
	{
		AndroidJavaClass jc = new AndroidJavaClass("com.torralio.androidu3dsoundfix.StorageUtil");
		
		return jc.CallStatic<bool>("externalMemoryAvailable");
	}
	
	//获取空闲可用的内部存储
	public static long getAvailableInternalMemorySize()
	{
		AndroidJavaClass jc = new AndroidJavaClass("com.torralio.androidu3dsoundfix.StorageUtil");
		
		return jc.CallStatic<long>("getAvailableInternalMemorySize");
	}
	
	
	//获取全部可用的内部存储总量
	public static long getTotalInternalMemorySize()
	{
		AndroidJavaClass jc = new AndroidJavaClass("com.torralio.androidu3dsoundfix.StorageUtil");
		
		return jc.CallStatic<long>("getTotalInternalMemorySize");
	}
	
	//获取检测SD卡中空闲的内存数量
	public static long getAvailableExternalMemorySize()
	{
		AndroidJavaClass jc = new AndroidJavaClass("com.torralio.androidu3dsoundfix.StorageUtil");
		
		return jc.CallStatic<long>("getAvailableExternalMemorySize");
	}
	
	//获取检测SD卡中的全部存储总量
	public static long getTotalExternalMemorySize()
	{
		AndroidJavaClass jc = new AndroidJavaClass("com.torralio.androidu3dsoundfix.StorageUtil");
		
		return jc.CallStatic<long>("getTotalExternalMemorySize");
	}
}
