// Stand-in for Unity's engine (UnityEngine.dll): the device (Screen, SystemInfo from the .NET environment, Handheld, GL) and the Android bridge, which does nothing off Android but pass the app activity's commands to NativeActivity and answer the storage helper's free space.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
	public static class Screen
	{
		// The window the host gives the game; 1280x720 unless it says otherwise.
		public static int width { get; set; } = 1280;

		public static int height { get; set; } = 720;

		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
	}

	public enum DeviceType
	{
		Desktop = 3
	}

	public enum NPOTSupport
	{
		Full = 2
	}

	// A desktop with no graphics device: the values a headless Unity player reports, the rest from .NET.
	public static class SystemInfo
	{
		static string s_DeviceId;

		public static string deviceModel
		{
			get { return RuntimeInformation.OSArchitecture + " " + RuntimeInformation.OSDescription; }
		}

		public static string deviceName
		{
			get { return Environment.MachineName; }
		}

		public static DeviceType deviceType
		{
			get { return DeviceType.Desktop; }
		}

		// Stable for a machine, as Unity's: a hash of the machine and user name.
		public static string deviceUniqueIdentifier
		{
			get
			{
				if (s_DeviceId == null)
				{
					byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
					s_DeviceId = Convert.ToHexString(hash).ToLowerInvariant();
				}
				return s_DeviceId;
			}
		}

		public static string operatingSystem
		{
			get { return RuntimeInformation.OSDescription; }
		}

		public static int processorCount
		{
			get { return Environment.ProcessorCount; }
		}

		public static string processorType
		{
			get { return RuntimeInformation.ProcessArchitecture.ToString(); }
		}

		public static int processorFrequency
		{
			get { return 0; }
		}

		public static int systemMemorySize
		{
			get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
		}

		public static string graphicsDeviceName
		{
			get { return "Null Device"; }
		}

		public static string graphicsDeviceVendor
		{
			get { return "Unity Technologies"; }
		}

		public static int graphicsDeviceID
		{
			get { return 0; }
		}

		public static int graphicsDeviceVendorID
		{
			get { return 0; }
		}

		public static string graphicsDeviceVersion
		{
			get { return "NULL 1.0 [1.0]"; }
		}

		public static Rendering.GraphicsDeviceType graphicsDeviceType
		{
			get { return Rendering.GraphicsDeviceType.Null; }
		}

		public static int graphicsMemorySize
		{
			get { return 0; }
		}

		public static bool graphicsMultiThreaded
		{
			get { return false; }
		}

		public static int graphicsShaderLevel
		{
			get { return 0; }
		}

		public static int maxTextureSize
		{
			get { return 16384; }
		}

		public static NPOTSupport npotSupport
		{
			get { return NPOTSupport.Full; }
		}

		public static int supportedRenderTargetCount
		{
			get { return 0; }
		}

		public static bool supports3DTextures { get { return false; } }
		public static bool supportsAccelerometer { get { return false; } }
		public static bool supportsComputeShaders { get { return false; } }
		public static bool supportsGyroscope { get { return false; } }
		public static bool supportsImageEffects { get { return false; } }
		public static bool supportsInstancing { get { return false; } }
		public static bool supportsLocationService { get { return false; } }
		public static bool supportsRawShadowDepthSampling { get { return false; } }
		public static bool supportsRenderTextures { get { return false; } }
		public static bool supportsRenderToCubemap { get { return false; } }
		public static bool supportsShadows { get { return false; } }
		public static bool supportsSparseTextures { get { return false; } }
		public static bool supportsStencil { get { return false; } }
		public static bool supportsVibration { get { return false; } }
	}

	public static class Handheld
	{
		// No vibrator on a desktop.
		public static void Vibrate()
		{
		}
	}

	public static class GL
	{
		// Nothing is drawn.
		public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor)
		{
		}
	}

	// Off Android there is no Java VM: the objects are empty and every call answers the default, but the free space; the app's activity is NativeActivity.
	public class AndroidJavaObject
	{
		readonly string m_ClassName;

		public AndroidJavaObject(string className, params object[] args)
		{
			m_ClassName = className;
		}

		public virtual void Call(string methodName, params object[] args)
		{
		}

		public T Call<T>(string methodName, params object[] args)
		{
			return default(T);
		}

		public void CallStatic(string methodName, params object[] args)
		{
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			// The app's storage helper: with no SD card, the free space is the disk's under the persistent data path.
			if (m_ClassName == "com.torralio.androidu3dsoundfix.StorageUtil" && methodName == "getAvailableInternalMemorySize")
				return (T)(object)new DriveInfo(Application.persistentDataPath).AvailableFreeSpace;
			return default(T);
		}

		public T GetStatic<T>(string fieldName)
		{
			// The app's activity answers the game's native commands (NativeActivity.cs).
			if (m_ClassName == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity" && typeof(T) == typeof(AndroidJavaObject))
				return (T)(object)NativeActivity.Current;
			return default(T);
		}

		public override string ToString()
		{
			return m_ClassName;
		}
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}
}

namespace UnityEngine.Rendering
{
	public enum GraphicsDeviceType
	{
		Null = 4
	}
}

namespace UnityEngine.Profiling
{
	// Named only by the generated code's imports; the game takes no samples.
	public static class Profiler
	{
	}
}
