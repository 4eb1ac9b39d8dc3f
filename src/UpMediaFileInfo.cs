/*
 * Describes one media upload: the constructor takes the target URL from WebFileOperate, passes the
 * file path through RoleData.StandFilePath and splits out the file name; progress reports the
 * attached UpMediaFileToWWW; form packs the file's bytes and metadata into a WWWForm for posting.
 */
using System;
using System.IO;
using BELROREN;
using XLua;
using UnityEngine;
class UpMediaFileInfo
{
	public string url;
	public string filepath;
	public MEDIA_TYPE media_type;
	public string upname;
	public string filename;
	public string md5;
	public string date;
	public object ext;
	public int hotdegree;
	public GAMEMODE gamemode;
	public bool upfinish;
	public bool upok;
	public string serverres;

	//http状态
	public UpMediaFileToWWW upMediaFileToWWW;

	public UpMediaFileInfo(string _filepath,MEDIA_TYPE _media_type,string _upname,GAMEMODE _gamemode=GAMEMODE.GAMEMODE_ALL)
	{
		url = Singleton<WebFileOperate>.Instance.addurl;
		filepath = RoleData.StandFilePath(_filepath);
		media_type = _media_type;
		upname = _upname;
		gamemode = _gamemode;
		// The name is whatever follows the last '/', so 'a/b/c.jpg' gives 'c.jpg'; a path without
		// '/' leaves filename null.
		int psplit=filepath.LastIndexOf ("/");
		if(psplit!=-1)
		{
			filename=filepath.Substring(psplit+1);
		}
	}

	public float progress
	{
		get
		{
			// Reads 0 until an uploader has been assigned to upMediaFileToWWW.
			if(upMediaFileToWWW!=null)
			{
				return upMediaFileToWWW.GetProgress ();
			}
			return 0.0f;
		}
	}

	public WWWForm form
	{
		get
		{
			// Every read of form opens and loads the whole file again; its size comes from seeking
			// to the end.
			System.IO.FileStream ofile = File.OpenRead(filepath);
			if(ofile!=null)
			{
				ofile.Seek (0, System.IO.SeekOrigin.End);
				byte[] bytes = new byte[ofile.Position];
				ofile.Seek (0, System.IO.SeekOrigin.Begin);
				ofile.Read (bytes, 0, bytes.Length);
				ofile.Close();
				WWWForm form = new WWWForm();
				form.AddField ("usersn", httpconfuse.converToRc4 (RoleManager.Instance.SelfData.ID.ToString()));
				form.AddField ("name", upname);
				form.AddField ("type", httpconfuse.converToRc4 (((int)media_type).ToString()));
				form.AddField ("goals", httpconfuse.converToRc4 (hotdegree.ToString()));
				form.AddField ("gamemode", httpconfuse.converToRc4 (((int)gamemode).ToString()));
				if (media_type == MEDIA_TYPE.MEDIA_PHOTO) {
					form.AddBinaryData ("upfile", bytes, filename, "image/jpg");
				} else if (media_type == MEDIA_TYPE.MEDIA_KTV || media_type == MEDIA_TYPE.MEDIA_VIDEO || media_type == MEDIA_TYPE.MEDIA_DANCE) {
					form.AddBinaryData ("upfile", bytes, filename, "image/jpg");
				}
				else 
				{
					form.AddBinaryData ("upfile", bytes, filename, "image/jpg");
				}

				return form;
			}
			return null;
		}
	}
}
