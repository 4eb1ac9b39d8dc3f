// Stand-in for Unity's engine (UnityEngine.dll): Application (paths, platform, Quit, log events, level loading) and its enums.
using System;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		OSXEditor = 0,
		OSXPlayer = 1,
		WindowsPlayer = 2,
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11,
		LinuxPlayer = 13,
		LinuxEditor = 16
	}

	public enum NetworkReachability
	{
		NotReachable = 0,
		ReachableViaCarrierDataNetwork = 1,
		ReachableViaLocalAreaNetwork = 2
	}

	public static class Application
	{
		internal static bool s_QuitRequested;

		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		public static event LogCallback logMessageReceived;

		public static event LogCallback logMessageReceivedThreaded;

		// Set by the host (Engine.PersistentDataPath); the folder is made on first use.
		public static string persistentDataPath
		{
			get
			{
				string path = Engine.PersistentDataPath;
				Directory.CreateDirectory(path);
				return path;
			}
		}

		public static string dataPath
		{
			get { return Engine.DataPath; }
		}

		// A desktop player: the Android and iOS branches are skipped.
		public static RuntimePlatform platform
		{
			get { return RuntimePlatform.LinuxPlayer; }
		}

		public static string identifier
		{
			get { return "com.unity.player"; }
		}

		public static int targetFrameRate { get; set; } = -1;

		public static NetworkReachability internetReachability
		{
			get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
		}

		public static void Quit()
		{
			s_QuitRequested = true;
		}

		// Nothing is opened on this host.
		public static void OpenURL(string url)
		{
		}

		// Nothing is drawn, so there is no screen to capture.
		public static void CaptureScreenshot(string filename)
		{
		}

		public static AsyncOperation LoadLevelAsync(string levelName)
		{
			return Engine.LoadLevelAsync(levelName, false);
		}

		public static AsyncOperation LoadLevelAdditiveAsync(string levelName)
		{
			return Engine.LoadLevelAsync(levelName, true);
		}

		public static bool UnloadLevel(string scenePath)
		{
			return Engine.UnloadLevel(scenePath);
		}

		// Every log goes to the console and to logMessageReceivedThreaded; logMessageReceived gets only those of the
		// main thread, as in Unity.
		internal static void Write(LogType type, object message, string stackTrace = null)
		{
			string text = message == null ? "Null" : message.ToString();
			if (stackTrace == null)
				stackTrace = Environment.StackTrace;
			Console.WriteLine(type == LogType.Log ? text : type == LogType.Exception ? text + "\n" + stackTrace : type + ": " + text);
			logMessageReceivedThreaded?.Invoke(text, stackTrace, type);
			if (Engine.OnMainThread)
				logMessageReceived?.Invoke(text, stackTrace, type);
		}
	}
}
