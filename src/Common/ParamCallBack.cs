namespace Common
{
	/// <summary>
	/// 下载、拷贝等异步操作的回调
	/// </summary>
	public delegate void ParamCallBack(params object[] pars);
}
