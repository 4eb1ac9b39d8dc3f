/*
 * Stages of the update process in declaration order: network check, gateway and version, then
 * local and server resources, a new client, restart and reloaded configs.
 */
namespace Common
{
	/// <summary>
	/// 更新流程的各个阶段
	/// </summary>
	public enum UpdateState
	{
		CheckNetWork,
		DownloadGateway,
		SetResourceUrl,
		ComparServerVersion,
		DownloadNewVersionTip,
		CheckLoacalResource,
		DownloadResourceList,
		ComparServerResource,
		DownloadServerResource,
		OpenNewClientUrl,
		DownloadPatchConfig,
		DownloadNewClientPatch,
		GenerateNewClient,
		DownloadNewClient,
		InstallNewClient,
		RestartClient,
		ReloadConfigs,
		UpdateFinish,
	}
}
