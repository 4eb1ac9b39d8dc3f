/// <summary>
/// 单例基类, 第一次取Instance时创建
/// </summary>
public class Singleton<T> where T : class, new()
{
	private static T _instance;
	private static readonly object _lock = new object();

	public static T Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (_lock)
				{
					// The second null check, made under the lock, stops two threads that both
					// passed the first check from each creating an instance.
					if (_instance == null)
					{
						_instance = new T();
					}
				}
			}
			return _instance;
		}
	}

	public static T GetInstance()
	{
		return Instance;
	}
}
