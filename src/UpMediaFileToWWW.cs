/*
 * Posts a WWWForm to a URL from a GameObject that survives scene loads and reports the outcome to
 * a callback. UpMediaFile creates the object and starts the UpFileThread coroutine, whose result
 * passes through WorkFinish: it closes the progress window if ShowProgress opened it, tells the
 * game server over TCP after a success, then calls the caller's callback. GetProgress lets UI poll
 * meanwhile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using BELROREN;
class UpMediaFileToWWW : LuaBehaviour
{
	private Action<object,bool,string,Dictionary<string,string> > callback=null;
	public static UpMediaFileToWWW UpMediaFile(string _url,WWWForm _form,Action<object,bool,string,Dictionary<string,string> > _fun,object _callparam)
	{
		GameObject go = new GameObject();
		UpMediaFileToWWW uploader = go.AddComponent<UpMediaFileToWWW>();
		uploader.StartUpFile (_url, _form, _fun, _callparam);
		return uploader;
	}
	private WWW www;
	private bool downfinish = false;
	public float GetProgress()
	{
		if (downfinish) {
			return 1.0f;
		}
		if (www != null) {
			
			if (this.www.isDone)
				return 1.0f;
			else
			{
				// Capped at 0.99 so a bar never shows full before the request is done.
				return Math.Min(0.99f, this.www.uploadProgress);
			}
		}
		return 0.0f;
	}
	private bool showprogress=false;
	public void ShowProgress()
	{
		showprogress=true;
		// Opens the window only when none is open, and remembers that so WorkFinish closes only a
		// window it opened.
		var ww = UIManager.GetWindow ("UpFileProgress");
		if(ww!=null)
		{
			showprogress=false;
		}
		if(showprogress)
		{
			UIManager.OpenWindow ("UpFileProgress", this);
		}
	}
	void Awake()
	{ 
		DontDestroyOnLoad(gameObject);
	}
	private void StartUpFile(string _url,WWWForm _form,Action<object,bool,string,Dictionary<string,string> > _fun,object _callparam)
	{
		callback = _fun;
		StartCoroutine(UpFileThread (_url,_form,WorkFinish, _callparam));
	}
	private void WorkFinish(object a,bool b,string c,Dictionary<string,string> d)
	{
		if(showprogress)
		{
			UIManager.CloseWindow ("UpFileProgress", true);
		}
		if (b) {
			BELROREN.CS_PacketPhotosMediasUpdateReq packet = new BELROREN.CS_PacketPhotosMediasUpdateReq ();
			packet.id1 = BELROREN.PacketID.GAME_PROTOCOL; 
			packet.id2 = BELROREN.PacketID2.GAME_PHOTOS_MEDIAS_UPDATE;
			Singleton<Client>.Instance._tcpClient.Channel.Send (packet);
		}
		if(callback!=null)
		{
			callback (a, b, c, d);
		}
	}

	IEnumerator UpFileThread(string _url,WWWForm _form,Action<object,bool,string,Dictionary<string,string> > _fun,object _callparam)
	{
		Debugger.Log (_url);
		www = new UnityEngine.WWW (_url, _form);
		yield return www;
		downfinish = true;
		// Unity defers Destroy to the end of the frame, so the response handling below still runs.
		Destroy (gameObject);
		if(www.error==null)
		{
			Hashtable json = MiniJsonExtensions.hashtableFromJson (httpconfuse.rc4converBack (www.bytes));
			Dictionary<string,string> ordict = null;
			if (json != null) {
				ordict = new Dictionary<string,string> ();
				foreach (var key in json.Keys) {
					// errorno and info are kept out of ordict; every other key is copied, and
					// values that are not strings become null.
					if (key.ToString ().ToLower () == "errorno") {
						continue; 
					} else if (key.ToString ().ToLower () == "info") {
						continue;
					}
					ordict.Add (key.ToString (), json [key.ToString ()] as string);
				}
			}
			// A reply without errorno counts as a failure; errorno 'true' in any letter case means
			// success, and info becomes the message.
			if (json == null || !json.Contains ("errorno")) {
				_fun (_callparam, false, www.error, ordict);
			} else {
				if (json ["errorno"].ToString ().ToLower () == "true") {
					_fun (_callparam, true, json ["info"].ToString (), ordict);
				} else {
					_fun (_callparam, false, json ["info"].ToString (), ordict);
				}
			}
		}
		else 
		{
			_fun(_callparam,false,www.error,null);
		}
	}
}
