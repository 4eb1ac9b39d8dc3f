/*
 * Holds the client's build flags and two strings. ToJson writes them under fixed keys with
 * LitJson, and Parse maps JSON back through JsonMapper.
 */
using BELROREN;
using UnityEngine;
using FairyGUI;
using UnityEngine.Serialization;
using LitJson;

public class ClientBuildSettings : DataSettingsBase
{
	public bool MiniBuild = false;
	public bool SelectIp = false;
	public bool Debug = false;
	public string UploadLogUrl;
	public string DownloadName;

	public string ToJson()
	{
		JsonData data = new JsonData();
		data["MiniBuild"] = MiniBuild;
		data["SelectIp"] = SelectIp;
		data["Debug"] = Debug;
		data["UploadLogUrl"] = UploadLogUrl;
		data["DownloadName"] = DownloadName;
		return data.ToJson();
	}

	public static ClientBuildSettings Parse(string json)
	{
		ClientBuildSettings intance = JsonMapper.ToObject<ClientBuildSettings>(json);
		// A null mapping result becomes a fresh instance with every flag false, so callers never
		// get null.
		if (intance == null)
		{
			intance = new ClientBuildSettings();
		}
		return intance;
	}

}
