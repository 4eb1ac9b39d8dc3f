namespace Common
{
	/// <summary>
	/// 更新进度，交给脚本的进度回调（C# 中只作为回调参数的类型）
	/// </summary>
	public class UpdateProgress
	{
	}
}
