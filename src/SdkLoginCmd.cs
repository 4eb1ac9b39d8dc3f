/*
 * Builds the JSON commands for the SDK login flow: platform query, login, logout, recharge, three
 * standing listeners, and two extra platform actions. Each method returns a fresh dictionary
 * serialized with toJson, and the listener commands add "lifetime"="forever". Only login and
 * openRalvilorFaceBook read outside state, taking it from PlayerPrefs, the SDK helper and the
 * current role.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;

public class SdkLoginCmd
{
	//获取平台//
	//windows平台无效//
	//{"type"="getplatform"}//
	public static string getplatform ()
	{
		return new Dictionary<string, string> () { {
				"type",
				"getplatform"
			}
		}.toJson ();
	}
	
	
	//登陆//
	//windows平台无效//
	//{"type"="Login"}//
	public static string login (string type = "")
	{
		// accounttype is always sent; with the default argument it is an empty string.
		var dict = new Dictionary<string, string> ();
		
		dict ["type"] = "Login";
		dict ["accounttype"] = type;
		
		// loginmode is added only for a foreign SDK or the one named SDK value, and only when the
		// stored lastLoginType is 2 or 3, which select one of two named login modes. Any other
		// value, including the default 0 returned for a missing key, leaves the key out.
		if (Helper.IsSdkForeignSdk () || Singleton<sdkhelper>.Instance.sdk == "twsdkMycard") {
			
			if (PlayerPrefs.GetInt ("lastLoginType") == 2) {
				dict ["loginmode"] = "Facebook";
			} else if (PlayerPrefs.GetInt ("lastLoginType") == 3) {
				
				dict ["loginmode"] = "GooglePlus";
				
			}
			
		}
		
		return dict.toJson ();
	}
	
	
	//登出//
	//windows平台无效//
	//{"type"="LoginOut","changeAccount":"1"}//	
	//changeAccount:表示是否是切换账号，1时在登出之后需要重新登陆，0时不需要重新登陆
	public static string loginout (bool changeAccount = false)
	{
		// The bool is sent as the text "1" or "0" under the lowercase key "changeaccount".
		return new Dictionary<string, string> () { {
				"type",
				"LoginOut"
			}, {
				"changeaccount",
				changeAccount ? "1" : "0"
			}
		}.toJson ();
	}
	
	
	//充值//
	//windows平台无效//
	//{"type"="Recharge"}//	
	//unity主动发送//
	public static string recharge ()
	{
		// Carries only the type. SdkRechargeCmd.RechargeCmd builds a fuller message with the same
		// type, adding item and role fields.
		return new Dictionary<string, string> () { {
				"type",
				"Recharge"
			}
		}.toJson ();
	}
	
	
	//切换账户监听//
	//windows平台无效//
	//{"type"="SwitchuserListen"}////lifetime期限为永久//	
	//当SDK切换账户后回到该监听，此处返回登陆信息//
	public static string switchuserListen ()
	{
		return new Dictionary<string, string> () { {
				"type",
				"SwitchuserListen"
			}, {
				"lifetime",
				"forever"
			}
		}.toJson ();
	}
	
	
	//会话失效监听//
	//windows平台无效//
	//{"type"="SessionFailListen"}//	
	//当SDK会话失效后回到该监听//
	public static string SessionFailListen ()
	{
		return new Dictionary<string, string> () { {
				"type",
				"SessionFailListen"
			}, {
				"lifetime",
				"forever"
			}
		}.toJson ();
	}
	
	
	//退出登录监听//
	//windows平台无效//
	//{"type"="LoginOutListen" lifetime="永久存在"}//	
	//当SDK登出后回到该监听//
	public static string LoginOutListen ()
	{
		return new Dictionary<string, string> () { {
				"type",
				"LoginOutListen"
			}, {
				"lifetime",
				"forever"
			}
		}.toJson ();
	}
	
	//EFUN平台会员//
	//windows平台无效//
	//{"type"="ShowRalvilorPlatForm"}//	
	//当手机号绑定完之后发送该协议，sdk收到后显示平台会员//
	
	public static string showRalvilorPlatform()
	{
		return new Dictionary<string, string>() 
		{
			{"type","ShowRalvilorPlatForm"}
			
		}.toJson();
	}
	
	
	//EFUN打开FACEBOOK动态
	public static string openRalvilorFaceBook()
	{
		// The server code comes from the stored SERVERID, which is 0 if never set, and the role id
		// and name come from the current role. Nothing here is caught, so any exception from the
		// role lookup reaches the caller.
		return new Dictionary<string, string>()
		{
			{"type","OpenRalvilorFaceBook"},
			{"servercode",PlayerPrefs.GetInt("SERVERID").ToString()},
			{"roleid",RoleManager.Instance.SelfData.ID.ToString()},
			{"rolename",RoleManager.Instance.SelfData.Name.ToString()},
		}.toJson();
	
	}
}
