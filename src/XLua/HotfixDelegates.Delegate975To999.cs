/*
 * Declares delegate signatures marked with xLua's HotfixDelegateAttribute, so hotfix calls into
 * Lua can bind to these typed shapes. Each delegate fixes only parameter and return types and
 * carries no body or state. Most take a LuaTable first, followed by game values such as ints,
 * enums, vectors or plain objects. Several take no LuaTable at all.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace XLua
{
    [XLua.HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate975(LuaTable luaTable, BELROREN.MessageType type);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.MessageBoxInfo> __Gen_Hotfix_Delegate976(LuaTable luaTable, object rewardList);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.RechargeInfo> __Gen_Hotfix_Delegate977(LuaTable luaTable, int playerWings);
    [XLua.HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate978(System.Collections.Generic.KeyValuePair<object, BELROREN.RechargeInfo> pair);
    [XLua.HotfixDelegateAttribute]
    public delegate BELROREN.FriendPointInfo __Gen_Hotfix_Delegate979(LuaTable luaTable, int point);
    [XLua.HotfixDelegateAttribute]
    public delegate ActiveAnimation __Gen_Hotfix_Delegate98(object list, AnimationOrTween.Direction dir);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate980(LuaTable luaTable, bool doNewSong, object bckgr);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate981(LuaTable luaTable, UnityEngine.Vector3 startPos, float distance, float rotAngle);
    [XLua.HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate982(LuaTable luaTable, int found, int sex);
    [XLua.HotfixDelegateAttribute]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate983(LuaTable luaTable, UnityEngine.Vector3 source, int vertexIndex);
    [XLua.HotfixDelegateAttribute]
    public delegate GuildBattleMgr.BattlePlan __Gen_Hotfix_Delegate984(LuaTable luaTable);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.GuildBattleUserSongInfo> __Gen_Hotfix_Delegate985(LuaTable luaTable, object songInfos, int round);
    [XLua.HotfixDelegateAttribute]
    public delegate int __Gen_Hotfix_Delegate986(LuaTable luaTable, int level, int t, int quality, int star);
    [XLua.HotfixDelegateAttribute]
    public delegate BELROREN.GuildBadge __Gen_Hotfix_Delegate987(LuaTable luaTable);
    [XLua.HotfixDelegateAttribute]
    public delegate GuildSetWindow.InviteUser __Gen_Hotfix_Delegate988(LuaTable luaTable);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate989(LuaTable luaTable, BELROREN.ROOMKIND roomkind);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate99(LuaTable luaTable, int tweenDirection);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate990(LuaTable luaTable, ref System.Collections.Generic.List<int> list);
    [XLua.HotfixDelegateAttribute]
    public delegate System.Collections.Generic.List<BELROREN.HongbaoInfo> __Gen_Hotfix_Delegate991(LuaTable luaTable);
    [XLua.HotfixDelegateAttribute]
    public delegate LuaTable __Gen_Hotfix_Delegate992(object techInfoSet, object tacticsInfo, object tacticsSet, object bhData);
    [XLua.HotfixDelegateAttribute]
    public delegate void __Gen_Hotfix_Delegate993(int rankType, out string characterName, out string value);
    [XLua.HotfixDelegateAttribute]
    public delegate float __Gen_Hotfix_Delegate994(int networkTime);
    [XLua.HotfixDelegateAttribute]
    public delegate BELROREN.LadderLevellist __Gen_Hotfix_Delegate995(LuaTable luaTable, int readInt);
    [XLua.HotfixDelegateAttribute]
    public delegate ChatInfo.ChatWindowUpdate __Gen_Hotfix_Delegate996(object chatInput);
    [XLua.HotfixDelegateAttribute]
    public delegate BELROREN.CoupleBlessInfo __Gen_Hotfix_Delegate997(LuaTable luaTable, int read);
    [XLua.HotfixDelegateAttribute]
    public delegate BELROREN.PacketWeddingRoomInfo __Gen_Hotfix_Delegate998(LuaTable luaTable, int read);
    [XLua.HotfixDelegateAttribute]
    public delegate AddTempMsgHandle __Gen_Hotfix_Delegate999(int type, object form);
}
