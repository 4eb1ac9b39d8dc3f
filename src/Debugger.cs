using System;
using UnityEngine;

/// <summary>
/// 日志: 输出到Unity控制台, 并写入SetWriter给的日志文件
/// 普通日志写log文件, 错误同时写log和error文件
/// </summary>
public static class Debugger
{
	private static LogWriter _logWriter;
	private static LogWriter _errorWriter;

	// Set while a line is handed to UnityEngine.Debug; GameUpdater hooks the engine's log event back
	// into this class, and that echo must not be written or printed a second time.
	[ThreadStatic]
	private static bool _printing;

	public static void SetWriter(LogWriter log, LogWriter err)
	{
		_logWriter = log;
		_errorWriter = err;
	}

	public static void Release()
	{
		if (_logWriter != null)
		{
			_logWriter.Close();
			_logWriter = null;
		}
		if (_errorWriter != null)
		{
			_errorWriter.Close();
			_errorWriter = null;
		}
	}

	/// <summary>
	/// force: the line is kept even with no log file (ClientConfigs.writeLog off); it then goes to
	/// the error file.
	/// </summary>
	public static void Log(object message, bool force = false)
	{
		if (_printing)
		{
			return;
		}
		if (_logWriter != null)
		{
			_logWriter.Write("Log", message);
		}
		else if (force && _errorWriter != null)
		{
			_errorWriter.Write("Log", message);
		}
		Print(LogType.Log, message);
	}

	// The context object callers pass is not shown: there is no editor to select it in.
	public static void LogWarning(object message, UnityEngine.Object context = null)
	{
		if (_printing)
		{
			return;
		}
		if (_logWriter != null)
		{
			_logWriter.Write("Warning", message);
		}
		Print(LogType.Warning, message);
	}

	public static void LogError(object message)
	{
		WriteError("Error", message);
	}

	public static void LogException(object message)
	{
		WriteError("Exception", message);
	}

	public static void LogAssertion(object message)
	{
		WriteError("Assert", message);
	}

	private static void WriteError(string tag, object message)
	{
		if (_printing)
		{
			return;
		}
		if (_logWriter != null)
		{
			_logWriter.Write(tag, message);
		}
		if (_errorWriter != null)
		{
			_errorWriter.Write(tag, message);
		}
		Print(LogType.Error, message);
	}

	private static void Print(LogType type, object message)
	{
		_printing = true;
		try
		{
			switch (type)
			{
				case LogType.Log:
					Debug.Log(message);
					break;
				case LogType.Warning:
					Debug.LogWarning(message);
					break;
				default:
					Debug.LogError(message);
					break;
			}
		}
		finally
		{
			_printing = false;
		}
	}
}
