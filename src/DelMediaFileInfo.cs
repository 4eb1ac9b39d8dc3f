/*
 * Holds one media item's deletion request. The constructor fixes the target URL from
 * WebFileOperate along with the item's type, id and md5, and each read of form builds a fresh
 * WWWForm whose values pass through httpconfuse.converToRc4.
 */
using BELROREN;
using XLua;
using UnityEngine;
class DelMediaFileInfo
{
	public string url;
	public MEDIA_TYPE media_type;
	public string md5;
	public ulong mediaid;
	public string upname;
	public bool delfinish;
	public bool delok;
	public string serverres;
	//http状态
	public DelMediaFileFromWWW delMediaFileToWWW;

	public DelMediaFileInfo(MEDIA_TYPE _media_type,ulong _mediaid,string _md5)
	{
		url = Singleton<WebFileOperate>.Instance.delurl;
		media_type = _media_type;
		mediaid = _mediaid;
		md5 = _md5;
	}

	public WWWForm form
	{
		get
		{
			WWWForm form = new WWWForm();
			// usersn is taken from the current role's ID at the moment form is read, not when the
			// object was built.
			form.AddField ("usersn", httpconfuse.converToRc4 (RoleManager.Instance.SelfData.ID.ToString()));
			form.AddField ("md5", httpconfuse.converToRc4 (md5));
			form.AddField ("mediaid", httpconfuse.converToRc4 (mediaid.ToString()));
			form.AddField ("type", httpconfuse.converToRc4 (((int)media_type).ToString()));
			return form;
		}
	}
}
