/*
 * Holds the client's configuration as a singleton. On construction it reads the version tag and
 * both gateway strings from DataManager's client config units. SetServerList rebuilds the server
 * dictionary from a JSON string, keyed by server id.
 */
using System.Collections;
using System.Collections.Generic;

public class ClientConfigs : Singleton<ClientConfigs>
{
	public static bool writeLog = true;
	// 客户端版本
	public static string clientVersion { get { return Common.ResourceManager.CodeVersion.ToString("F1"); } }
	
	public string versionTag;
	public string gateways;
	public string gateways2;
	
	public string server_ip;
	public int server_port;
    public int gpsSwitch = 1;     //gps位置上传

    public List<string> server_ips = new List<string>();
    public List<int> server_ports = new List<int>();
    public List<int> chooseLanguages = new List<int>();
    public List<int> globalSwitch = new List<int>();
    public Dictionary<int, ServerItem> serverList = new Dictionary<int, ServerItem>();

    public string sdk;
	public string platform;

	public string source;
	public string channelName;

	public bool isShenHe;
	public bool closeShenHeBtn;
    public bool updateInGame;
    public string versionUrl;
	public string resourceUrl;
	public string resourceUrl2;
	public string singSongUrl;	
	public string gamemsgurl;
	public string chargeAdUrl;
    public string updateInfoUrl;
    public string shareUrl;
	public string musicPlayerUrl;
    public string globalSwitchUrl;
    public string patchUrl;
    public string patchUrl2;
    public string bugUploadUrl;
    public string themActivityUrl;
    public string newActivityPictureUrl;

    /// <summary>
    /// Init runs here, so DataManager's client config must already be loaded before the first
    /// access to this singleton.
    /// </summary>
    public ClientConfigs() : base()
	{
		Init();
	}

	public void Init()
	{
		versionTag = Singleton<DataManager>.Instance._clientConfigs.GetUnit("versionTag").value;
		gateways	 = Singleton<DataManager>.Instance._clientConfigs.GetUnit("gateways").value;	
		gateways2	 = Singleton<DataManager>.Instance._clientConfigs.GetUnit("gateways2").value;	
	}

    public void SetServerList(string str)
    {
        // Cleared first, so a string that fails to decode leaves the list empty rather than stale.
        serverList.Clear();
        var data = MiniJSON.jsonDecode(str) as Hashtable;
        if (data!=null)
        {
              // MiniJSON decodes JSON numbers as double, so each number is unboxed as double
              // before converting to int.
              int servercnt = (int)(double)data["servercnt"];

              ArrayList arraylist = data["list"] as ArrayList;

            for (int i = 0; i < arraylist.Count; i++)
            {
                ServerItem serverItem = new ServerItem();
                Hashtable item = arraylist[i] as Hashtable;
                serverItem.serverId =(int) (double)item["serverid"];
                serverItem.serverName = item["servername"] as string;
                serverItem.tips = item["tips"] as string;
                int serverStatus =(int) (double)item["serverstatus"];
                // The raw status integer is cast to the enum, and configStatus and serverStatus
                // both start from this same value.
                var serverS = (ServerStatus)serverStatus;

                serverItem.configStatus = (ServerStatus)serverStatus;
                serverItem.serverStatus = serverS;
                // The cast only succeeds when isnew is a JSON boolean.
                serverItem.isnew = (bool)item["isnew"];

                // Dictionary.Add throws if two entries share a serverid.
                serverList.Add(serverItem.serverId, serverItem);
            }
        }
        else
        {
             Debugger.LogError("SetServerList fail!");
        }
    }
}
