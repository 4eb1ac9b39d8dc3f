/*
 * Builds the JSON command strings that the game passes to the native layer for app-level actions:
 * quitting, restarting, closing, dialogs, phone binding and custom events. Each static method
 * fills a string-to-string dictionary with a fixed "type" plus any arguments and serializes it
 * with the toJson extension. None of them keep state, so they can be called in any order.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;


public class OSOperateCmd
{

	//QuitAppReq//请求退出应用程序
	public static string registerAppQuitCmd ()
	{
		// The "lifetime"="forever" pair sets the register and custom-event commands apart from the
		// one-shot commands below, which carry only a type.
		return new Dictionary<string, string> () { {
				"type",
				"QuitAppReq"
			}, {
				"lifetime",
				"forever"
			}
		}.toJson ();
	}
	
	
	//CloseUnityReq//请求弹出unity退出窗口
	public static string registerUnityCloseCmd ()
	{
		return new Dictionary<string, string> () { {
				"type",
				"CloseUnityReq"
			}, {
				"lifetime",
				"forever"
			}
		}.toJson ();
	}
	
	//CloseApp//关闭App	
	public static string CloseAppCmd ()
	{
		return new Dictionary<string, string> () { {
				"type",
				"QuitApp"
			}
		}.toJson ();
	}
	
	
	//RestartApp//重启App	
	public static string ReStartApp ()
	{
		return new Dictionary<string, string> () { {
				"type",
				"ReStartApp"
			}
		}.toJson ();
	}
	
	
	public static string BindPhoneNumber()
	{
		return new Dictionary<string , string>()
		{
			{"type","BindPhoneNumber"}
		}.toJson();
	}
	
	
	//显示弹窗
	public static string ShowDialogCmd (int id, string title, string message, string ok, string cancel)
	{
	
		// All values must be strings, so the numeric id is turned into text. Title, message and
		// button labels are stored as given, null included.
		return new Dictionary<string, string> () { {
				"type",
				"ShowDialog"
			}, {
				"id",
				id.ToString ()
			}, {
				"title",
				title
			}, {
				"message",
				message
			}, {
				"ok",
				ok
			}, {
				"cancel",
				cancel
			}
		}.toJson ();
	}
	
	
	public static string CustomEventCmd ()
	{
		return new Dictionary<string, string> () { {
				"type",
				"customevent"
			}, {
				"lifetime",
				"forever"
			}
		}.toJson ();
	}
}
