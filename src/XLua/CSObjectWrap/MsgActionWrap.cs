/*
 * Makes the MsgAction enum usable from Lua through xLua. __Register fills a Lua class table with
 * one entry per enum member, the CLR type, and a conversion function. __CastFrom, the conversion
 * function, turns a Lua number or member-name string into a MsgAction value pushed on the Lua
 * stack. Both methods find their ObjectTranslator through ObjectTranslatorPool by the Lua state
 * pointer, so the state must already have a translator before either runs. The name list in
 * __Register and the string branches in __CastFrom hold the same names in the same order. If they
 * are not edited together, Lua would see a member it cannot cast from its name, or the reverse.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    /// <summary>
    /// Static-only wrapper with no per-state data: every call gets the Lua state as a parameter and
    /// finds its translator from it, so one set of methods serves any number of Lua states.
    /// </summary>
    public class MsgActionWrap
    {
        static LuaCSFunction Igs = null;
        
        /// <summary>
        /// Registers MsgAction into the given Lua state in two paired blocks, an instance block and
        /// a class block. After it runs, Lua code can read members such as MsgAction.MA_Show from
        /// the class table and call MsgAction.__CastFrom on a number or a name.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator tied to this state pointer is passed to every register call below, so
			// each value is pushed by the translator that owns L.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The four zero counts declare no instance methods, getters, setters or meta entries,
            // since an enum value carries no members of its own in Lua. The object block still has
            // to be opened and closed even though nothing goes between Begin and End.
            Utils.BeginObjectRegister(typeof(MsgAction), L, translator, 0, 0, 0, 0, -1);
            
			
			// Closes the instance block; every callback slot is passed null, so no custom indexing
			// callbacks are installed for MsgAction values.
			Utils.EndObjectRegister(typeof(MsgAction), L, translator, null, null, 
			    null, null, null);

            // 133 is the number of class-table entries that follow: 131 enum members, plus
            // UnderlyingSystemType and __CastFrom, so 131 + 1 + 1 = 133. Adding or removing a
            // member means changing this count too. The null is the constructor callback, so Lua
            // cannot construct a MsgAction by calling the class, and the two zeros declare no
            // static getters or setters.
            Utils.BeginClassRegister(typeof(MsgAction), L, null, 133, 0, 0);
            // Each entry binds a Lua key to one enum value under the class table at CLS_IDX. The
            // key must spell the C# member exactly, because __CastFrom tests the same literals
            // when Lua passes a name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Show", MsgAction.MA_Show);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Hide", MsgAction.MA_Hide);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Refresh", MsgAction.MA_Refresh);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SetIcon", MsgAction.MA_SetIcon);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SetCurrent", MsgAction.MA_SetCurrent);
            // Upper-case names such as this one sit beside mixed-case ones; Lua keys copy each C#
            // spelling as it stands, so Lua code must use the same casing.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SOCIAL_TIP", MsgAction.MA_SOCIAL_TIP);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SearchRoom", MsgAction.MA_SearchRoom);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Shuabing", MsgAction.MA_Shuabing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_EnterRoom", MsgAction.MA_EnterRoom);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_LeaveRoom", MsgAction.MA_LeaveRoom);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_GetInfo", MsgAction.MA_GetInfo);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Mum", MsgAction.MA_Mum);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Shop", MsgAction.MA_Shop);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_LotteryShop", MsgAction.MA_LotteryShop);
            // The lowercase l is part of this member's name; Lua code must write MA_lotteryEffect,
            // and __CastFrom checks that exact spelling too.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_lotteryEffect", MsgAction.MA_lotteryEffect);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_PersonIcon", MsgAction.MA_PersonIcon);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_PersonPhoto", MsgAction.MA_PersonPhoto);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Wish", MsgAction.MA_Wish);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Present", MsgAction.MA_Present);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_PresentSetTarget", MsgAction.MA_PresentSetTarget);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_PresentItem", MsgAction.MA_PresentItem);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_WishAgain", MsgAction.MA_WishAgain);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_CoupleChange", MsgAction.MA_CoupleChange);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_RoomTip", MsgAction.MA_RoomTip);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_RcvUdpBuffer", MsgAction.MA_RcvUdpBuffer);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Start", MsgAction.MA_Start);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_RoomPos", MsgAction.MA_RoomPos);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Activity", MsgAction.MA_Activity);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_UserMenu", MsgAction.MA_UserMenu);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_WorkLead", MsgAction.MA_WorkLead);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Baozuo", MsgAction.MA_Baozuo);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_ShowResult", MsgAction.MA_ShowResult);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_RichesEffect", MsgAction.MA_RichesEffect);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_BagItemEquip", MsgAction.MA_BagItemEquip);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_ShopItemSelect", MsgAction.MA_ShopItemSelect);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SetVolume", MsgAction.MA_SetVolume);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SetReverb", MsgAction.MA_SetReverb);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SetBgSurround", MsgAction.MA_SetBgSurround);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SetVoiceSfx", MsgAction.MA_SetVoiceSfx);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SetVoiceReverb", MsgAction.MA_SetVoiceReverb);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SetVoiceReverbNum", MsgAction.MA_SetVoiceReverbNum);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SetVoiceChangePitch", MsgAction.MA_SetVoiceChangePitch);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_DownloadFinish", MsgAction.MA_DownloadFinish);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_DownloadProgress", MsgAction.MA_DownloadProgress);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_BagRefresh", MsgAction.MA_BagRefresh);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_ShowCommunityEffect", MsgAction.MA_ShowCommunityEffect);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_ShowKissEffect", MsgAction.MA_ShowKissEffect);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_RefreshRank", MsgAction.MA_RefreshRank);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_LingWu", MsgAction.MA_LingWu);
            // MA_CHOOSESERVER and MA_RESET keep their all-caps spelling as Lua keys; a Lua lookup
            // with any other casing finds nothing in the table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_CHOOSESERVER", MsgAction.MA_CHOOSESERVER);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_RESET", MsgAction.MA_RESET);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SetItem", MsgAction.MA_SetItem);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_RoleLevelUp", MsgAction.MA_RoleLevelUp);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_FastJoin", MsgAction.MA_FastJoin);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_MoveCamera", MsgAction.MA_MoveCamera);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SOUND", MsgAction.MA_SOUND);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_PersonVideo", MsgAction.MA_PersonVideo);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_PersonVideoUp", MsgAction.MA_PersonVideoUp);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_InteractItem", MsgAction.MA_InteractItem);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_FragmentBagRefresh", MsgAction.MA_FragmentBagRefresh);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Badge", MsgAction.MA_Badge);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Search", MsgAction.MA_Search);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_ChatTask", MsgAction.MA_ChatTask);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Audience", MsgAction.MA_Audience);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Gold", MsgAction.MA_Gold);
            // MA_Red and the later MA_RedDot are separate table keys, so reading one never yields
            // the other even though one name starts with the other.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Red", MsgAction.MA_Red);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SetName", MsgAction.MA_SetName);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Focus", MsgAction.MA_Focus);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_DeleteSong", MsgAction.MA_DeleteSong);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_KickOut", MsgAction.MA_KickOut);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SkipSong", MsgAction.MA_SkipSong);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_ChangeMaster", MsgAction.MA_ChangeMaster);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SuperHorn", MsgAction.MA_SuperHorn);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_PetResolve", MsgAction.MA_PetResolve);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Fans", MsgAction.MA_Fans);
            // Three members share the MA_WaitRoomMasterStart prefix. Each is its own key, so
            // MsgAction.MA_WaitRoomMasterStart in Lua yields only the member without a suffix.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_WaitRoomMasterStart20s", MsgAction.MA_WaitRoomMasterStart20s);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_WaitRoomMasterStart10s", MsgAction.MA_WaitRoomMasterStart10s);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_WaitRoomMasterStart", MsgAction.MA_WaitRoomMasterStart);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_RoomMasterNotStart", MsgAction.MA_RoomMasterNotStart);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_TeamNotOk", MsgAction.MA_TeamNotOk);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_HongBao", MsgAction.MA_HongBao);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_RefreshCoupleLv", MsgAction.MA_RefreshCoupleLv);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_ShowDiscountCart", MsgAction.MA_ShowDiscountCart);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_RotateCamera", MsgAction.MA_RotateCamera);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_ScaleCamera", MsgAction.MA_ScaleCamera);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SingStart", MsgAction.MA_SingStart);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SingVolume", MsgAction.MA_SingVolume);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SingUdpStartPlay", MsgAction.MA_SingUdpStartPlay);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SingSingerKa", MsgAction.MA_SingSingerKa);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SingSelfKa", MsgAction.MA_SingSelfKa);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SingMusicStart", MsgAction.MA_SingMusicStart);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_LotteryRefresh", MsgAction.MA_LotteryRefresh);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_CartBuy", MsgAction.MA_CartBuy);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SaveCartBuy", MsgAction.MA_SaveCartBuy);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_MountItem", MsgAction.MA_MountItem);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_GuideActive", MsgAction.MA_GuideActive);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_GuideTrigger", MsgAction.MA_GuideTrigger);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_GuideShow", MsgAction.MA_GuideShow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_GuideNext", MsgAction.MA_GuideNext);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_GuideSpecialOperation", MsgAction.MA_GuideSpecialOperation);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_GuideCloseWeak", MsgAction.MA_GuideCloseWeak);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_WaWaJiZhuaZi", MsgAction.MA_WaWaJiZhuaZi);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_LadderAnim", MsgAction.MA_LadderAnim);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_LadderScore", MsgAction.MA_LadderScore);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_ActivityLaBa", MsgAction.MA_ActivityLaBa);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_BagItemRefreshCount", MsgAction.MA_BagItemRefreshCount);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SingerQiehoutai", MsgAction.MA_SingerQiehoutai);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_TryOnLottery", MsgAction.MA_TryOnLottery);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_EffectTopRose", MsgAction.MA_EffectTopRose);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_AutoLaba", MsgAction.MA_AutoLaba);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_AutoLabaStart", MsgAction.MA_AutoLabaStart);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_AutoLabaStop", MsgAction.MA_AutoLabaStop);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_ShowLotteryTaiZi", MsgAction.MA_ShowLotteryTaiZi);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Dot", MsgAction.MA_Dot);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_ShowInfo", MsgAction.MA_ShowInfo);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_RefreshBaby", MsgAction.MA_RefreshBaby);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_BabyOut", MsgAction.MA_BabyOut);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_BabyTakeTask", MsgAction.MA_BabyTakeTask);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_BabyCompleteTask", MsgAction.MA_BabyCompleteTask);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_BabyTaskGetReward", MsgAction.MA_BabyTaskGetReward);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_SwitchPersonalBoard", MsgAction.MA_SwitchPersonalBoard);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_BuyPersonalBoard", MsgAction.MA_BuyPersonalBoard);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Num", MsgAction.MA_Num);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_RedDot", MsgAction.MA_RedDot);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_ShopItemSelectCheck", MsgAction.MA_ShopItemSelectCheck);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_Tumblers", MsgAction.MA_Tumblers);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_TakeOn", MsgAction.MA_TakeOn);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_TakeOff", MsgAction.MA_TakeOff);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_BabyAvatarSelect", MsgAction.MA_BabyAvatarSelect);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_YanHuaZuoJi", MsgAction.MA_YanHuaZuoJi);
            // Last enum entry. A new member goes after it, needs the count in BeginClassRegister
            // raised by one, and needs a matching string branch in __CastFrom before its final
            // else.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MA_PinTu", MsgAction.MA_PinTu);
            
			// Stores the System.Type itself under UnderlyingSystemType, giving Lua code a handle
			// to the CLR type of MsgAction alongside its values.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MsgAction));
			
			
			
			// Exposes the converter below as MsgAction.__CastFrom, which Lua calls with a single
			// argument.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Closes the class table. Every RegisterObject and RegisterFunc call above writes to
            // CLS_IDX, which only refers to this table between BeginClassRegister and this call,
            // so nothing can be added to the class after it.
            Utils.EndClassRegister(typeof(MsgAction), L, translator);
        }
        
        /// <summary>
        /// Native Lua calls this static method through a function pointer. On ahead-of-time
        /// compiled platforms such as IL2CPP, such callbacks need this attribute, so removing it
        /// can break those builds while editor builds keep working.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			// The translator is looked up on each call rather than kept in a field, because the
			// same static method can be registered in several Lua states, each with its own
			// translator.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    // Only argument 1 is read and extra arguments are ignored. With no argument, lua_type
		    // reports LUA_TNONE, which falls to the last else and raises an error.
		    LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			// The type is checked before any conversion. A numeric string such as "3" is reported
			// as a string, so it goes to the name branches and fails there instead of being turned
			// into a number.
			if(lua_type == LuaTypes.LUA_TNUMBER)
			{
				// xlua_tointeger reads the Lua number as an int. C# allows any int in an enum
				// cast, so the pushed value is the given number as a MsgAction whether or not a
				// member carries that number.
				int __gen_enum_value = LuaAPI.xlua_tointeger(L, 1);
			    // Pushes exactly one value, which is what the shared return 1 at the end reports
			    // to Lua.
			    translator.PushMsgAction(L, (MsgAction)__gen_enum_value);
			}
			else if (lua_type == LuaTypes.LUA_TSTRING) 
			{
				// Names are tested one by one in declaration order, so a name near the end is
				// compared against every earlier literal first. Each test compares the whole Lua
				// string with one literal, so "MA_Show" matches only this branch and no longer
				// name.
				if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Show"))
				{
				    // Each branch pushes its named member and then leaves the chain, reaching the
				    // shared return 1 below.
				    translator.PushMsgAction(L, MsgAction.MA_Show);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Hide"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Hide);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Refresh"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Refresh);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SetIcon"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SetIcon);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SetCurrent"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SetCurrent);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SOCIAL_TIP"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SOCIAL_TIP);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SearchRoom"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SearchRoom);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Shuabing"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Shuabing);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_EnterRoom"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_EnterRoom);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_LeaveRoom"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_LeaveRoom);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_GetInfo"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_GetInfo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Mum"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Mum);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Shop"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Shop);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_LotteryShop"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_LotteryShop);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_lotteryEffect"))
				{
				    // The case must match the member spelling; "MA_LotteryEffect" with a capital L
				    // matches no branch and ends in the invalid-string error.
				    translator.PushMsgAction(L, MsgAction.MA_lotteryEffect);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_PersonIcon"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_PersonIcon);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_PersonPhoto"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_PersonPhoto);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Wish"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Wish);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Present"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Present);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_PresentSetTarget"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_PresentSetTarget);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_PresentItem"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_PresentItem);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_WishAgain"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_WishAgain);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_CoupleChange"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_CoupleChange);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_RoomTip"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_RoomTip);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_RcvUdpBuffer"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_RcvUdpBuffer);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Start"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Start);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_RoomPos"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_RoomPos);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Activity"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Activity);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_UserMenu"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_UserMenu);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_WorkLead"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_WorkLead);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Baozuo"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Baozuo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_ShowResult"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_ShowResult);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_RichesEffect"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_RichesEffect);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_BagItemEquip"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_BagItemEquip);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_ShopItemSelect"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_ShopItemSelect);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SetVolume"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SetVolume);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SetReverb"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SetReverb);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SetBgSurround"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SetBgSurround);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SetVoiceSfx"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SetVoiceSfx);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SetVoiceReverb"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SetVoiceReverb);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SetVoiceReverbNum"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SetVoiceReverbNum);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SetVoiceChangePitch"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SetVoiceChangePitch);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_DownloadFinish"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_DownloadFinish);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_DownloadProgress"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_DownloadProgress);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_BagRefresh"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_BagRefresh);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_ShowCommunityEffect"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_ShowCommunityEffect);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_ShowKissEffect"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_ShowKissEffect);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_RefreshRank"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_RefreshRank);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_LingWu"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_LingWu);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_CHOOSESERVER"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_CHOOSESERVER);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_RESET"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_RESET);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SetItem"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SetItem);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_RoleLevelUp"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_RoleLevelUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_FastJoin"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_FastJoin);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_MoveCamera"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_MoveCamera);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SOUND"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SOUND);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_PersonVideo"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_PersonVideo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_PersonVideoUp"))
				{
				    // MA_PersonVideo is tested just before this branch, but because each test
				    // needs the whole string, "MA_PersonVideoUp" still reaches this branch and
				    // yields MA_PersonVideoUp.
				    translator.PushMsgAction(L, MsgAction.MA_PersonVideoUp);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_InteractItem"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_InteractItem);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_FragmentBagRefresh"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_FragmentBagRefresh);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Badge"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Badge);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Search"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Search);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_ChatTask"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_ChatTask);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Audience"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Audience);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Gold"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Gold);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Red"))
				{
				    // MA_Red is tested long before MA_RedDot. The order only affects how many
				    // comparisons run, not which member a name yields, because a shorter literal
				    // never matches a longer string.
				    translator.PushMsgAction(L, MsgAction.MA_Red);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SetName"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SetName);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Focus"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Focus);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_DeleteSong"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_DeleteSong);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_KickOut"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_KickOut);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SkipSong"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SkipSong);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_ChangeMaster"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_ChangeMaster);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SuperHorn"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SuperHorn);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_PetResolve"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_PetResolve);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Fans"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Fans);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_WaitRoomMasterStart20s"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_WaitRoomMasterStart20s);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_WaitRoomMasterStart10s"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_WaitRoomMasterStart10s);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_WaitRoomMasterStart"))
				{
				    // This branch comes after its two longer relatives ending in 20s and 10s.
				    // Since matching needs the whole string, moving it earlier would not change
				    // any result.
				    translator.PushMsgAction(L, MsgAction.MA_WaitRoomMasterStart);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_RoomMasterNotStart"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_RoomMasterNotStart);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_TeamNotOk"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_TeamNotOk);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_HongBao"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_HongBao);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_RefreshCoupleLv"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_RefreshCoupleLv);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_ShowDiscountCart"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_ShowDiscountCart);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_RotateCamera"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_RotateCamera);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_ScaleCamera"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_ScaleCamera);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SingStart"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SingStart);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SingVolume"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SingVolume);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SingUdpStartPlay"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SingUdpStartPlay);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SingSingerKa"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SingSingerKa);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SingSelfKa"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SingSelfKa);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SingMusicStart"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SingMusicStart);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_LotteryRefresh"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_LotteryRefresh);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_CartBuy"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_CartBuy);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SaveCartBuy"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SaveCartBuy);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_MountItem"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_MountItem);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_GuideActive"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_GuideActive);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_GuideTrigger"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_GuideTrigger);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_GuideShow"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_GuideShow);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_GuideNext"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_GuideNext);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_GuideSpecialOperation"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_GuideSpecialOperation);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_GuideCloseWeak"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_GuideCloseWeak);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_WaWaJiZhuaZi"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_WaWaJiZhuaZi);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_LadderAnim"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_LadderAnim);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_LadderScore"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_LadderScore);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_ActivityLaBa"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_ActivityLaBa);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_BagItemRefreshCount"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_BagItemRefreshCount);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SingerQiehoutai"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SingerQiehoutai);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_TryOnLottery"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_TryOnLottery);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_EffectTopRose"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_EffectTopRose);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_AutoLaba"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_AutoLaba);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_AutoLabaStart"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_AutoLabaStart);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_AutoLabaStop"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_AutoLabaStop);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_ShowLotteryTaiZi"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_ShowLotteryTaiZi);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Dot"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Dot);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_ShowInfo"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_ShowInfo);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_RefreshBaby"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_RefreshBaby);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_BabyOut"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_BabyOut);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_BabyTakeTask"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_BabyTakeTask);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_BabyCompleteTask"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_BabyCompleteTask);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_BabyTaskGetReward"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_BabyTaskGetReward);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_SwitchPersonalBoard"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_SwitchPersonalBoard);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_BuyPersonalBoard"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_BuyPersonalBoard);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Num"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Num);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_RedDot"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_RedDot);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_ShopItemSelectCheck"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_ShopItemSelectCheck);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_Tumblers"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_Tumblers);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_TakeOn"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_TakeOn);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_TakeOff"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_TakeOff);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_BabyAvatarSelect"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_BabyAvatarSelect);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_YanHuaZuoJi"))
				{
				    translator.PushMsgAction(L, MsgAction.MA_YanHuaZuoJi);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "MA_PinTu"))
				{
				    // Last known name. A member added to the enum needs a branch before the
				    // following else; without one, casting its name from Lua raises an error even
				    // though the class table holds the member.
				    translator.PushMsgAction(L, MsgAction.MA_PinTu);
				}
				else
				{
				    // A string that matches no member raises a Lua error instead of returning nil,
				    // so Lua code passing names it has not checked needs pcall to recover. The
				    // return keeps the C# signature; nothing is pushed for Lua.
				    return LuaAPI.luaL_error(L, "invalid string for MsgAction!");
				}
			}
			else
			{
				// Any other argument type, such as nil, a boolean, a table or userdata, ends here.
				// The LuaTypes name is appended to the message, so a table argument gives "invalid
				// lua type for MsgAction! Expect number or string, got + LUA_TTABLE".
				return LuaAPI.luaL_error(L, "invalid lua type for MsgAction! Expect number or string, got + " + lua_type);
			}
			
            
            // Reports one return value, the MsgAction pushed by whichever branch matched. Both
            // error branches return earlier, so reaching this line means a value is on the stack.
            return 1;
        }
		
		
    }
}
