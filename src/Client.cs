using System.Collections.Generic;
using BELROREN;
using XLua;

/// <summary>
/// 客户端网络: 与服务器的连接(Game.Awake创建), 服务器时间, 登录过的服务器
/// </summary>
[LuaCallCSharp]
public class Client : Singleton<Client>
{
	public TCPClient _tcpClient;

	private uint _serverTime;
	private System.Diagnostics.Stopwatch _serverTimeClock = System.Diagnostics.Stopwatch.StartNew();
	private List<int> _loginedServers = new List<int>();

	/// <summary>
	/// Server time in Unix seconds: the value the server last gave, moved on by the time passed since.
	/// </summary>
	public uint ServerTime
	{
		get { return _serverTime + (uint)_serverTimeClock.Elapsed.TotalSeconds; }
		set
		{
			_serverTime = value;
			_serverTimeClock.Reset();
			_serverTimeClock.Start();
		}
	}

	public void setLoginedServers(List<int> servers)
	{
		_loginedServers = servers;
	}

	public List<int> getLoginedServers()
	{
		return _loginedServers;
	}

	// Called each frame by GameUpdater: the server's messages are handled here, on the main thread.
	public void Update(float dt)
	{
		if (_tcpClient != null)
		{
			_tcpClient.Update();
		}
		if (Room.CurrentRoom != null && Room.CurrentRoom._udpClient != null)
		{
			Room.CurrentRoom._udpClient.Update();
		}
	}
}
