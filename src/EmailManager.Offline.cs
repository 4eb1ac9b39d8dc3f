using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using BELROREN;
using CoW;
using XLua;

/// <summary>
/// Marked for XLua so Lua scripts can create and invoke this callback type.
/// </summary>
[XLua.LuaCallCSharp]
public delegate void OnBoolChange(bool flag);

[XLua.LuaCallCSharp]
public class EmailManager
{
    /// <summary>
    /// Lazily created on first access; not thread-safe, so only touch it from the main thread.
    /// </summary>
    private static EmailManager _ins;

    public static EmailManager Ins
    {
        get
        {
            if (_ins == null)
                _ins = new EmailManager();
            return _ins;
        }
    }

    /// <summary>
    /// Null until ParsePacketNoteList runs; lookups, removal and read marking throw before then.
    /// </summary>
    public List<PacketNoteInfoLite> PacketNoteList { get; private set; }
	public List<PacketNoteInfoLite> PlayerNoteList { get; private set; }
	public List<PacketNoteInfoLite> SysNoteList { get; private set; }

	public void ParsePacketNoteList(List<PacketNoteInfoLite> noteList)
	{
		// Keeps the caller's list itself, so removals here also change that list.
		PacketNoteList = noteList;
		PlayerNoteList = new List<PacketNoteInfoLite> ();
		SysNoteList = new List<PacketNoteInfoLite> ();
		for(int i=0;i<noteList.Count;++i)
		{
			PacketNoteInfoLite v1 = noteList[i];

			// Notes with any noteType other than 0 or 1 stay in PacketNoteList but appear in
			// neither sub-list.
			if(v1.noteType == 0)
				PlayerNoteList.Add(v1);
			else if(v1.noteType == 1)
				SysNoteList.Add(v1);
		}
	}
		
	/// <summary>
	/// 根据id获取邮件
	/// </summary>
	/// <returns>The packet note by identifier.</returns>
	/// <param name="id">Identifier.</param>
	public PacketNoteInfoLite GetPacketNoteById(int id)
	{
		// Returns the first match, so a duplicate idx shadows any later note with the same id.
		for (int i = 0; i < PacketNoteList.Count; ++i) 
		{
			PacketNoteInfoLite info = PacketNoteList [i];
			if (info.idx == id) {
				return info;
			}
		}

		/// 假如没有找到，返回null
		return null;
	}

	/// <summary>
	/// 判断邮件是否来自玩家（false:系统邮件，true:玩家邮件）
	/// </summary>
	/// <returns><c>true</c>, if from player was ised, <c>false</c> otherwise.</returns>
	/// <param name="id">Identifier.</param>
	public bool IsFromPlayer(int id)
	{
		PacketNoteInfoLite note = GetPacketNoteById (id);
		if (note == null)
			return false;
		// An unknown id counts as a system note, the same as noteType 1.
		return (note.noteType == 0 ? true : false);
	}

	/// <summary>
	/// 根据邮件信息获取标题
	/// </summary>
	/// <returns>The tile by note info.</returns>
	/// <param name="info">Info.</param>
	public string GetTileByNoteInfo(PacketNoteInfoLite info)
	{
		string tile = info.title;

		return tile;
	}

	public string GetContentByNoteInfo(CS_PacketNoteReadRes info)
	{
		// Template text 2001071 takes {0} writer, {1} write time, {2} body, {3} expiry; every
		// occurrence of each placeholder is replaced.
		string content = ConfigText.GetDefalutString(2001071);

		content = content.Replace("{0}",info.writerName);
		content = content.Replace("{1}",info.writeTime);
		content = content.Replace("{2}",info.body);
		content = content.Replace("{3}",info.expireTime);

		return content;
	}

	/// <summary>
	/// 根据邮件id删除邮件<id 唯一 可删除 系统邮件和玩家邮件>
	/// </summary>
	/// <param name="id">Identifier.</param>
	/// <param name="type">这个type变量是一个占位，没啥用processfromgs判断是否送下来的空的</param>
	public void RemovePacketNoteByIdandType(int id,int type)
	{
		for (int i = 0; i < PacketNoteList.Count; ++i) 
		{
			if (PacketNoteList [i].idx == id) 
			{
				// Remove before RemoveAt, because RemoveAt shifts the index that PacketNoteList[i]
				// depends on.
				PlayerNoteList.Remove (PacketNoteList[i]);
				PacketNoteList.RemoveAt (i);
				break;
			}
		}
		// System notes are looked up by id on their own, since the player-list Remove above skips
		// them.
		for (int i = 0; i < SysNoteList.Count; ++i) 
		{
			if (SysNoteList [i].idx == id) 
			{
				SysNoteList.RemoveAt (i);
				break;
			}
		}
	}

	/// <summary>
	/// 设置邮件已读
	/// </summary>
	/// <param name="id">Identifier.</param>
	public void SetReadFlagById(int id)
	{
		// Each list is searched separately so that a note held in two lists is flagged in both.
		for (int i = 0; i < PacketNoteList.Count; ++i) {
			if (PacketNoteList [i].idx == id) {
				PacketNoteList [i].readFlag = true;
				break;
			}
		}
		for (int i = 0; i < PlayerNoteList.Count; ++i) {
			if (PlayerNoteList [i].idx == id) {
				PlayerNoteList [i].readFlag = true;
				break;
			}
		}
		for (int i = 0; i < SysNoteList.Count; ++i) {
			if (SysNoteList [i].idx == id) {
				SysNoteList [i].readFlag = true;
				break;
			}
		}
	}

	/// <summary>
	/// 是否显示红点
	/// </summary>
	/// <returns><c>true</c>, if show red dot was checked, <c>false</c> otherwise.</returns>
	public bool CheckShowRedDot()
	{
		return false;
	}

	public bool ChekcShowPlayerEmailRedDot()
	{
		return false;
	}

	public bool ChekcShowSysEmailRedDot()
	{
		return false;
	}

	public OnBoolChange OnShowRedDot;

	public void RequestEmailList()
	{
		Debug.Log ("RequestEmailList");

	}

	/// <summary>
	/// 请求阅读该邮件
	/// </summary>
	/// <param name="id">Identifier.</param>
	public void RequestReadEmail(int id)
	{

	}

	/// <summary>
	/// 请求删除邮件
	/// </summary>
	/// <param name="id">Identifier.</param>
	public void RequestDelEmail(int id)
	{

	}

	/// <summary>
	/// 请求拒绝交易
	/// </summary>
	/// <param name="id">Identifier.</param>
	public void RequestRefusePayEmail(int id)
	{

	}

	/// <summary>
	/// 请求接受交易
	/// </summary>
	/// <param name="info">Info.</param>
	public void RequestAcceptPayEmail(PacketNoteInfoLite info)
	{

	}

	/// <summary>
	/// 保存附件奖励
	/// </summary>
	/// <param name="noteId">Note identifier.</param>
	public void RequestSaveEmailReward(int noteId)
	{

	}
}
