/*
 * Keeps the player's task id lists and fetches them over the shared TCP client. The constructor
 * registers response handlers on the client's dispatcher, keyed by the same protocol id pairs that
 * the request methods put into id1 and id2. It also registers a reset handler on the local message
 * dispatcher. GetTaskInfos sends all three requests, the push handler merges newly available ids
 * into canGetTasks, and an app reset empties every list through Clear. Each method first hands off
 * to its Lua delegate when one is set.
 */
using System;
using System.IO;
using System.Collections.Generic;
using BELROREN;
using XLua;

class TaskManager : Singleton<TaskManager>
{

	private Dictionary<int, List<int>> growTaskInfos;
	private List<int> dailyTask;
	private List<int> badgeTask;
	/// <summary>
	/// These lists are public and can be changed from outside; Clear empties them together with the
	/// private collections.
	/// </summary>
	public List<int> finishiTasks;
	public List<int> canGetTasks;

	private XLua.LuaTable __Hotfix_xluaStateTable = null;
	private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor = null;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_Init = null;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_Clear = null;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_GetTaskInfos = null;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_RequestQuestInfoList = null;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_RequestGrowthTaskInfo = null;
	private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_RequestQuestAchInfoList = null;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onGetQuestInfoRes = null;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onGetGrowthInfoRes = null;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onGetQuestAchInfoRes = null;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_onQuestNoticeRes = null;
	private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_AppReset = null;
	public TaskManager()
	{
		growTaskInfos = new Dictionary<int, List<int>>();
        dailyTask = new List<int>();
        badgeTask = new List<int>();
        finishiTasks = new List<int>();
        canGetTasks = new List<int>();

        // Handlers are registered once, when the singleton is built, and Clear does not remove
        // them, so they stay active after a reset.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_INFO, onGetQuestInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_GROWTASK_INFO, onGetGrowthInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_ACH_INFO, onGetQuestAchInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_INTRO_PUSH, onQuestNoticeRes);
        
        // An MH_RESET message with MA_RESET goes to AppReset, which clears all task state.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);

		if (_c__Hotfix0_ctor != null) {
     				__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
     			}}
    public void Init()
	{
		if (__Hotfix0_Init != null) {
     					__Hotfix0_Init(__Hotfix_xluaStateTable);
     					return;
     				}}
    public void Clear()
	{
		if (__Hotfix0_Clear != null) {
     					__Hotfix0_Clear(__Hotfix_xluaStateTable);
     					return;
     				}
	    	growTaskInfos.Clear();
	        dailyTask.Clear();
	        badgeTask.Clear();
	        finishiTasks.Clear();
	        canGetTasks.Clear();
    }
    public void GetTaskInfos()
	{
		if (__Hotfix0_GetTaskInfos != null) {
     				__Hotfix0_GetTaskInfos(__Hotfix_xluaStateTable);
     				return;
     			}
	        // The three requests go out one after another, and the method returns without waiting
	        // for any reply.
	        RequestQuestInfoList();
	        RequestGrowthTaskInfo();
	        RequestQuestAchInfoList();
    }
    //获取主线任务,游戏任务,日常任务,活跃任务
    private void RequestQuestInfoList()
	{
		if (__Hotfix0_RequestQuestInfoList != null) {
     					__Hotfix0_RequestQuestInfoList(__Hotfix_xluaStateTable);
     					return;
     				}
	        CS_PacketQuestInfoReq packet = new CS_PacketQuestInfoReq();
            // This is the same id pair that the constructor registered for onGetQuestInfoRes.
            packet.id1 = PacketID.QUEST_PROTOCOL;
            packet.id2 = PacketID2.QUEST_INFO;
            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    //获取新手任务
    private void RequestGrowthTaskInfo()
	{
		if (__Hotfix0_RequestGrowthTaskInfo != null) {
     					__Hotfix0_RequestGrowthTaskInfo(__Hotfix_xluaStateTable);
     					return;
     				}
	        CS_PacketGrowTaskInfoReq packet = new CS_PacketGrowTaskInfoReq();
            // Growth tasks use GAME_PROTOCOL rather than QUEST_PROTOCOL, matching the registration
            // for onGetGrowthInfoRes.
            packet.id1 = PacketID.GAME_PROTOCOL;
            packet.id2 = PacketID2.GAME_GROWTASK_INFO;
            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    //成就任务
    private void RequestQuestAchInfoList()
	{
		if (__Hotfix0_RequestQuestAchInfoList != null) {
     					__Hotfix0_RequestQuestAchInfoList(__Hotfix_xluaStateTable);
     					return;
     				}
	        CS_PacketAchInfoReq packet = new CS_PacketAchInfoReq();
            packet.id1 = PacketID.QUEST_PROTOCOL;
            packet.id2 = PacketID2.QUEST_ACH_INFO;
            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
    private void onGetQuestInfoRes(MemoryStream ms)
	{
		if (__Hotfix0_onGetQuestInfoRes != null) {
     					__Hotfix0_onGetQuestInfoRes(__Hotfix_xluaStateTable, ms);
     					return;
     				}
    }
    private void onGetGrowthInfoRes(MemoryStream ms)
	{
		if (__Hotfix0_onGetGrowthInfoRes != null) {
     					__Hotfix0_onGetGrowthInfoRes(__Hotfix_xluaStateTable, ms);
     					return;
     				}
    }
    private void onGetQuestAchInfoRes(MemoryStream ms)
	{
		if (__Hotfix0_onGetQuestAchInfoRes != null) {
     					__Hotfix0_onGetQuestAchInfoRes(__Hotfix_xluaStateTable, ms);
     					return;
     				}
    }
    //任务更新推送
    private void onQuestNoticeRes(MemoryStream ms)
	{
		if (__Hotfix0_onQuestNoticeRes != null) {
     					__Hotfix0_onQuestNoticeRes(__Hotfix_xluaStateTable, ms);
     					return;
     				}
    	// The whole push is deserialized with protobuf-net before either id list is merged.
    	var packetInfo = ProtoBuf.Serializer.Deserialize<CS_PacketIntroPushRes>(ms);
	        //新手任务
	        for (int i = 0; i < packetInfo.growtaskid.Count; i++)
	        {
	            int taskID = packetInfo.growtaskid[i];
	            // The Contains check keeps canGetTasks free of duplicates. For example, with [5]
	            // already present, growtaskid [5,7] and questid [7,9] leave the list as [5,7,9].
	            if (!canGetTasks.Contains(taskID))
	            {
	                canGetTasks.Add(taskID);
	            }
	        }

	        //日常任务,活跃任务
	        for (int i = 0; i < packetInfo.questid.Count; i++)
	        {
	            int taskID = packetInfo.questid[i];
	            // Quest ids use the same list and the same duplicate check as growth ids; this
	            // handler only adds ids and never removes them.
	            if (!canGetTasks.Contains(taskID))
	            {
	                canGetTasks.Add(taskID);
	            }
	        }

    }
    private void AppReset(object[] args)
	{
		if (__Hotfix0_AppReset != null) {
     					__Hotfix0_AppReset(__Hotfix_xluaStateTable, args);
     					return;
     				}
    	// This empties the task lists only; the registered network handlers stay in place.
    	Clear();
	}
}
