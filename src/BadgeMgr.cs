/*
 * Lazily created singleton that, when built, groups every row of DataManager's badge table by its
 * pos into badgePreviewDic, then answers per-slot questions against player lists set from outside.
 * Those lists hold owned badge ids, in-use flags, claimed task ids and task progress, and
 * ClearData sets all four back to null. badgeInUseLst is read and written by the index of an id in
 * hasFinishBadgeIdLst, so the two lists must stay aligned. Only CheckShowRedDotByPos checks for
 * null lists; the other player queries need the lists assigned first.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using BELROREN;

public class BadgeMgr
{
	static BadgeMgr ins;
	/// <summary>
	/// Built on first access, so the badge table must already be loaded by then.
	/// </summary>
	public static BadgeMgr Ins{
		get{
			if (ins == null) {
				ins = new BadgeMgr ();
			}
			return ins;
		}
	}

	private Dictionary<int,List<BadgeInfo>> badgePreviewDic = new Dictionary<int, List<BadgeInfo>> (); //按位置存储的data表数据
	private List<QuestProcessInfo> badgeTaskProgressLst; //玩家领取过的每个称号的任务的完成进度数据
	private List<int> hasFinishBadgeIdLst;  //玩家领取过的称号id
	private List<int> hasFinishBadgeTaskIdLst;  //玩家领取过的称号任务id
	private List<bool> badgeInUseLst;  //称号使用标志位


    private int openTaskReturnType; //打开任务界面标志位  0->称号界面，供快捷打开任务界面调用  1->任务界面，供这一界面调用  2->其他地方打开任务界面

    public int OpenTaskReturnType
    {
        get { return openTaskReturnType; }
        set { openTaskReturnType = value; }
    }

    public List<bool> BadgeInUseLst{
		get{
			return badgeInUseLst;
		}
		set{
			badgeInUseLst = value;
		}
	}

	public List<int> HasFinishBadgeIdLst{
		get{
			return hasFinishBadgeIdLst;
		}
		set{
			hasFinishBadgeIdLst = value;
		}
	}

	public List<int> HasFinishBadgeTaskIdLst{
		get{
			return hasFinishBadgeTaskIdLst;
		}
		set{
			hasFinishBadgeTaskIdLst = value;
		}
	}

	public List<QuestProcessInfo> BadgeTaskProgressLst{
		get{
			return badgeTaskProgressLst;
		}
		set{
			badgeTaskProgressLst = value;
		}
	}

    public Dictionary<int,List<BadgeInfo>> BadgePreviewDic
    {
        get { return badgePreviewDic; }
    }

	public BadgeMgr(){
		InitData ();
	}

	public void ClearData(){
		HasFinishBadgeIdLst = null;
		BadgeInUseLst = null;
		BadgeTaskProgressLst = null;
		HasFinishBadgeTaskIdLst = null;
	}

	private void InitData(){
		foreach(BadgeInfo info in DataManager.Instance._BadgeDatas.GetUnits().Values){
			int pos = info.pos;
			if(!badgePreviewDic.ContainsKey(pos)){
				List<BadgeInfo> tmpLst = new List<BadgeInfo>();
				badgePreviewDic.Add(pos,tmpLst);
			}
			badgePreviewDic [pos].Add (info);
		}
	}

	/// <summary>
	/// Counts owned ids that belong to this slot. The break stops after the first matching badge,
	/// so each owned entry counts at most once. For example, a slot holding ids 5 and 6 with owned
	/// [5, 9, 6] gives 2. A pos with no badges throws KeyNotFoundException.
	/// </summary>
	public int FinishCountByPosition(int pos){
		int totalCount = 0;
		List<BadgeInfo> tmpLst = badgePreviewDic [pos];
		for (int i = 0; i < hasFinishBadgeIdLst.Count; ++i) {
			for (int j = 0; j < tmpLst.Count; ++j) {
				if (hasFinishBadgeIdLst[i] == tmpLst[j].badgeid) {
					totalCount++;
					break;
				}
			}
		}
		return totalCount;
	}

	/// <summary>
	/// Takes the slot's first row, in the order the table enumerated its units.
	/// </summary>
	public BadgeInfo GetBadgeInfoByPos(int pos){
		return badgePreviewDic [pos] [0];
	}

	public string GetBadgeNameByPos(int pos){
		return badgePreviewDic [pos] [0].type;
	}

	/// <summary>
	/// Returns the first progress entry with this quest id, or null when none matches.
	/// </summary>
	public QuestProcessInfo GetQuestProgressInfoById(int id){
		QuestProcessInfo info = null;

		for(int i = 0; i < BadgeTaskProgressLst.Count; ++i){
			if (BadgeTaskProgressLst [i].id == id) {
				info = BadgeTaskProgressLst [i];
				break;
			}
		}
		return info;
	}

	/// <summary>
	/// The slot is marked while one of its badge tasks (a quest whose badge sits in the slot) is done,
	/// its progress at the quest's val1, and its reward not yet taken.
	/// </summary>
	public bool CheckShowRedDotByPos(int pos){
		// After ClearData the progress list is null, so no slot shows a dot.
		if (badgeTaskProgressLst == null) {
			return false;
		}
		for (int i = 0; i < badgeTaskProgressLst.Count; ++i) {
			QuestInfo quest = DataManager.Instance._questDatas.GetUnit (badgeTaskProgressLst [i].id, true);
			if (quest == null || badgeTaskProgressLst [i].process < quest.val1) {
				continue;
			}
			BadgeInfo info = GetBadgeInfoById (quest.badgeid);
			// A null claimed-task list counts as nothing claimed yet.
			if (info != null && info.pos == pos && (hasFinishBadgeTaskIdLst == null || !hasFinishBadgeTaskIdLst.Contains (quest.id))) {
				return true;
			}
		}
		return false;
	}

	public bool CheckBadgeIsInUse(int badgeId){
		bool inUse = false;
		// Reads the flag at the first index of the id in the owned list; ids not owned are treated
		// as not in use.
		if (hasFinishBadgeIdLst.Contains (badgeId)) {
			inUse = badgeInUseLst [hasFinishBadgeIdLst.IndexOf (badgeId)];
		} else {
			inUse = false;
		}
		return inUse;
	}

	public bool CheckIfOwneBadge(int badgeId){
		return hasFinishBadgeIdLst.Contains (badgeId);
	}

	/// <summary>
	/// Scans every slot. The break only leaves the inner loop, so if an id sits in several slots,
	/// the last slot enumerated wins. Returns null when no row matches.
	/// </summary>
	public BadgeInfo GetBadgeInfoById(int badgeId){
		BadgeInfo badgeInfo = null;
		foreach (KeyValuePair<int,List<BadgeInfo>> kvp in badgePreviewDic) {
			for(int i = 0; i < kvp.Value.Count; ++i){
				if (kvp.Value [i].badgeid == badgeId) {
					badgeInfo = kvp.Value [i];
					break;
				}
			}
		}
		return badgeInfo;
	}

	/// <summary>
	/// Resolves each id to its table row and groups the rows by pos. Within a slot, rows keep the
	/// order of badgeIdLst.
	/// </summary>
	public Dictionary<int,List<BadgeInfo>> GetBadgeLstByOwneIds(List<int> badgeIdLst = null){
		Dictionary<int, List<BadgeInfo>> tmpDic = new Dictionary<int, List<BadgeInfo>> ();
		for (int i = 0; i < badgeIdLst.Count; ++i) {
			BadgeInfo badgeInfo = GetBadgeInfoById (badgeIdLst [i]);
			if (!tmpDic.ContainsKey(badgeInfo.pos)) {
				List<BadgeInfo> tmpLst = new List<BadgeInfo>();
				tmpDic.Add (badgeInfo.pos, tmpLst);
			}
			tmpDic [badgeInfo.pos].Add (badgeInfo);
		}
		return tmpDic;
	}

	public void SetUseFlagById(int badgeId,bool inUse){
		// Id 0 is ignored. Any other id must be in the owned list, because its index there selects
		// the flag.
		if (badgeId != 0) {
			badgeInUseLst [hasFinishBadgeIdLst.IndexOf (badgeId)] = inUse;
		}
	}
}
