/*
 * Exposes eight game types to Lua through xLua: FragmentItemTipWindow, FragmentSynthesisWindow,
 * FriendShipGift, FriendShipPerDayTask, FriendShipRank, FriendShipWindow, GMDataBase and
 * GMGetRecordHistory. Each wrapper class has a static __Register that builds two sets of tables.
 * The instance metatable tables hold the methods, getters and setters that Lua reaches on an
 * object. The class table holds the constructor callback and an UnderlyingSystemType entry. Every
 * callback follows the same shape: find the ObjectTranslator for the Lua state, read arguments
 * from fixed stack slots, call the C# member, then push results. The integer it returns tells Lua
 * how many results were pushed, and C# exceptions are turned into Lua errors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Wraps FragmentItemTipWindow so Lua can construct it and call onBtnCloseClicked. The wrapper
    /// has no state of its own; only its static members are used.
    /// </summary>
    public class FragmentItemTipWindowWrap
    {
        public FragmentItemTipWindowWrap()
        {
        }

        /// <summary>
        /// Call this once per Lua state before Lua touches the type. The object section and the
        /// class section are each bracketed by a Begin/End pair, and every RegisterFunc or
        /// RegisterObject call sits inside the pair it belongs to, because it writes into tables
        /// that the Begin call set up.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 1, 0, 0 give zero metamethods, one method, zero getters and zero
            // setters. They match the single RegisterFunc call that follows, so change them
            // together whenever a member is added or removed.
            Utils.BeginObjectRegister(typeof(FragmentItemTipWindow), L, env, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnCloseClicked", _m_onBtnCloseClicked);
            Utils.EndObjectRegister(typeof(FragmentItemTipWindow), L, env, null, null, null, null, null);
            // The field count of 1 covers the one UnderlyingSystemType entry registered next. The
            // zero getter and setter counts mean the class exposes no static properties.
            Utils.BeginClassRegister(typeof(FragmentItemTipWindow), L, __CreateInstance, 1, 0, 0);
            // Puts the System.Type object on the class table so Lua code can get the real C# type,
            // for example to pass to calls that expect a Type.
            Utils.RegisterObject(L, env, Utils.CLS_IDX, "UnderlyingSystemType",
                typeof(FragmentItemTipWindow));
            Utils.EndClassRegister(typeof(FragmentItemTipWindow), L, env);
        }

        /// <summary>
        /// The attribute marks this static method as a native callback, which lets the Lua runtime
        /// call it on ahead-of-time compiled platforms. Each callback in this file carries it for
        /// that reason.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A stack depth of exactly 1 means no constructor arguments were given; slot 1 is
                // never read here, so arguments would start at slot 2. Any other depth skips this
                // branch and ends in the invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    FragmentItemTipWindow gen_ret = new FragmentItemTipWindow();
                    env.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // The C# exception text, including its stack trace from ToString, becomes the
                // message of a Lua error, so no exception crosses back into native Lua code.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached only when no argument pattern matched. The error names the type so a Lua
            // caller can see which constructor rejected its arguments.
            return LuaAPI.luaL_error(L, "invalid arguments to FragmentItemTipWindow constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_onBtnCloseClicked(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the object the method was called on with colon syntax. FastGetCSObj
            // reads it, and the cast assumes the object really is this type.
            FragmentItemTipWindow gen_to_be_invoked = (FragmentItemTipWindow)env.FastGetCSObj(L, 1);

            try
            {
                gen_to_be_invoked.onBtnCloseClicked();

                // Returning 0 tells Lua the call has no results, matching the void C# method.
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }

    /// <summary>
    /// Same layout as the tip window wrapper, exposing a no-argument constructor and the single
    /// instance method onBtnOkClicked.
    /// </summary>
    public class FragmentSynthesisWindowWrap
    {
        public FragmentSynthesisWindowWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            // One method and no properties, matching the single onBtnOkClicked registration.
            Utils.BeginObjectRegister(typeof(FragmentSynthesisWindow), L, env, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "onBtnOkClicked", _m_onBtnOkClicked);
            Utils.EndObjectRegister(typeof(FragmentSynthesisWindow), L, env, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(FragmentSynthesisWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, env, Utils.CLS_IDX, "UnderlyingSystemType",
                typeof(FragmentSynthesisWindow));
            Utils.EndClassRegister(typeof(FragmentSynthesisWindow), L, env);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    FragmentSynthesisWindow gen_ret = new FragmentSynthesisWindow();
                    env.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to FragmentSynthesisWindow constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_onBtnOkClicked(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            FragmentSynthesisWindow gen_to_be_invoked = (FragmentSynthesisWindow)env.FastGetCSObj(L, 1);

            try
            {
                gen_to_be_invoked.onBtnOkClicked();

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }


    /// <summary>
    /// Wraps FriendShipGift, whose constructor needs a GameObject and whose SetData has an optional
    /// trailing boolean that the wrapper fills in when Lua leaves it out.
    /// </summary>
    public class FriendShipGiftWrap
    {
        public FriendShipGiftWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(FriendShipGift), L, env, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            Utils.EndObjectRegister(typeof(FriendShipGift), L, env, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(FriendShipGift), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, env, Utils.CLS_IDX, "UnderlyingSystemType",
                typeof(FriendShipGift));
            Utils.EndClassRegister(typeof(FriendShipGift), L, env);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The constructor matches only when there is exactly one argument in slot 2 and
                // the translator judges it assignable to GameObject. A call such as
                // FriendShipGift(go) gives depth 2; FriendShipGift() gives depth 1 and falls to
                // the error.
                if (LuaAPI.lua_gettop(L) == 2 && env.Assignable<UnityEngine.GameObject>(L, 2))
                {
                    UnityEngine.GameObject gameObject = (UnityEngine.GameObject)env.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    FriendShipGift gen_ret = new FriendShipGift(gameObject);
                    env.Push(L, gen_ret);

                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to FriendShipGift constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            FriendShipGift gen_to_be_invoked = (FriendShipGift)env.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                // The full form checks, in order: self plus three arguments, a list in slot 2, a
                // Lua number in slot 3 and a real Lua boolean in slot 4. A truthy non-boolean such
                // as 1 in slot 4 does not match this branch.
                if (gen_param_count == 4 && env.Assignable<List<int>>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
                {
                    List<int> list = (List<int>)env.GetObject(L, 2, typeof(List<int>));
                    // The number in slot 3 is read as an integer index; the type check above
                    // guarantees it is a number rather than a numeric string.
                    int index = LuaAPI.xlua_tointeger(L, 3);
                    bool autoGet = LuaAPI.lua_toboolean(L, 4);

                    gen_to_be_invoked.SetData(list, index, autoGet);

                    return 0;
                }

                // The short form omits autoGet and the wrapper passes true. For example,
                // gift:SetData(list, 2) gives depth 3, fails the depth-4 test, matches here and
                // calls SetData(list, 2, true).
                if (gen_param_count == 3 && env.Assignable<List<int>>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    List<int> list = (List<int>)env.GetObject(L, 2, typeof(List<int>));
                    int index = LuaAPI.xlua_tointeger(L, 3);

                    gen_to_be_invoked.SetData(list, index, true);

                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // Reached when neither form matches. For example, gift:SetData(list, 2, "yes") has
            // depth 4 but a string in slot 4, and the depth-3 form cannot match either, so it ends
            // here.
            return LuaAPI.luaL_error(L, "invalid arguments to FriendShipGift.SetData!");
        }
    }


    /// <summary>
    /// Wraps FriendShipPerDayTask. It has the same GameObject constructor as FriendShipGift, but
    /// its SetData takes two integer lists and an optional boolean.
    /// </summary>
    public class FriendShipPerDayTaskWrap
    {
        public FriendShipPerDayTaskWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(FriendShipPerDayTask), L, env, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            Utils.EndObjectRegister(typeof(FriendShipPerDayTask), L, env, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(FriendShipPerDayTask), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, env, Utils.CLS_IDX, "UnderlyingSystemType",
                typeof(FriendShipPerDayTask));
            Utils.EndClassRegister(typeof(FriendShipPerDayTask), L, env);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 2 && env.Assignable<UnityEngine.GameObject>(L, 2))
                {
                    UnityEngine.GameObject gameObject = (UnityEngine.GameObject)env.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    FriendShipPerDayTask gen_ret = new FriendShipPerDayTask(gameObject);
                    env.Push(L, gen_ret);

                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to FriendShipPerDayTask constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            FriendShipPerDayTask gen_to_be_invoked = (FriendShipPerDayTask)env.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                // Both slots 2 and 3 must be assignable to List<int>. The first is passed as
                // activeCompList and the second as receiveCompList, so swapping them in Lua swaps
                // their meaning without any error.
                if (gen_param_count == 4 && env.Assignable<List<int>>(L, 2) && env.Assignable<List<int>>(L, 3) && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
                {
                    List<int> activeCompList = (List<int>)env.GetObject(L, 2, typeof(List<int>));
                    List<int> receiveCompList = (List<int>)env.GetObject(L, 3, typeof(List<int>));
                    bool autoGet = LuaAPI.lua_toboolean(L, 4);

                    gen_to_be_invoked.SetData(activeCompList, receiveCompList, autoGet);

                    return 0;
                }

                // When autoGet is omitted, the wrapper supplies true, the same default
                // FriendShipGift uses.
                if (gen_param_count == 3 && env.Assignable<List<int>>(L, 2) && env.Assignable<List<int>>(L, 3))
                {
                    List<int> activeCompList = (List<int>)env.GetObject(L, 2, typeof(List<int>));
                    List<int> receiveCompList = (List<int>)env.GetObject(L, 3, typeof(List<int>));

                    gen_to_be_invoked.SetData(activeCompList, receiveCompList, true);

                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to FriendShipPerDayTask.SetData!");
        }
    }


    /// <summary>
    /// Wraps FriendShipRank, whose SetData takes a numeric type, a list of BELROREN.FriendPointInfo
    /// and an optional boolean.
    /// </summary>
    public class FriendShipRankWrap
    {
        public FriendShipRankWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(FriendShipRank), L, env, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetData", _m_SetData);
            Utils.EndObjectRegister(typeof(FriendShipRank), L, env, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(FriendShipRank), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, env, Utils.CLS_IDX, "UnderlyingSystemType",
                typeof(FriendShipRank));
            Utils.EndClassRegister(typeof(FriendShipRank), L, env);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 2 && env.Assignable<UnityEngine.GameObject>(L, 2))
                {
                    UnityEngine.GameObject gameObject = (UnityEngine.GameObject)env.GetObject(L, 2, typeof(UnityEngine.GameObject));
                    FriendShipRank gen_ret = new FriendShipRank(gameObject);
                    env.Push(L, gen_ret);

                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to FriendShipRank constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_SetData(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            FriendShipRank gen_to_be_invoked = (FriendShipRank)env.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);

            try
            {
                // Argument order differs from the other SetData wrappers: the number comes first
                // in slot 2 and the list second in slot 3. task:SetData(list, 1, true) would fail
                // these checks and raise the invalid-arguments error.
                if (gen_param_count == 4 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && env.Assignable<List<BELROREN.FriendPointInfo>>(L, 3) && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
                {
                    int type = LuaAPI.xlua_tointeger(L, 2);
                    List<BELROREN.FriendPointInfo> friendList = (List<BELROREN.FriendPointInfo>)env.GetObject(L, 3, typeof(List<BELROREN.FriendPointInfo>));
                    bool autoGet = LuaAPI.lua_toboolean(L, 4);

                    gen_to_be_invoked.SetData(type, friendList, autoGet);

                    return 0;
                }

                // When autoGet is omitted, the wrapper supplies true. For example, rank:SetData(2,
                // friends) calls SetData(2, friends, true).
                if (gen_param_count == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && env.Assignable<List<BELROREN.FriendPointInfo>>(L, 3))
                {
                    int type = LuaAPI.xlua_tointeger(L, 2);
                    List<BELROREN.FriendPointInfo> friendList = (List<BELROREN.FriendPointInfo>)env.GetObject(L, 3, typeof(List<BELROREN.FriendPointInfo>));

                    gen_to_be_invoked.SetData(type, friendList, true);

                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to FriendShipRank.SetData!");
        }
    }


    /// <summary>
    /// Wraps FriendShipWindow with only a no-argument constructor; no instance members are exposed
    /// to Lua.
    /// </summary>
    public class FriendShipWindowWrap
    {
        public FriendShipWindowWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            // All instance counts are zero because no methods, getters or setters are registered
            // between this Begin and the matching End, yet the pair is still needed to set up the
            // type's object tables.
            Utils.BeginObjectRegister(typeof(FriendShipWindow), L, env, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(FriendShipWindow), L, env, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(FriendShipWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, env, Utils.CLS_IDX, "UnderlyingSystemType",
                typeof(FriendShipWindow));
            Utils.EndClassRegister(typeof(FriendShipWindow), L, env);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    FriendShipWindow gen_ret = new FriendShipWindow();
                    env.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to FriendShipWindow constructor!");
        }
    }
    /// <summary>
    /// Wraps GMDataBase, exposing a string-argument constructor, a Parse method that takes a
    /// Hashtable, and read-write string properties status and msg.
    /// </summary>
    public class GMDataBaseWrap
    {
        public GMDataBaseWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            // Counts of one method, two getters and two setters match the five RegisterFunc calls
            // below. Each property is registered twice, once under GETTER_IDX and once under
            // SETTER_IDX, so it can be both read and assigned from Lua.
            Utils.BeginObjectRegister(typeof(GMDataBase), L, env, 0, 1, 2, 2, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Parse", _m_Parse);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "status", _g_get_status);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "msg", _g_get_msg);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "status", _s_set_status);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "msg", _s_set_msg);
            Utils.EndObjectRegister(typeof(GMDataBase), L, env, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(GMDataBase), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, env, Utils.CLS_IDX, "UnderlyingSystemType",
                typeof(GMDataBase));
            Utils.EndClassRegister(typeof(GMDataBase), L, env);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 2)
                {
                    // The single argument may be a Lua string or nil. A number or table fails this
                    // test and leads to the invalid-arguments error, even though the depth check
                    // passed.
                    if (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    {
                        // The string is handed to the constructor as read from slot 2; what the
                        // constructor does with the name is left to GMDataBase.
                        string luaconfigName = LuaAPI.lua_tostring(L, 2);
                        GMDataBase gen_ret = new GMDataBase(luaconfigName);
                        env.Push(L, gen_ret);
                        return 1;
                    }
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to GMDataBase constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Parse(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            GMDataBase gen_to_be_invoked = (GMDataBase)env.FastGetCSObj(L, 1);

            try
            {
                // Unlike the SetData wrappers, this callback checks neither the argument count nor
                // the type. It relies on the translator to convert slot 2 to a Hashtable, and the
                // explicit cast throws if the result is not a Hashtable; that exception is caught
                // below and becomes a Lua error.
                Hashtable table = (Hashtable)env.GetObject(L, 2, typeof(Hashtable));

                gen_to_be_invoked.Parse(table);

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_status(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GMDataBase gen_to_be_invoked = (GMDataBase)env.FastGetCSObj(L, 1);
                // The status field is pushed as a Lua string. The getter receives the object in
                // slot 1 from the indexing metamethod.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.status);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // The return sits after the try block, so it runs only on success and reports the one
            // pushed value.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_msg(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GMDataBase gen_to_be_invoked = (GMDataBase)env.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.msg);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_status(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GMDataBase gen_to_be_invoked = (GMDataBase)env.FastGetCSObj(L, 1);
                // Slot 2 holds the value Lua assigned. It is read with lua_tostring without a type
                // check, so Lua's own string conversion decides what a number becomes.
                gen_to_be_invoked.status = LuaAPI.lua_tostring(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // Setters push nothing, so they report zero results.
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_msg(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GMDataBase gen_to_be_invoked = (GMDataBase)env.FastGetCSObj(L, 1);
                // Same unchecked string read as the status setter, writing into msg instead.
                gen_to_be_invoked.msg = LuaAPI.lua_tostring(L, 2);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }
    }


    /// <summary>
    /// Wraps GMGetRecordHistory. Like GMDataBase it takes a string constructor argument and a
    /// Hashtable Parse, and it exposes the recordHistorys list as a read-write property.
    /// </summary>
    public class GMGetRecordHistoryWrap
    {
        public GMGetRecordHistoryWrap()
        {
        }

        public static void __Register(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            // One method, one getter and one setter, matching Parse and the paired recordHistorys
            // registrations.
            Utils.BeginObjectRegister(typeof(GMGetRecordHistory), L, env, 0, 1, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Parse", _m_Parse);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "recordHistorys", _g_get_recordHistorys);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "recordHistorys", _s_set_recordHistorys);
            Utils.EndObjectRegister(typeof(GMGetRecordHistory), L, env, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(GMGetRecordHistory), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, env, Utils.CLS_IDX, "UnderlyingSystemType",
                typeof(GMGetRecordHistory));
            Utils.EndClassRegister(typeof(GMGetRecordHistory), L, env);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 2)
                {
                    // Accepts a string or nil, as the GMDataBase constructor does; any other type
                    // falls through to the invalid-arguments error.
                    if (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)
                    {
                        string dldbfilename = LuaAPI.lua_tostring(L, 2);
                        GMGetRecordHistory gen_ret = new GMGetRecordHistory(dldbfilename);
                        env.Push(L, gen_ret);
                        return 1;
                    }
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to GMGetRecordHistory constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Parse(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            GMGetRecordHistory gen_to_be_invoked = (GMGetRecordHistory)env.FastGetCSObj(L, 1);

            try
            {
                // Slot 2 is converted to a Hashtable without an argument count check, so calling
                // Parse with no argument still reaches this conversion.
                Hashtable table = (Hashtable)env.GetObject(L, 2, typeof(Hashtable));

                gen_to_be_invoked.Parse(table);

                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_recordHistorys(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GMGetRecordHistory gen_to_be_invoked = (GMGetRecordHistory)env.FastGetCSObj(L, 1);
                // The list of nested GMRecordHistory entries is pushed through the translator as a
                // single value, and the getter reports one result.
                env.Push(L, gen_to_be_invoked.recordHistorys);
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_recordHistorys(RealStatePtr L)
        {
            ObjectTranslator env = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                GMGetRecordHistory gen_to_be_invoked = (GMGetRecordHistory)env.FastGetCSObj(L, 1);
                // The translator converts slot 2 to List<GMGetRecordHistory.GMRecordHistory>, and
                // the field is replaced by whatever that conversion yields. If the converted
                // object is not that list type, the cast throws and the error path below reports
                // it.
                gen_to_be_invoked.recordHistorys = (List<GMGetRecordHistory.GMRecordHistory>)env.GetObject(L, 2, typeof(List<GMGetRecordHistory.GMRecordHistory>));
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return 0;
        }
    }

}
