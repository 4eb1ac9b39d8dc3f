// Stand-in for Unity's engine (UnityEngine.dll): Application (paths, platform, Quit, log events) and its enums.
using System;

namespace UnityEngine
{
	public static class Application
	{
		internal static bool s_QuitRequested;

		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		public static event LogCallback logMessageReceived;

		public static event LogCallback logMessageReceivedThreaded;

		public static bool isPlaying
		{
			get { return true; }
		}

		public static void Quit()
		{
			s_QuitRequested = true;
		}

		internal static void Write(LogType type, object message, string stackTrace = null)
		{
			string text = message == null ? "Null" : message.ToString();
			if (stackTrace == null)
				stackTrace = Environment.StackTrace;
			Console.WriteLine(type == LogType.Log ? text : type + ": " + text);
			logMessageReceivedThreaded?.Invoke(text, stackTrace, type);
			logMessageReceived?.Invoke(text, stackTrace, type);
		}
	}
}
