/*
 * Exposes the C# enum MsgHandle to Lua through xLua. A static registration routine builds the
 * class table that Lua sees, and a callback turns a Lua number or name into a MsgHandle value.
 * Registration first closes an instance side with no members. It then fills the class table with
 * 63 named members as fields, plus an UnderlyingSystemType entry and the __CastFrom function. Both
 * routines look up the ObjectTranslator tied to the Lua state they receive, so that state must
 * already be known to the translator pool. __CastFrom reads only stack slot 1 and leaves one
 * result when it succeeds.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds no state. Both members are static and share data only through the Lua state passed in,
    /// so the same wrapper serves any Lua state that registers MsgHandle.
    /// </summary>
    public class MsgHandleWrap 	
	{
	    /// <summary>
	    /// Builds MsgHandle's metatables and class table in the given state. The object half and
	    /// the class half each run as a Begin/End pair. Every RegisterObject or RegisterFunc call
	    /// must sit between BeginClassRegister and EndClassRegister, because Utils.CLS_IDX refers
	    /// to the class table that BeginClassRegister leaves on the Lua stack.
	    /// </summary>
	    public static void __Register(RealStatePtr L)
		{
		    // Finds the translator bound to this particular Lua state. __CastFrom repeats the
		    // lookup because a static callback receives nothing but the state pointer.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The same Type object is passed to all four register calls, so the instance side and
			// the class side attach to one entry.
			System.Type type = typeof(MsgHandle);
		    // All counts are zero, so values of MsgHandle get no instance methods, getters or
		    // setters from this wrapper.
		    Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0, -1);
			// Passing null for every hook closes the instance side without custom indexers.
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

		    // The null creator means no constructor is installed for Lua. The 65 is the class
		    // field count: the 63 named members below plus UnderlyingSystemType and __CastFrom
		    // give 63 + 2 = 65, so a member added below belongs in this count too. The two zeros
		    // mean there are no static getters or setters.
		    Utils.BeginClassRegister(type, L, null, 65, 0, 0);
		    
			// Each call stores one enum value in the class table under its own name, so Lua reads
			// MsgHandle.MH_Loading as a ready MsgHandle value rather than a raw number. The name
			// string must match the member it stores, because __CastFrom matches the same
			// spellings when it gets a string.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Loading", MsgHandle.MH_Loading);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Guild", MsgHandle.MH_Guild);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Room", MsgHandle.MH_Room);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Building", MsgHandle.MH_Building);
			// Names keep the enum's exact casing, here all upper case. Both table lookups from Lua
			// and __CastFrom's string matching depend on that casing.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_SOCIAL", MsgHandle.MH_SOCIAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_RoleInfo", MsgHandle.MH_RoleInfo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Chat", MsgHandle.MH_Chat);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Num", MsgHandle.MH_Num);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Shop", MsgHandle.MH_Shop);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_LotteryShop", MsgHandle.MH_LotteryShop);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_LotteryEffect", MsgHandle.MH_LotteryEffect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Person", MsgHandle.MH_Person);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Wish", MsgHandle.MH_Wish);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Present", MsgHandle.MH_Present);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_WishAgain", MsgHandle.MH_WishAgain);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_LoversTree", MsgHandle.MH_LoversTree);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Sing", MsgHandle.MH_Sing);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Activity", MsgHandle.MH_Activity);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_WorkLead", MsgHandle.MH_WorkLead);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_RoleCamera", MsgHandle.MH_RoleCamera);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_BagItemEquip", MsgHandle.MH_BagItemEquip);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_ShopItemSelect", MsgHandle.MH_ShopItemSelect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_BagRefresh", MsgHandle.MH_BagRefresh);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Guide", MsgHandle.MH_Guide);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Reconnect", MsgHandle.MH_Reconnect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_ShowCommunityEffect", MsgHandle.MH_ShowCommunityEffect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_ShowKissEffect", MsgHandle.MH_ShowKissEffect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_RefreshRank", MsgHandle.MH_RefreshRank);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Dance", MsgHandle.MH_Dance);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_CHOOSESERVER", MsgHandle.MH_CHOOSESERVER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_RESET", MsgHandle.MH_RESET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Interact", MsgHandle.MH_Interact);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_MainCamera", MsgHandle.MH_MainCamera);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_PersonVideo", MsgHandle.MH_PersonVideo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_TickBeat", MsgHandle.MH_TickBeat);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Terminate", MsgHandle.MH_Terminate);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_KSong", MsgHandle.MH_KSong);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Museum", MsgHandle.MH_Museum);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Badge", MsgHandle.MH_Badge);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_ChatTask", MsgHandle.MH_ChatTask);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_BuildName", MsgHandle.MH_BuildName);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Riches", MsgHandle.MH_Riches);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_GMRedDot", MsgHandle.MH_GMRedDot);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Pet", MsgHandle.MH_Pet);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_HongBao", MsgHandle.MH_HongBao);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_RefreshCoupleLv", MsgHandle.MH_RefreshCoupleLv);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_ShowDiscountCart", MsgHandle.MH_ShowDiscountCart);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_WeiBo", MsgHandle.MH_WeiBo);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_DyMsg", MsgHandle.MH_DyMsg);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_LotteryRefresh", MsgHandle.MH_LotteryRefresh);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_WaWaJiZhuaZi", MsgHandle.MH_WaWaJiZhuaZi);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Ladder", MsgHandle.MH_Ladder);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_ActivityLaBa", MsgHandle.MH_ActivityLaBa);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_LotteryTryOn", MsgHandle.MH_LotteryTryOn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Effect", MsgHandle.MH_Effect);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_ShowLotteryTaiZi", MsgHandle.MH_ShowLotteryTaiZi);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_BindPhone", MsgHandle.MH_BindPhone);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Dot", MsgHandle.MH_Dot);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Baby", MsgHandle.MH_Baby);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Invite", MsgHandle.MH_Invite);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_Tumblers", MsgHandle.MH_Tumblers);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_YanHuaZuoJi", MsgHandle.MH_YanHuaZuoJi);
			// This is the last of the 63 named members. The order of these calls only sets the
			// order of insertion into the table and has no effect on lookups by name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "MH_PinTu", MsgHandle.MH_PinTu);
			
			// Lets Lua code fetch the System.Type of MsgHandle from the class table, for calls
			// that expect a Type object rather than a value.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MsgHandle));
			
			
			// Installs the converter in the class table under the name __CastFrom, so Lua calls it
			// as a function on the class.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
		    // Finishes the class table and takes it off the stack. After this call, nothing may be
		    // registered through Utils.CLS_IDX.
		    Utils.EndClassRegister(type, L, translator);
		}
		
		
        
        /// <summary>
        /// Marks the method as a native Lua callback so it can be called from native code under
        /// ahead-of-time compilation. The method converts stack slot 1 to a MsgHandle, pushes it,
        /// and returns 1 as the count of results. Numbers convert directly, strings must equal one
        /// of the member names, and any other input ends in a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
		    // PushMsgHandle belongs to the translator of this state, so the lookup has to happen
		    // before either branch can push.
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only argument 1 is inspected and extra arguments are ignored. A missing argument
            // reports as LUA_TNONE and falls through to the type error below.
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            // lua_type reports the stored type without coercion. The number 3 takes this branch,
            // while the string "3" takes the string branch.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer converts, even one with no named member, because a C# enum cast
                // keeps the raw value. For example, 5 becomes (MsgHandle)5 whether or not a member
                // has that value.
                translator.PushMsgHandle(L, (MsgHandle)LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tried top to bottom and the first equal one wins. "MH_Loading" costs
                // one comparison, "MH_PinTu" at the end costs 63, and a string that matches
                // nothing also costs 63 before the error.
                if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Loading"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Loading);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Guild"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Guild);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Room"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Room);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Building"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Building);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_SOCIAL"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_SOCIAL);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_RoleInfo"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_RoleInfo);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Chat"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Chat);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Num"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Num);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Shop"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Shop);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_LotteryShop"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_LotteryShop);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_LotteryEffect"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_LotteryEffect);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Person"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Person);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Wish"))
                {
                    // xlua_is_eq_str compares the whole string, not a prefix. So "MH_WishAgain"
                    // does not stop at this "MH_Wish" test and reaches its own branch further
                    // down. The same holds for pairs such as MH_Chat and MH_ChatTask.
                    translator.PushMsgHandle(L, MsgHandle.MH_Wish);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Present"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Present);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_WishAgain"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_WishAgain);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_LoversTree"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_LoversTree);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Sing"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Sing);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Activity"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Activity);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_WorkLead"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_WorkLead);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_RoleCamera"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_RoleCamera);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_BagItemEquip"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_BagItemEquip);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_ShopItemSelect"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_ShopItemSelect);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_BagRefresh"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_BagRefresh);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Guide"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Guide);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Reconnect"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Reconnect);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_ShowCommunityEffect"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_ShowCommunityEffect);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_ShowKissEffect"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_ShowKissEffect);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_RefreshRank"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_RefreshRank);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Dance"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Dance);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_CHOOSESERVER"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_CHOOSESERVER);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_RESET"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_RESET);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Interact"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Interact);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_MainCamera"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_MainCamera);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_PersonVideo"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_PersonVideo);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_TickBeat"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_TickBeat);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Terminate"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Terminate);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_KSong"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_KSong);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Museum"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Museum);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Badge"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Badge);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_ChatTask"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_ChatTask);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_BuildName"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_BuildName);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Riches"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Riches);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_GMRedDot"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_GMRedDot);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Pet"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Pet);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_HongBao"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_HongBao);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_RefreshCoupleLv"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_RefreshCoupleLv);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_ShowDiscountCart"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_ShowDiscountCart);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_WeiBo"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_WeiBo);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_DyMsg"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_DyMsg);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_LotteryRefresh"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_LotteryRefresh);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_WaWaJiZhuaZi"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_WaWaJiZhuaZi);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Ladder"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Ladder);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_ActivityLaBa"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_ActivityLaBa);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_LotteryTryOn"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_LotteryTryOn);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Effect"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Effect);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_ShowLotteryTaiZi"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_ShowLotteryTaiZi);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_BindPhone"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_BindPhone);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Dot"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Dot);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Baby"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Baby);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Invite"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Invite);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_Tumblers"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_Tumblers);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_YanHuaZuoJi"))
                {
                    translator.PushMsgHandle(L, MsgHandle.MH_YanHuaZuoJi);
                }
            
                else if(LuaDLL.Lua.xlua_is_eq_str(L, 1, "MH_PinTu"))
                {
                    // A member added to the enum also needs its own branch above the final else,
                    // or its name will reach the error below.
                    translator.PushMsgHandle(L, MsgHandle.MH_PinTu);
                }
            
                else
                {
                    // Reached for any string not equal to one of the 63 names, including a case
                    // variant such as "mh_loading" or a digit string such as "3". Returning this
                    // result ends the call at once, and the Lua caller gets an error with this
                    // message.
                    return LuaDLL.Lua.luaL_error(L, "invalid string for MsgHandle!");
                }
            }
            else
            {
                // Nil, booleans, tables, functions and userdata all land here. The message appends
                // the received LuaTypes value so the caller can see what was passed.
                return LuaDLL.Lua.luaL_error(L, "invalid lua type for MsgHandle! Expect number or string, got + " + lua_type);
            }
            
            // Both success paths reach this point with exactly one pushed MsgHandle on top of the
            // stack. The error paths have already returned.
            return 1;
        }
	}
}
