/*
 * Builds the "reportdata" JSON messages that report the player's role and the entry into a server.
 * RoleDataCmd reads the current role, the stored server id and the guild into a dictionary.
 * EnterServerTag and EnterServer share two static fields, so EnterServerTag must run first for the
 * message to keep its "reportdata" type. Each tag is used up by one EnterServer call.
 */
using System;
using BELROREN;
using System.Collections.Generic;
using UnityEngine;

public class ReportData
{
	/// <summary>
	/// Set by EnterServerTag and cleared by EnterServer, so one tag yields one enter-server report.
	/// </summary>
	private static bool _enterServerTag = false;
	private static int _enterServerid = 0;

	//角色信息//
	//{"type"="reportdata",//
	//"tag"="role",//
	//"id"="角色ID",//
	//"name"="角色昵称",//
	//"lv"="角色等级",//
	//"viplv"="VIP等级",//
	//"userserverid"="区服ID",//
	//"userservername"="区服名",//
	//"guildname"="公会名",//
	//"reporttime"="20140914102301"}//
	//"rolecreatetime"="角色创建时间(秒)"}//	
	public static string RoleDataCmd ()
	{
		
		var dict = new Dictionary<string, string> ();
		dict ["type"] = "reportdata";
		dict ["tag"] = "role";
		dict ["id"] = RoleManager.Instance.SelfData.ID.ToString ();
		dict ["name"] = RoleManager.Instance.SelfData.Name.ToString ();
		dict ["lv"] = RoleManager.Instance.SelfData.Level.ToString ();
		dict ["viplv"] = RoleManager.Instance.SelfData.VIPLevel.ToString ();
		dict ["userserverid"] = PlayerPrefs.GetInt ("SERVERID").ToString ();
		// The stored server id doubles as the index into serverList, so an id outside the list
		// throws here; unlike the guild lookup, this line is not inside a try.
		dict ["userservername"] = ClientConfigs.Instance.serverList [PlayerPrefs.GetInt ("SERVERID")].serverName.ToString ();

		// Local time written as fourteen digits: year, month, day, hour, minute and second with no
		// separators.
		dict ["reporttime"] = DateTime.Now.ToString ("yyyyMMddHHmmss");
		
		dict["rolecreatetime"] = RoleManager.Instance.SelfData.mbuildrolesec.ToString();
		
		// Any failure while reading the guild still leaves "guildname" set, as an empty string,
		// and the exception is only logged.
		try {
			if (GuildManager.Instance.SelfGuildId != 0 && GuildManager.Instance != null && GuildManager.Instance.SelfGuildInfoDetail != null) {
				dict ["guildname"] = GuildManager.Instance.SelfGuildInfoDetail.name;
			} else
				dict ["guildname"] = string.Empty;
		} catch (Exception e) {
			dict ["guildname"] = string.Empty;
			Debugger.LogError (e);
		}

		return dict.toJson ();
	}
	
	//进入服务器标识//
	//{"tag"="enterserver"}
	
	public static void EnterServerTag (int serverid)
	{
		_enterServerTag = true;
		_enterServerid = serverid;
	}
	
	
	
	public static string EnterServer ()
	{
		
		var dict = new Dictionary<string, string> ();
		AliCollection.addBaseInfo (dict);
		dict ["type"] = "reportdata";
		dict ["tag"] = "enterserver";
		dict ["serverid"] = _enterServerid.ToString ();
		// Without a pending tag the "type" is replaced by a different value, so the message is no
		// longer a "reportdata" one. The server id still holds the last tagged id, or 0 if none
		// was ever tagged.
		if (_enterServerTag) {
			
			_enterServerTag = false;
		} else {
			dict ["type"] = "dsfdsfds";
		}
		return dict.toJson ();
	}
}
