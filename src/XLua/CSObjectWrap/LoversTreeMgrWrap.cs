/*
 * Exposes LoversTreeMgr to Lua through XLua: __Register fills the type's method, getter and setter
 * tables with static callbacks and makes the class table callable as a constructor. Each member
 * callback receives the Lua state, looks up the ObjectTranslator for it, reads the receiver from
 * stack slot 1 and any arguments from slot 2 onward, calls the matching LoversTreeMgr member,
 * pushes at most one result and returns the number of values pushed. Overloaded members are picked
 * by stack size and Lua type tests, tried in a fixed order, with an "invalid arguments" Lua error
 * when no shape matches. An exception thrown inside a callback's try block becomes a Lua error
 * that carries the exception text.
 */
using System;
using System.IO;
using UnityEngine;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and keeps no state of its own between calls; each callback finds
    /// its translator again from the Lua state it is handed, so the same code serves every
    /// registered state.
    /// </summary>
    public class LoversTreeMgrWrap
    {
        /// <summary>
        /// Registration is bracketed: BeginObjectRegister opens the instance-side tables, each
        /// RegisterFunc adds one named callback to the method, getter or setter table, and
        /// EndObjectRegister closes them. The class-side Begin, RegisterObject and End calls then
        /// do the same for the class table. The calls must stay in this order, because each
        /// RegisterFunc writes into the tables the Begin call has just opened.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 0, 42, 17 and 3 equal the numbers of metamethod, method, getter and setter
            // registrations that follow: none, 42 methods, 17 getters and 3 setters. When a
            // registration below is added or removed, the matching count here has to change with
            // it.
            Utils.BeginObjectRegister(typeof(LoversTreeMgr), L, translator, 0, 42, 17, 3, -1);
            // The string is the name Lua code uses and the delegate is what runs, so renaming the
            // string changes the Lua-facing API without touching C#. Names keep their mixed casing
            // exactly, as with setAvatar and hasWeddingRoom.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", (XLua.LuaDLL.lua_CSFunction)_m_Init);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GameEnterForward", (XLua.LuaDLL.lua_CSFunction)_m_GameEnterForward);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UserIsFree", (XLua.LuaDLL.lua_CSFunction)_m_UserIsFree);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendConfession", (XLua.LuaDLL.lua_CSFunction)_m_SendConfession);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendConfessionReq", (XLua.LuaDLL.lua_CSFunction)_m_SendConfessionReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckCoupleState", (XLua.LuaDLL.lua_CSFunction)_m_CheckCoupleState);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenLoveTreeWithCoupleChange", (XLua.LuaDLL.lua_CSFunction)_m_OpenLoveTreeWithCoupleChange);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ToSingleDog", (XLua.LuaDLL.lua_CSFunction)_m_ToSingleDog);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendCoupleRankListReq", (XLua.LuaDLL.lua_CSFunction)_m_SendCoupleRankListReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "setAvatar", (XLua.LuaDLL.lua_CSFunction)_m_setAvatar);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "setSelfAvatar", (XLua.LuaDLL.lua_CSFunction)_m_setSelfAvatar);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "closeAvatar", (XLua.LuaDLL.lua_CSFunction)_m_closeAvatar);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterRoom", (XLua.LuaDLL.lua_CSFunction)_m_EnterRoom);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendCoupleInfoReq", (XLua.LuaDLL.lua_CSFunction)_m_SendCoupleInfoReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendCoupleConfessListReq", (XLua.LuaDLL.lua_CSFunction)_m_SendCoupleConfessListReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendCoupleBless", (XLua.LuaDLL.lua_CSFunction)_m_SendCoupleBless);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetWeddingVeil", (XLua.LuaDLL.lua_CSFunction)_m_GetWeddingVeil);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheWeddingVeil", (XLua.LuaDLL.lua_CSFunction)_m_CacheWeddingVeil);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetCacheWeddingVeil", (XLua.LuaDLL.lua_CSFunction)_m_GetCacheWeddingVeil);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CachePastorData", (XLua.LuaDLL.lua_CSFunction)_m_CachePastorData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPastorData", (XLua.LuaDLL.lua_CSFunction)_m_GetPastorData);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheBestMan1Data", (XLua.LuaDLL.lua_CSFunction)_m_CacheBestMan1Data);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBestMan1Data", (XLua.LuaDLL.lua_CSFunction)_m_GetBestMan1Data);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheBestMan2Data", (XLua.LuaDLL.lua_CSFunction)_m_CacheBestMan2Data);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBestMan2Data", (XLua.LuaDLL.lua_CSFunction)_m_GetBestMan2Data);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheBestGirl1Data", (XLua.LuaDLL.lua_CSFunction)_m_CacheBestGirl1Data);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBestGirl1Data", (XLua.LuaDLL.lua_CSFunction)_m_GetBestGirl1Data);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheBestGirl2Data", (XLua.LuaDLL.lua_CSFunction)_m_CacheBestGirl2Data);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetBestGirl2Data", (XLua.LuaDLL.lua_CSFunction)_m_GetBestGirl2Data);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FreeLookLoversReq", (XLua.LuaDLL.lua_CSFunction)_m_FreeLookLoversReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "FreeOpenLoversTree", (XLua.LuaDLL.lua_CSFunction)_m_FreeOpenLoversTree);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "hasWeddingRoom", (XLua.LuaDLL.lua_CSFunction)_m_hasWeddingRoom);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendWeddingRoomListReq", (XLua.LuaDLL.lua_CSFunction)_m_SendWeddingRoomListReq);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "EnterWindow", (XLua.LuaDLL.lua_CSFunction)_m_EnterWindow);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "LeaveWindow", (XLua.LuaDLL.lua_CSFunction)_m_LeaveWindow);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenCoupleNameBoard", (XLua.LuaDLL.lua_CSFunction)_m_OpenCoupleNameBoard);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CloseCoupleNameBoard", (XLua.LuaDLL.lua_CSFunction)_m_CloseCoupleNameBoard);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenCoupleLeftMenu", (XLua.LuaDLL.lua_CSFunction)_m_OpenCoupleLeftMenu);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CloseCoupleLeftMenu", (XLua.LuaDLL.lua_CSFunction)_m_CloseCoupleLeftMenu);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRandCoupleName", (XLua.LuaDLL.lua_CSFunction)_m_GetRandCoupleName);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "RecvRedPacket", (XLua.LuaDLL.lua_CSFunction)_m_RecvRedPacket);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnCoupleInfoRes", (XLua.LuaDLL.lua_CSFunction)_m_OnCoupleInfoRes);
            // Seventeen members are readable from Lua. Only letterContent, campos and camrotation
            // also get setters below, so these three are the only members this table lets Lua
            // assign.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "windowisOpen", (XLua.LuaDLL.lua_CSFunction)_g_get_windowisOpen);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "letterContent", (XLua.LuaDLL.lua_CSFunction)_g_get_letterContent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "coupleInfo", (XLua.LuaDLL.lua_CSFunction)_g_get_coupleInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "couplename", (XLua.LuaDLL.lua_CSFunction)_g_get_couplename);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "couplesn", (XLua.LuaDLL.lua_CSFunction)_g_get_couplesn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "coufessInfo", (XLua.LuaDLL.lua_CSFunction)_g_get_coufessInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "coupleState", (XLua.LuaDLL.lua_CSFunction)_g_get_coupleState);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ringShopList", (XLua.LuaDLL.lua_CSFunction)_g_get_ringShopList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "coupleRanking", (XLua.LuaDLL.lua_CSFunction)_g_get_coupleRanking);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "weddingRoomInfoList", (XLua.LuaDLL.lua_CSFunction)_g_get_weddingRoomInfoList);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "refusedMailTitle", (XLua.LuaDLL.lua_CSFunction)_g_get_refusedMailTitle);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "refusedMailContent", (XLua.LuaDLL.lua_CSFunction)_g_get_refusedMailContent);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "weddingMarchTime", (XLua.LuaDLL.lua_CSFunction)_g_get_weddingMarchTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "weddingRoomFreshTime", (XLua.LuaDLL.lua_CSFunction)_g_get_weddingRoomFreshTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "campos", (XLua.LuaDLL.lua_CSFunction)_g_get_campos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "camrotation", (XLua.LuaDLL.lua_CSFunction)_g_get_camrotation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "redPacketGains", (XLua.LuaDLL.lua_CSFunction)_g_get_redPacketGains);
            // Each setter name repeats a getter name above exactly, so reading and writing
            // obj.campos in Lua both reach the same field.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "letterContent", (XLua.LuaDLL.lua_CSFunction)_s_set_letterContent);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "campos", (XLua.LuaDLL.lua_CSFunction)_s_set_campos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "camrotation", (XLua.LuaDLL.lua_CSFunction)_s_set_camrotation);
            // The trailing nulls supply none of the optional lookup hooks, so member access relies
            // on the tables just filled.
            Utils.EndObjectRegister(typeof(LoversTreeMgr), L, translator, null, null, null, null, null);
            // The class side gets __CreateInstance as its constructor. The 1, 0, 0 match the
            // single RegisterObject call below and the absence of static getters and setters.
            Utils.BeginClassRegister(typeof(LoversTreeMgr), L, __CreateInstance, 1, 0, 0);
            // Gives Lua the System.Type of LoversTreeMgr itself, for Lua code that needs the
            // managed type object rather than the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LoversTreeMgr));
            Utils.EndClassRegister(typeof(LoversTreeMgr), L, translator);
        }

        /// <summary>
        /// Runs when Lua calls the class table as a function, as in LoversTreeMgr(). The attribute
        /// marks the method as a target for native callbacks, which ahead-of-time compiled builds
        /// need for delegates handed to the Lua library; every callback below carries it for the
        /// same reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            // The translator maps between Lua values and managed objects for this Lua state; every
            // callback below starts with the same lookup.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Accepts exactly one stack value. Through the __call metamethod that value is the
                // class table itself, so LoversTreeMgr() matches here. LoversTreeMgr(5) leaves two
                // values, skips this branch and ends in the invalid-arguments error.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    LoversTreeMgr gen_ret = new LoversTreeMgr();
                    // Push hands the new instance to Lua, where it becomes the object whose
                    // methods the registered callbacks serve.
                    translator.Push(L, gen_ret);
                    // Returning 1 tells Lua that one value, the new instance, is the call's
                    // result.
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // Concatenation calls the exception's ToString, so the Lua error text holds the
                // exception type, message and stack trace after the "c# exception:" prefix.
                // luaL_error raises the Lua error and does not return normally; the return only
                // satisfies the int signature.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the argument-count test fails and nothing has thrown.
            return LuaAPI.luaL_error(L, "invalid arguments to LoversTreeMgr constructor!");
        }

        /// <summary>
        /// Wrapper for Init: no arguments beyond the receiver and no result, so it returns 0 after
        /// the call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver, so Lua calls these methods with colon syntax, obj:Init(),
            // which passes obj first. A dot call such as obj.Init() puts nothing in slot 1, and
            // explicit arguments would then start one slot too early.
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    // Any exception Init throws is caught below and raised as a Lua error, so the
                    // calling Lua code sees it through pcall or as an uncaught error.
                    gen_to_be_invoked.Init(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Passes straight through to GameEnterForward with no arguments, and pushes nothing back
        /// to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GameEnterForward(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.GameEnterForward(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Hands the bool from UserIsFree to Lua as a real Lua boolean, so Lua tests see true or
        /// false rather than a number.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UserIsFree(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    bool gen_ret = gen_to_be_invoked.UserIsFree(  );
                    
                    // lua_pushboolean writes the result directly, with no translator conversion,
                    // since a bool maps onto a Lua primitive.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    // One value pushed, so the call returns 1 and obj:UserIsFree() evaluates to
                    // that boolean.
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// SendConfession has a single signature, so the wrapper reads slot 2 directly and tests
        /// neither the stack count nor the value's type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SendConfession(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    // xlua_tointeger converts the Lua value in slot 2 to an int, so
                    // obj:SendConfession(7) forwards 7.
                    int _id = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SendConfession( _id );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Dispatches between two SendConfessionReq overloads by stack size. Four values means the
        /// receiver, two numbers and a text; three values means the receiver and two numbers.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SendConfessionReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            // The count includes the receiver in slot 1, so Lua's argument count is one less than
            // this value.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try
            {
                // The text slot accepts nil as well as a string. So obj:SendConfessionReq(3, 9,
                // nil) still leaves four values and takes this three-argument overload, not the
                // two-argument one.
                if(gen_param_count == 4&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_isnil(L, 4)||LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TSTRING))
                {
                    int _first = LuaAPI.xlua_tointeger(L, 2);
                    int _second = LuaAPI.xlua_tointeger(L, 3);
                    // lua_tostring reads slot 4, the only slot here that is not converted as an
                    // integer.
                    string _text = LuaAPI.lua_tostring(L, 4);
                    
                    gen_to_be_invoked.SendConfessionReq( _first, _second, _text );
                    
                    
                    
                    return 0;
                }
                // Tested second. obj:SendConfessionReq(3, 9) leaves three values and lands here. A
                // quoted number such as obj:SendConfessionReq("3", 9) fails both tests, because
                // lua_type reports a string there, not a number.
                if(gen_param_count == 3&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    int _first = LuaAPI.xlua_tointeger(L, 2);
                    int _second = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.SendConfessionReq( _first, _second );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither shape matches, for example obj:SendConfessionReq(3), which
            // leaves only two stack values.
            return LuaAPI.luaL_error(L, "invalid arguments to LoversTreeMgr.SendConfessionReq!");
        }

        /// <summary>
        /// No-argument pass-through to CheckCoupleState; nothing is pushed back, so the call yields
        /// no values in Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CheckCoupleState(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.CheckCoupleState(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Same no-argument shape; the wrapper adds no checks beyond resolving the receiver from
        /// slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OpenLoveTreeWithCoupleChange(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.OpenLoveTreeWithCoupleChange(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Calls ToSingleDog on the receiver with no arguments and returns 0, so Lua receives no
        /// values from it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ToSingleDog(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.ToSingleDog(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Chooses between a bool overload and a no-argument overload of SendCoupleRankListReq.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SendCoupleRankListReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try
            {
                // The flag must be a real Lua boolean. obj:SendCoupleRankListReq(true) matches
                // here. obj:SendCoupleRankListReq(1) or obj:SendCoupleRankListReq(nil) leaves two
                // stack values of the wrong type, fails this test, also fails the one-value test
                // below, and ends in the invalid-arguments error.
                if(gen_param_count == 2&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN))
                {
                    // lua_toboolean follows Lua truth rules, but the type test above has already
                    // limited the value to true or false.
                    bool _flag = LuaAPI.lua_toboolean(L, 2);
                    
                    gen_to_be_invoked.SendCoupleRankListReq( _flag );
                    
                    
                    
                    return 0;
                }
                // Only the receiver on the stack, as with obj:SendCoupleRankListReq(), selects the
                // overload without a flag.
                if(gen_param_count == 1)
                {
                    
                    gen_to_be_invoked.SendCoupleRankListReq(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Any stack size other than one or two, or a non-boolean second value, ends here.
            return LuaAPI.luaL_error(L, "invalid arguments to LoversTreeMgr.SendCoupleRankListReq!");
        }

        /// <summary>
        /// Takes one BELROREN.CoupleInfo from slot 2 and passes it to setAvatar, returning no
        /// values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_setAvatar(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    // GetObject converts the Lua value in slot 2 for the requested type, and the
                    // cast narrows the object it returns. Any exception either step throws is
                    // caught below and raised as a Lua error.
                    BELROREN.CoupleInfo _coupleInfo = (BELROREN.CoupleInfo)translator.GetObject(L, 2, typeof(BELROREN.CoupleInfo));
                    
                    gen_to_be_invoked.setAvatar( _coupleInfo );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Unlike setAvatar, reads no CoupleInfo from Lua; only the receiver in slot 1 is used.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_setSelfAvatar(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.setSelfAvatar(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// No-argument pass-through to closeAvatar with no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_closeAvatar(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.closeAvatar(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Reads the room id from slot 2 as an int and forwards it to EnterRoom; no count or type
        /// test is made, since there is a single signature.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_EnterRoom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    int _roomId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.EnterRoom( _roomId );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// No arguments and no pushed result; Lua gets nothing back from SendCoupleInfoReq through
        /// this call.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SendCoupleInfoReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.SendCoupleInfoReq(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Same shape as the other request wrappers: the receiver only, nothing pushed back.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SendCoupleConfessListReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.SendCoupleConfessListReq(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Forwards one int, read from slot 2, to SendCoupleBless.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SendCoupleBless(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    // xlua_tointeger converts slot 2, so obj:SendCoupleBless(5) passes 5.
                    int _value = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.SendCoupleBless( _value );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Declared with RealStatePtr, the alias for System.IntPtr set up in the using directives,
        /// so its signature is identical to the IntPtr ones and it fits lua_CSFunction the same
        /// way. Takes a RoleData from slot 2 and pushes what GetWeddingVeil returns.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetWeddingVeil(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    RoleData _roleData = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                    
                        var gen_ret = gen_to_be_invoked.GetWeddingVeil( _roleData );
                        // The result's type comes through var, and Push chooses the Lua form from
                        // the value at run time, so a change to the managed return type needs no
                        // edit here.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    // Exactly one value is pushed, so the call returns 1.
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// The only cache wrapper with two arguments: the int index is in slot 2 and the RoleData
        /// in slot 3, whereas the single-argument cache wrappers below take their RoleData in slot
        /// 2.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CacheWeddingVeil(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    int _index = LuaAPI.xlua_tointeger(L, 2);
                    // Read from slot 3 because slot 2 already holds the index; swapping the Lua
                    // arguments would hand the index slot to GetObject.
                    RoleData _roleData = (RoleData)translator.GetObject(L, 3, typeof(RoleData));
                    
                    gen_to_be_invoked.CacheWeddingVeil( _index, _roleData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Takes an int index from slot 2 and pushes the result of GetCacheWeddingVeil for that
        /// index as the single return value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetCacheWeddingVeil(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    int _index = LuaAPI.xlua_tointeger(L, 2);
                    
                        var gen_ret = gen_to_be_invoked.GetCacheWeddingVeil( _index );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Passes one RoleData from slot 2 to CachePastorData and pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CachePastorData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    RoleData _roleData = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                    
                    gen_to_be_invoked.CachePastorData( _roleData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Takes no arguments besides the receiver and pushes the result of GetPastorData through
        /// the translator as the single return value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetPastorData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    
                        var gen_ret = gen_to_be_invoked.GetPastorData(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Same shape as CachePastorData: one RoleData from slot 2, no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CacheBestMan1Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    RoleData _roleData = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                    
                    gen_to_be_invoked.CacheBestMan1Data( _roleData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Returns GetBestMan1Data's value to Lua as one result; no arguments are read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetBestMan1Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    
                        var gen_ret = gen_to_be_invoked.GetBestMan1Data(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// One RoleData from slot 2 is passed to CacheBestMan2Data; nothing is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CacheBestMan2Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    RoleData _roleData = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                    
                    gen_to_be_invoked.CacheBestMan2Data( _roleData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Pushes GetBestMan2Data's value as the single result, after reading only the receiver.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetBestMan2Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    
                        var gen_ret = gen_to_be_invoked.GetBestMan2Data(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Passes one RoleData, converted from slot 2, to CacheBestGirl1Data.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CacheBestGirl1Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    RoleData _roleData = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                    
                    gen_to_be_invoked.CacheBestGirl1Data( _roleData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Reads only the receiver and pushes the value from GetBestGirl1Data, so the call yields
        /// one value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetBestGirl1Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    
                        var gen_ret = gen_to_be_invoked.GetBestGirl1Data(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// One RoleData from slot 2 goes to CacheBestGirl2Data; returns 0, so Lua gets no values.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CacheBestGirl2Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    RoleData _roleData = (RoleData)translator.GetObject(L, 2, typeof(RoleData));
                    
                    gen_to_be_invoked.CacheBestGirl2Data( _roleData );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Pushes the value returned by GetBestGirl2Data as the one result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetBestGirl2Data(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    
                        var gen_ret = gen_to_be_invoked.GetBestGirl2Data(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// No-argument pass-through to FreeLookLoversReq, with no value returned to Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FreeLookLoversReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.FreeLookLoversReq(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Calls FreeOpenLoversTree on the receiver; the wrapper reads nothing past slot 1.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_FreeOpenLoversTree(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.FreeOpenLoversTree(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Pushes hasWeddingRoom's bool as a Lua boolean, giving obj:hasWeddingRoom() a true or
        /// false result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_hasWeddingRoom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    bool gen_ret = gen_to_be_invoked.hasWeddingRoom(  );
                    
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// No-argument pass-through to SendWeddingRoomListReq with no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SendWeddingRoomListReq(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.SendWeddingRoomListReq(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Calls EnterWindow with no arguments; nothing is pushed.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_EnterWindow(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.EnterWindow(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Calls LeaveWindow with no arguments and no result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LeaveWindow(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.LeaveWindow(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Dispatches between a no-argument overload and an (int, string) overload of
        /// OpenCoupleNameBoard.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OpenCoupleNameBoard(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try
            {
                // Only the receiver on the stack, as with obj:OpenCoupleNameBoard(), selects the
                // overload without arguments.
                if(gen_param_count == 1)
                {
                    
                    gen_to_be_invoked.OpenCoupleNameBoard(  );
                    
                    
                    
                    return 0;
                }
                // The name slot accepts nil or a string, so obj:OpenCoupleNameBoard(2, nil) and
                // obj:OpenCoupleNameBoard(2, "x") both land here. obj:OpenCoupleNameBoard(2)
                // leaves two values and matches neither branch.
                if(gen_param_count == 3&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_isnil(L, 3)||LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING))
                {
                    int _mode = LuaAPI.xlua_tointeger(L, 2);
                    string _name = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.OpenCoupleNameBoard( _mode, _name );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any shape not tested above, such as a single number or a table in the
            // name slot.
            return LuaAPI.luaL_error(L, "invalid arguments to LoversTreeMgr.OpenCoupleNameBoard!");
        }

        
        /// <summary>
        /// No-argument pass-through to CloseCoupleNameBoard.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CloseCoupleNameBoard(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.CloseCoupleNameBoard(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Dispatches between a two-int overload and a one-int overload of OpenCoupleLeftMenu. The
        /// branches test different stack sizes, so their order does not change which one a call
        /// reaches.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OpenCoupleLeftMenu(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try
            {
                // Both slots must be numbers. obj:OpenCoupleLeftMenu(1, 4) lands here, but
                // obj:OpenCoupleLeftMenu(1, nil) leaves three values with nil in slot 3, fails
                // this test and also fails the two-value test below.
                if(gen_param_count == 3&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)&& (LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER))
                {
                    int _menuType = LuaAPI.xlua_tointeger(L, 2);
                    int _param = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.OpenCoupleLeftMenu( _menuType, _param );
                    
                    
                    
                    return 0;
                }
                // obj:OpenCoupleLeftMenu(1) leaves two values with a number in slot 2 and calls
                // the single-argument overload.
                if(gen_param_count == 2&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    int _menuType = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.OpenCoupleLeftMenu( _menuType );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither shape matches, including a trailing nil as described above.
            return LuaAPI.luaL_error(L, "invalid arguments to LoversTreeMgr.OpenCoupleLeftMenu!");
        }

        
        /// <summary>
        /// No-argument pass-through to CloseCoupleLeftMenu.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CloseCoupleLeftMenu(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    gen_to_be_invoked.CloseCoupleLeftMenu(  );

                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Returns GetRandCoupleName's string to Lua as one value through lua_pushstring rather
        /// than the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetRandCoupleName(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    string gen_ret = gen_to_be_invoked.GetRandCoupleName(  );
                    
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Reads a string key from slot 2 and an int amount from slot 3 and forwards both to
        /// RecvRedPacket; the order of the Lua arguments must match.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_RecvRedPacket(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    // lua_tostring also accepts a number in slot 2 and yields its text form, as
                    // Lua's string conversion does.
                    string _packetKey = LuaAPI.lua_tostring(L, 2);
                    int _amount = LuaAPI.xlua_tointeger(L, 3);
                    
                    gen_to_be_invoked.RecvRedPacket( _packetKey, _amount );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Takes a System.IO.MemoryStream object from slot 2 and hands it to OnCoupleInfoRes. The
        /// wrapper itself neither reads, rewinds nor disposes the stream.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_OnCoupleInfoRes(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
            try
            {
                {
                    // The value in slot 2 must be a MemoryStream held on the Lua side; GetObject
                    // converts it and the cast narrows it before the call.
                    System.IO.MemoryStream stream = (System.IO.MemoryStream)translator.GetObject(L, 2, typeof(System.IO.MemoryStream));
                    
                    gen_to_be_invoked.OnCoupleInfoRes( stream );
                    
                    
                    
                    return 0;
                }
                
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        
        /// <summary>
        /// Getter for windowisOpen. Unlike the method wrappers, getters resolve the receiver inside
        /// the try, so an exception from the lookup or the read also becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_windowisOpen(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // Pushed as a Lua boolean, so obj.windowisOpen reads as true or false.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.windowisOpen);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // The getter pushes exactly one value and returns 1 after the try completes.
            return 1;
        }

        
        /// <summary>
        /// Getter for letterContent; the value goes to Lua as a string through lua_pushstring.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_letterContent(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.letterContent);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// Getter for coupleInfo; the value goes through the translator's general Push, which picks
        /// the Lua form from its run-time type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_coupleInfo(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.coupleInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// Reads couplename and pushes it as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_couplename(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.couplename);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// couplesn is pushed with xlua_pushinteger, so Lua sees it as an integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_couplesn(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.couplesn);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// Getter for coufessInfo, pushed through the translator like the other object-valued
        /// members.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_coufessInfo(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.coufessInfo);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// coupleState is pushed through the translator's general Push rather than as a plain
        /// integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_coupleState(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.coupleState);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// Getter for ringShopList, pushed as one value through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ringShopList(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.ringShopList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// Pushes coupleRanking through the translator as a single value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_coupleRanking(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.coupleRanking);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// Getter for weddingRoomInfoList, pushed through the translator.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_weddingRoomInfoList(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.weddingRoomInfoList);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// refusedMailTitle is pushed as a Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_refusedMailTitle(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.refusedMailTitle);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// refusedMailContent is pushed as a Lua string, like the title getter above.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_refusedMailContent(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.refusedMailContent);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// weddingMarchTime is pushed as a Lua integer with xlua_pushinteger.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_weddingMarchTime(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.weddingMarchTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// weddingRoomFreshTime is pushed as a Lua integer, the same way as weddingMarchTime.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_weddingRoomFreshTime(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.weddingRoomFreshTime);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// Getter for campos. It uses the translator's Vector3-specific push, and since campos is a
        /// struct, Lua receives a copy of the current value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_campos(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineVector3(L, gen_to_be_invoked.campos);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// Getter for camrotation, pushed through the translator's Quaternion-specific path; as
        /// with campos, Lua gets a copy of the struct.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_camrotation(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                translator.PushUnityEngineQuaternion(L, gen_to_be_invoked.camrotation);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// Getter for redPacketGains, pushed through the translator's general Push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_redPacketGains(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.redPacketGains);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }

        
        /// <summary>
        /// Setter for letterContent. Lua's assignment obj.letterContent = v places the receiver in
        /// slot 1 and v in slot 2, and the setter returns 0 because it pushes nothing.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_letterContent(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // lua_tostring converts slot 2, so a number assigned from Lua, as in
                // obj.letterContent = 5, is stored as its text form "5".
                gen_to_be_invoked.letterContent = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        
        /// <summary>
        /// Setter for campos: fills a Vector3 from the Lua value in slot 2 and assigns it to the
        /// field in one step.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_campos(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // translator.Get writes the converted value into the out variable. The whole
                // struct is then assigned, replacing all three components at once.
                UnityEngine.Vector3 gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.campos = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }

        
        /// <summary>
        /// Setter for camrotation, with the same struct-copy pattern as campos but for a
        /// Quaternion.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_camrotation(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
		    try {
                LoversTreeMgr gen_to_be_invoked = (LoversTreeMgr)translator.FastGetCSObj(L, 1);
                // translator.Get converts slot 2 into a Quaternion; the field takes the complete
                // value in the assignment that follows.
                UnityEngine.Quaternion gen_value;translator.Get(L, 2, out gen_value);
				gen_to_be_invoked.camrotation = gen_value;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
