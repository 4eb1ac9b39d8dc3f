/*
 * Exposes the UINames enum to Lua in both directions. __Register, given a Lua state, builds the
 * UINames class table. It stores each of the 107 named values under its member name and the C#
 * type under UnderlyingSystemType, then attaches __CastFrom before the registration is closed.
 * __CastFrom works the other way: a Lua caller passes a number or a member name as its first
 * argument and gets one UINames value back, or a Lua error. Both methods fetch the
 * ObjectTranslator bound to the given state from ObjectTranslatorPool. The member list appears
 * once in each method, in the same order, so a new name must be added to both to be readable by
 * name and castable by name.
 */
using System;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Groups the two static entry points that bind UINames to a Lua state; all their work goes
    /// through the state handle L they receive, with no per-instance data involved.
    /// </summary>
    public class UINamesWrap
    {
        private static XLua.LuaDLL.lua_CSFunction castFromFunction = null;

        public UINamesWrap()
        {
        }

        /// <summary>
        /// Builds the UINames binding for state L in a fixed order: object-side Begin and End, then
        /// class-side Begin, the per-name entries and the cast function, and EndClassRegister last.
        /// Everything placed on the class table between BeginClassRegister and EndClassRegister
        /// belongs to that one registration, so new entries must go inside that span and not after
        /// the End call.
        /// </summary>
        public static void __Register(System.IntPtr L)
		{
			// Looks up the translator tied to L once and reuses it for every call below, so all
			// values pushed during registration go through the translator of this same state.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The four zeros ask for no metamethods, instance methods, getters or setters on the
			// object side, since UINames values expose no members of their own here; the trailing
			// -1 is passed through as is.
			Utils.BeginObjectRegister(typeof(UINames), L, translator, 0, 0, 0, 0, -1);
			// Every hook argument is null, so the object side of UINames is closed with no custom
			// indexing behaviour beyond what the library sets up by default.
			Utils.EndObjectRegister(typeof(UINames), L, translator, null, null, 
			    null, null, null);
			// The null creator gives Lua no constructor for UINames. 109 equals the 107 name
			// entries plus UnderlyingSystemType plus the __CastFrom function registered below. The
			// two zeros mean no static getters or setters, because every member is stored as a
			// plain value instead of being read through a getter.
			Utils.BeginClassRegister(typeof(UINames), L, null, 109, 0, 0);
            // Each RegisterObject call stores one enum value on the class table under its exact
            // member name, so a Lua script reads it as an ordinary field. For example, the key
            // "ShopWindow" yields UINames.ShopWindow. The value is stored once at registration and
            // is not recomputed on each access.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ShopWindow", UINames.ShopWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceHallWindow", UINames.DanceHallWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LoversTreeWindow", UINames.LoversTreeWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GuildWindow", UINames.GuildWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MuseumWindow", UINames.MuseumWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Island", UINames.Island);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RankingWindow", UINames.RankingWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SingHallWindow", UINames.SingHallWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CommunityWindow", UINames.CommunityWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CarnivalHallWindow", UINames.CarnivalHallWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BagWindow", UINames.BagWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CartWindow", UINames.CartWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ChatWindow", UINames.ChatWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LoginWindow", UINames.LoginWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Servers", UINames.Servers);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PasswordWindow", UINames.PasswordWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SingRoomWindow", UINames.SingRoomWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SingSong", UINames.SingSong);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceSong", UINames.DanceSong);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CreateRoleWindow", UINames.CreateRoleWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NotableEnd", UINames.NotableEnd);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Settlement", UINames.Settlement);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Invitation", UINames.Invitation);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RoomGiftWindow", UINames.RoomGiftWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "InviteOthers", UINames.InviteOthers);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceWaitingWindow", UINames.DanceWaitingWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceSettingWindow", UINames.DanceSettingWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RegisterAccountWindow", UINames.RegisterAccountWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceControllerWindow", UINames.DanceControllerWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceNotesPanel", UINames.DanceNotesPanel);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ClassicsDanceWindow", UINames.ClassicsDanceWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SocialSystemWindow", UINames.SocialSystemWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceSettlement", UINames.DanceSettlement);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CreateRolePreview", UINames.CreateRolePreview);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PersonalWindow", UINames.PersonalWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DailySign", UINames.DailySign);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FirstPaySurprise", UINames.FirstPaySurprise);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "NormalPay", UINames.NormalPay);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Pay", UINames.Pay);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VipSet", UINames.VipSet);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Vip", UINames.Vip);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WonderfulActivities", UINames.WonderfulActivities);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Email", UINames.Email);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SysSet", UINames.SysSet);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TaskWindow", UINames.TaskWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "AchievementWindow", UINames.AchievementWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ChatSettingWindow", UINames.ChatSettingWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HornWindow", UINames.HornWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "VipWelfare", UINames.VipWelfare);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LuckyDrawWindow", UINames.LuckyDrawWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ShowRewardWindow", UINames.ShowRewardWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MoneyExchangeWindow", UINames.MoneyExchangeWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MaskWindow", UINames.MaskWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ItemUseWindow", UINames.ItemUseWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "InviteChatWindow", UINames.InviteChatWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmailTextWindow", UINames.EmailTextWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EmailGiftWindow", UINames.EmailGiftWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MessageHintWindow", UINames.MessageHintWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ItemTip", UINames.ItemTip);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RankRewardWindow", UINames.RankRewardWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ItemTipCenter", UINames.ItemTipCenter);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LotteryWindow", UINames.LotteryWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LotteryShopWindow", UINames.LotteryShopWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CommonRewardWindow", UINames.CommonRewardWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GoToWishWindow", UINames.GoToWishWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WishListWindow", UINames.WishListWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WishTip", UINames.WishTip);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WishPoolWindow", UINames.WishPoolWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WishTipBox", UINames.WishTipBox);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityWindow", UINames.ActivityWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BannerWindow", UINames.BannerWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ConstellationShopWindow", UINames.ConstellationShopWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RechargeWindow", UINames.RechargeWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ConstellationTipWindow", UINames.ConstellationTipWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MysteryShopWindow", UINames.MysteryShopWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CommentAndPraiseLogWindow", UINames.CommentAndPraiseLogWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CommentPhotoWindow", UINames.CommentPhotoWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CommentAndHotWindow", UINames.CommentAndHotWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BadgePreviewWindow", UINames.BadgePreviewWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BadgeFactoryWindow", UINames.BadgeFactoryWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BadgeTaskWindow", UINames.BadgeTaskWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BadgeMineWindow", UINames.BadgeMineWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RoleBoardWindow", UINames.RoleBoardWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CarnivalWindow", UINames.CarnivalWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GameMsgWindow", UINames.GameMsgWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PetWindow", UINames.PetWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MarryHelpWindow", UINames.MarryHelpWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ChargeBrocastWindow", UINames.ChargeBrocastWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PartyDanceShopWindow", UINames.PartyDanceShopWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PartyDanceWindow", UINames.PartyDanceWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TaiguDanceWindow", UINames.TaiguDanceWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BubbleDanceWindow", UINames.BubbleDanceWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TakePhotoWindow", UINames.TakePhotoWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FriendShipWindow", UINames.FriendShipWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ActivityNewWindow", UINames.ActivityNewWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WaWaJiWindow", UINames.WaWaJiWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DanceGameArenaStageWindow", UINames.DanceGameArenaStageWindow);
            // Keys keep the member name exactly, including case and digits, so Lua must index with
            // "ItemTip2"; a differently cased key such as "itemtip2" finds nothing on the table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ItemTip2", UINames.ItemTip2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ShopMain", UINames.ShopMain);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WaWaPreviewWindow", UINames.WaWaPreviewWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WaWaExchangeWindow", UINames.WaWaExchangeWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "WaWaJiRankWindow", UINames.WaWaJiRankWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CoupleHouseWindow", UINames.CoupleHouseWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PinTuWindow", UINames.PinTuWindow);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "TotalServerActivity", UINames.TotalServerActivity);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FactoryMain", UINames.FactoryMain);
            // Last enum entry in this list. A member added to UINames needs a line here and a
            // matching branch in __CastFrom; with only one of the two, it is either unreadable by
            // name or uncastable from a string.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnopenWindow", UINames.UnopenWindow);
            // Unlike the entries above, this stores the System.Type of UINames instead of an enum
            // value, so Lua scripts can reach the C# type object itself through a key that none of
            // the listed members use.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UINames));
			
			// Puts __CastFrom on the same class table as the values, so a script converts a number
			// or a name through the class it already reads fields from; this function is counted
			// in the 109 given to BeginClassRegister.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Completes the class registration opened by BeginClassRegister, after all 108 fields
            // and the cast function have been placed on the table.
            Utils.EndClassRegister(typeof(UINames), L, translator);
        }

        /// <summary>
        /// Native Lua calls this method through a raw function pointer, so the attribute marks it
        /// as a lua_CSFunction callback; ahead-of-time Unity builds such as IL2CPP need this to
        /// give a static method a callable native entry point.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CastFrom(System.IntPtr L)
        {
            // The callback receives only the raw state handle, so the translator for L has to be
            // fetched again on every call before anything can be pushed.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only stack index 1 is examined and any further arguments are ignored. With no
            // argument at all, lua_type reports LUA_TNONE, which matches neither branch below and
            // ends in the type error.
            LuaTypes lua_type_L = LuaAPI.lua_type(L, 1);
            // lua_type reports the stored type without coercion. The number 5 is cast directly,
            // but the string "5" takes the string branch, matches no member name and raises the
            // string error.
            if (lua_type_L == LuaTypes.LUA_TNUMBER)
            {
                // The number becomes UINames by a plain C# enum cast, which does not check that a
                // named member has that value. A number matching no member therefore still comes
                // back as a UINames value carrying that number, to the extent the enum's
                // underlying type can hold it.
                translator.PushUINames(L, (UINames)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type_L == LuaTypes.LUA_TSTRING)
            {
                // Strings are checked one branch at a time with an exact, case-sensitive
                // whole-string comparison, and the first equal branch pushes its value. Because
                // the whole string must match, order does not matter for names sharing a prefix,
                // such as ItemTip, ItemTip2 and ItemTipCenter. An unknown string is compared
                // against all 107 names before it reaches the error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "ShopWindow"))
                {
					// Worked case: passing "ShopWindow" matches on the first comparison and leaves
					// UINames.ShopWindow on the stack as the single result counted by the return
					// at the end.
					translator.PushUINames(L, UINames.ShopWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DanceHallWindow"))
                {
					translator.PushUINames(L, UINames.DanceHallWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LoversTreeWindow"))
                {
					translator.PushUINames(L, UINames.LoversTreeWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GuildWindow"))
                {
					translator.PushUINames(L, UINames.GuildWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MuseumWindow"))
                {
					translator.PushUINames(L, UINames.MuseumWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Island"))
                {
					translator.PushUINames(L, UINames.Island);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RankingWindow"))
                {
					translator.PushUINames(L, UINames.RankingWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SingHallWindow"))
                {
					translator.PushUINames(L, UINames.SingHallWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CommunityWindow"))
                {
					translator.PushUINames(L, UINames.CommunityWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CarnivalHallWindow"))
                {
					translator.PushUINames(L, UINames.CarnivalHallWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BagWindow"))
                {
					translator.PushUINames(L, UINames.BagWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CartWindow"))
                {
					translator.PushUINames(L, UINames.CartWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ChatWindow"))
                {
					translator.PushUINames(L, UINames.ChatWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LoginWindow"))
                {
					translator.PushUINames(L, UINames.LoginWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Servers"))
                {
					translator.PushUINames(L, UINames.Servers);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PasswordWindow"))
                {
					translator.PushUINames(L, UINames.PasswordWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SingRoomWindow"))
                {
					translator.PushUINames(L, UINames.SingRoomWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SingSong"))
                {
					translator.PushUINames(L, UINames.SingSong);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DanceSong"))
                {
					translator.PushUINames(L, UINames.DanceSong);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CreateRoleWindow"))
                {
					translator.PushUINames(L, UINames.CreateRoleWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NotableEnd"))
                {
					translator.PushUINames(L, UINames.NotableEnd);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Settlement"))
                {
					translator.PushUINames(L, UINames.Settlement);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Invitation"))
                {
					translator.PushUINames(L, UINames.Invitation);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RoomGiftWindow"))
                {
					translator.PushUINames(L, UINames.RoomGiftWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "InviteOthers"))
                {
					translator.PushUINames(L, UINames.InviteOthers);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DanceWaitingWindow"))
                {
					translator.PushUINames(L, UINames.DanceWaitingWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DanceSettingWindow"))
                {
					translator.PushUINames(L, UINames.DanceSettingWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RegisterAccountWindow"))
                {
					translator.PushUINames(L, UINames.RegisterAccountWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DanceControllerWindow"))
                {
					translator.PushUINames(L, UINames.DanceControllerWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DanceNotesPanel"))
                {
					translator.PushUINames(L, UINames.DanceNotesPanel);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ClassicsDanceWindow"))
                {
					translator.PushUINames(L, UINames.ClassicsDanceWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SocialSystemWindow"))
                {
					translator.PushUINames(L, UINames.SocialSystemWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DanceSettlement"))
                {
					translator.PushUINames(L, UINames.DanceSettlement);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CreateRolePreview"))
                {
					translator.PushUINames(L, UINames.CreateRolePreview);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PersonalWindow"))
                {
					translator.PushUINames(L, UINames.PersonalWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DailySign"))
                {
					translator.PushUINames(L, UINames.DailySign);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FirstPaySurprise"))
                {
					translator.PushUINames(L, UINames.FirstPaySurprise);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NormalPay"))
                {
					translator.PushUINames(L, UINames.NormalPay);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Pay"))
                {
					// Matches only the exact string "Pay". "NormalPay" and "FirstPaySurprise" each
					// stop at their own earlier branch, and none of the three strings equals
					// another, so each reaches its own value.
					translator.PushUINames(L, UINames.Pay);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "VipSet"))
                {
					translator.PushUINames(L, UINames.VipSet);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Vip"))
                {
					// A shorter name placed after a longer one with the same start, here Vip after
					// VipSet, still matches correctly because "Vip" is compared as a whole string
					// and never equals "VipSet".
					translator.PushUINames(L, UINames.Vip);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WonderfulActivities"))
                {
					translator.PushUINames(L, UINames.WonderfulActivities);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Email"))
                {
					translator.PushUINames(L, UINames.Email);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SysSet"))
                {
					translator.PushUINames(L, UINames.SysSet);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TaskWindow"))
                {
					translator.PushUINames(L, UINames.TaskWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "AchievementWindow"))
                {
					translator.PushUINames(L, UINames.AchievementWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ChatSettingWindow"))
                {
					translator.PushUINames(L, UINames.ChatSettingWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HornWindow"))
                {
					translator.PushUINames(L, UINames.HornWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "VipWelfare"))
                {
					translator.PushUINames(L, UINames.VipWelfare);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LuckyDrawWindow"))
                {
					translator.PushUINames(L, UINames.LuckyDrawWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ShowRewardWindow"))
                {
					translator.PushUINames(L, UINames.ShowRewardWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MoneyExchangeWindow"))
                {
					translator.PushUINames(L, UINames.MoneyExchangeWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MaskWindow"))
                {
					translator.PushUINames(L, UINames.MaskWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ItemUseWindow"))
                {
					translator.PushUINames(L, UINames.ItemUseWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "InviteChatWindow"))
                {
					translator.PushUINames(L, UINames.InviteChatWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmailTextWindow"))
                {
					translator.PushUINames(L, UINames.EmailTextWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EmailGiftWindow"))
                {
					translator.PushUINames(L, UINames.EmailGiftWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MessageHintWindow"))
                {
					translator.PushUINames(L, UINames.MessageHintWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ItemTip"))
                {
					// "ItemTip2" and "ItemTipCenter" do not stop here, because the comparison
					// needs full equality; each falls through to its own branch further down the
					// chain.
					translator.PushUINames(L, UINames.ItemTip);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RankRewardWindow"))
                {
					translator.PushUINames(L, UINames.RankRewardWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ItemTipCenter"))
                {
					translator.PushUINames(L, UINames.ItemTipCenter);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LotteryWindow"))
                {
					translator.PushUINames(L, UINames.LotteryWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LotteryShopWindow"))
                {
					translator.PushUINames(L, UINames.LotteryShopWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CommonRewardWindow"))
                {
					translator.PushUINames(L, UINames.CommonRewardWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GoToWishWindow"))
                {
					translator.PushUINames(L, UINames.GoToWishWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WishListWindow"))
                {
					translator.PushUINames(L, UINames.WishListWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WishTip"))
                {
					translator.PushUINames(L, UINames.WishTip);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WishPoolWindow"))
                {
					translator.PushUINames(L, UINames.WishPoolWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WishTipBox"))
                {
					translator.PushUINames(L, UINames.WishTipBox);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityWindow"))
                {
					translator.PushUINames(L, UINames.ActivityWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BannerWindow"))
                {
					translator.PushUINames(L, UINames.BannerWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ConstellationShopWindow"))
                {
					translator.PushUINames(L, UINames.ConstellationShopWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RechargeWindow"))
                {
					translator.PushUINames(L, UINames.RechargeWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ConstellationTipWindow"))
                {
					translator.PushUINames(L, UINames.ConstellationTipWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MysteryShopWindow"))
                {
					translator.PushUINames(L, UINames.MysteryShopWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CommentAndPraiseLogWindow"))
                {
					translator.PushUINames(L, UINames.CommentAndPraiseLogWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CommentPhotoWindow"))
                {
					translator.PushUINames(L, UINames.CommentPhotoWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CommentAndHotWindow"))
                {
					translator.PushUINames(L, UINames.CommentAndHotWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BadgePreviewWindow"))
                {
					translator.PushUINames(L, UINames.BadgePreviewWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BadgeFactoryWindow"))
                {
					translator.PushUINames(L, UINames.BadgeFactoryWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BadgeTaskWindow"))
                {
					translator.PushUINames(L, UINames.BadgeTaskWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BadgeMineWindow"))
                {
					translator.PushUINames(L, UINames.BadgeMineWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RoleBoardWindow"))
                {
					translator.PushUINames(L, UINames.RoleBoardWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CarnivalWindow"))
                {
					translator.PushUINames(L, UINames.CarnivalWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "GameMsgWindow"))
                {
					translator.PushUINames(L, UINames.GameMsgWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PetWindow"))
                {
					translator.PushUINames(L, UINames.PetWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MarryHelpWindow"))
                {
					translator.PushUINames(L, UINames.MarryHelpWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ChargeBrocastWindow"))
                {
					translator.PushUINames(L, UINames.ChargeBrocastWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PartyDanceShopWindow"))
                {
					translator.PushUINames(L, UINames.PartyDanceShopWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PartyDanceWindow"))
                {
					translator.PushUINames(L, UINames.PartyDanceWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TaiguDanceWindow"))
                {
					translator.PushUINames(L, UINames.TaiguDanceWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BubbleDanceWindow"))
                {
					translator.PushUINames(L, UINames.BubbleDanceWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TakePhotoWindow"))
                {
					translator.PushUINames(L, UINames.TakePhotoWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FriendShipWindow"))
                {
					translator.PushUINames(L, UINames.FriendShipWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ActivityNewWindow"))
                {
					translator.PushUINames(L, UINames.ActivityNewWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WaWaJiWindow"))
                {
					translator.PushUINames(L, UINames.WaWaJiWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DanceGameArenaStageWindow"))
                {
					translator.PushUINames(L, UINames.DanceGameArenaStageWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ItemTip2"))
                {
					// The chain is a linear scan in declaration order, so "ItemTip2" matches only
					// on the 98th comparison, after 97 earlier names have failed.
					translator.PushUINames(L, UINames.ItemTip2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ShopMain"))
                {
					translator.PushUINames(L, UINames.ShopMain);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WaWaPreviewWindow"))
                {
					translator.PushUINames(L, UINames.WaWaPreviewWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WaWaExchangeWindow"))
                {
					translator.PushUINames(L, UINames.WaWaExchangeWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "WaWaJiRankWindow"))
                {
					translator.PushUINames(L, UINames.WaWaJiRankWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CoupleHouseWindow"))
                {
					translator.PushUINames(L, UINames.CoupleHouseWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PinTuWindow"))
                {
					translator.PushUINames(L, UINames.PinTuWindow);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "TotalServerActivity"))
                {
					translator.PushUINames(L, UINames.TotalServerActivity);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FactoryMain"))
                {
					translator.PushUINames(L, UINames.FactoryMain);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UnopenWindow"))
                {
					// Last branch, reached on the 107th comparison. A new UINames member needs a
					// branch added before the final else, together with its RegisterObject line in
					// __Register, for name-based casts to find it.
					translator.PushUINames(L, UINames.UnopenWindow);
                }
                else {
                    // Reached for any string that is not exactly a member name, including names
                    // that differ only in case such as "shopwindow". The result of luaL_error is
                    // returned directly, so the Lua caller gets an error instead of a UINames
                    // value.
                    return LuaAPI.luaL_error(L, "invalid string for UINames!");
                }
            }
            else
            {
                // Every other argument type lands here, including nil, booleans, tables and an
                // existing UINames userdata, so a value that is already a UINames cannot be passed
                // back through __CastFrom. The message includes the received LuaTypes value.
                return LuaAPI.luaL_error(L, "invalid lua type for UINames! Expect number or string, got + " + lua_type_L);
            }
            // Each successful branch above pushed exactly one value, so 1 tells Lua that
            // __CastFrom returns a single result.
            return 1;
        }
    }
}
