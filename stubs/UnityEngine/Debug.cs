// Stand-in for Unity's engine (UnityEngine.dll): Debug and LogType; messages go to the console and to Application.logMessageReceived.
using System;

namespace UnityEngine
{
	public enum LogType
	{
		Error = 0,
		Assert = 1,
		Warning = 2,
		Log = 3,
		Exception = 4
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Application.Write(LogType.Log, message);
		}

		public static void LogWarning(object message)
		{
			Application.Write(LogType.Warning, message);
		}

		public static void LogError(object message)
		{
			Application.Write(LogType.Error, message);
		}

		public static void LogException(Exception exception)
		{
			Application.Write(LogType.Exception, exception.GetType().FullName + ": " + exception.Message, exception.StackTrace);
		}

	}
}
