namespace Common
{
	/// <summary>
	/// 更新步骤，交给脚本的更新回调（C# 中只作为回调参数的类型）
	/// </summary>
	public class UpdateStep
	{
	}
}
