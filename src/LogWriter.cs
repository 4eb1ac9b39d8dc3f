using System;
using System.IO;
using System.Text;

/// <summary>
/// 日志文件, 每条日志一行, 写入即刷新
/// </summary>
public class LogWriter
{
	private StreamWriter _writer;
	private readonly object _lock = new object();

	public LogWriter(string path)
	{
		// A new run starts the file over; GameUpdater has moved the last run's log away by now.
		_writer = new StreamWriter(new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.ReadWrite), Encoding.UTF8);
		_writer.AutoFlush = true;
	}

	public void Write(string tag, object message)
	{
		lock (_lock)
		{
			if (_writer != null)
			{
				_writer.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " [" + tag + "] " + message);
			}
		}
	}

	public void Close()
	{
		lock (_lock)
		{
			if (_writer != null)
			{
				_writer.Close();
				_writer = null;
			}
		}
	}
}
