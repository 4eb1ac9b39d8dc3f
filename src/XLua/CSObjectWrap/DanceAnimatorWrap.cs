/*
 * Exposes DanceAnimator to Lua scripts by turning each Lua call into a C# call on an animator
 * object. __Register fills the per-object method table with seventeen static callbacks and the
 * class table with a constructor and one field, and these tables are the route by which Lua code
 * reaches DanceAnimator. Each callback finds the ObjectTranslator for the Lua state, takes the
 * animator from stack slot 1, reads the remaining arguments from slot 2 upward, calls the matching
 * method, and returns how many results it pushed. Callbacks for overloaded or optional parameters
 * pick a branch from the argument count and Lua types and fill omitted trailing values with fixed
 * defaults, while the others convert their slots directly without counting arguments. C#
 * exceptions thrown inside a callback's try block become Lua errors carrying the exception text.
 */
using System;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Binding holder for DanceAnimator; the instance constructor holds no state, and the working
    /// members are static methods keyed by the Lua state pointer passed in.
    /// </summary>
    public class DanceAnimatorWrap
    {
        public DanceAnimatorWrap() { }

        /// <summary>
        /// Must run before Lua code uses DanceAnimator, because the metatables built here route
        /// method calls to the callbacks below. Object registration and class registration are
        /// separate Begin/End pairs, and each RegisterFunc or RegisterObject call has to sit
        /// between its own pair.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator is looked up per Lua state, so each state keeps its own mapping
            // between Lua values and C# objects.
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The 17 passed here equals the number of RegisterFunc calls that follow, and the
            // zeros declare no metamethods, getters or setters; keep this count equal to the
            // callbacks registered when adding or removing one.
            Utils.BeginObjectRegister(typeof(DanceAnimator), L, objectTranslator, 0, 17, 0, 0, -1);
            // Each name is the key Lua code uses after a colon, as in obj:SetAnimator(a);
            // METHOD_IDX places it in the per-instance method table, so these are called on
            // objects, not on the class.
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "SetAnimator",
                (LuaDLL.lua_CSFunction) __m_SetAnimator
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "SetGender",
                (LuaDLL.lua_CSFunction) __m_SetGender
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "SetMotions",
                (LuaDLL.lua_CSFunction) __m_SetMotions
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "Play",
                (LuaDLL.lua_CSFunction) __m_Play
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "PlayIsMissed",
                (LuaDLL.lua_CSFunction) __m_PlayIsMissed
            );
            // The Lua name keeps the lowercase first letter of the C# method, and lookup is
            // case-sensitive, so Lua must call obj:playCheerUp, not obj:PlayCheerUp.
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "playCheerUp",
                (LuaDLL.lua_CSFunction) __m_playCheerUp
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "PlayCoupleDance",
                (LuaDLL.lua_CSFunction) __m_PlayCoupleDance
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "PlayTeamOpen",
                (LuaDLL.lua_CSFunction) __m_PlayTeamOpen
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "PlayCoupleOpen",
                (LuaDLL.lua_CSFunction) __m_PlayCoupleOpen
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "StopTeamOpen",
                (LuaDLL.lua_CSFunction) __m_StopTeamOpen
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "ContinueDance",
                (LuaDLL.lua_CSFunction) __m_ContinueDance
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "PlayShowTime",
                (LuaDLL.lua_CSFunction) __m_PlayShowTime
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "PlayShowtimeTeam",
                (LuaDLL.lua_CSFunction) __m_PlayShowtimeTeam
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "PlayShowtimeCouple",
                (LuaDLL.lua_CSFunction) __m_PlayShowtimeCouple
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "PlayFailShowTime",
                (LuaDLL.lua_CSFunction) __m_PlayFailShowTime
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "StopDance",
                (LuaDLL.lua_CSFunction) __m_StopDance
            );
            Utils.RegisterFunc(
                L,
                Utils.METHOD_IDX,
                "PauseDance",
                (LuaDLL.lua_CSFunction) __m_PauseDance
            );
            // Closes the object metatable; the five null arguments leave its extra hooks unset.
            Utils.EndObjectRegister(typeof(DanceAnimator), L, objectTranslator, null, null, null, null, null);

            // __CreateInstance becomes the constructor Lua reaches by calling the class table, and
            // the 1 counts the single class field registered next.
            Utils.BeginClassRegister(typeof(DanceAnimator), L, __CreateInstance, 1, 0, 0);
            // Lets Lua code read the System.Type of DanceAnimator from the class table, for
            // example to pass to C# APIs that take a Type.
            Utils.RegisterObject(L, objectTranslator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(DanceAnimator));
            Utils.EndClassRegister(typeof(DanceAnimator), L, objectTranslator);
        }

        /// <summary>
        /// MonoPInvokeCallback lets ahead-of-time compiled runtimes hand this static method to
        /// native Lua as a C function pointer. Calling the class table puts that table in slot 1,
        /// so a constructor call with no arguments gives exactly one slot; any extra argument skips
        /// the if and ends in the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DanceAnimator gen_ret = new DanceAnimator();
                    // Pushing the new object and returning 1 gives Lua a single result, the
                    // wrapped animator.
                    objectTranslator.Push(L, gen_ret);
                    return 1;
                }
            }
            catch (System.Exception gen_e)
            {
                // Concatenating the exception uses its ToString, so the Lua error text carries the
                // exception type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator constructor!");
        }

        /// <summary>
        /// Reads slot 2 as a UnityEngine.Animator and passes it on; returns 0 because nothing is
        /// pushed back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_SetAnimator(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the receiver only under colon syntax; a call written obj.SetAnimator(a)
            // puts a in slot 1 and shifts every argument down one slot.
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            try
            {
                UnityEngine.Animator p0 = (UnityEngine.Animator) objectTranslator.GetObject(L, 2, typeof(UnityEngine.Animator));
                gen_to_be_invoked.SetAnimator(p0);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// The translator's typed Get fills the Gender out-parameter from slot 2 before SetGender
        /// is called.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_SetGender(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            try
            {
                Gender p0;  objectTranslator.Get(L, 2, out p0);
                gen_to_be_invoked.SetGender(p0);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// xlua_touint reads slot 2 for the uint parameter of SetMotions; no argument count or type
        /// check is made first.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_SetMotions(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            try
            {
                uint p0 = LuaAPI.xlua_touint(L, 2);
                gen_to_be_invoked.SetMotions(p0);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Play has two overloads chosen by stack size: obj:Play() gives a count of 1 and calls
        /// Play(), while obj:Play(1.5) gives 2 with a number in slot 2 and calls Play(1.5f).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_Play(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            // The count includes the receiver in slot 1, so a Lua call with n arguments gives n +
            // 1.
            int gen_param_count = LuaAPI.lua_gettop(L);
            try
            {
                if (gen_param_count == 1)
                {
                    gen_to_be_invoked.Play();
                    return 0;
                }

                // The type test is strict: a numeric string such as "1.5" has type string, not
                // number, so it matches neither branch and ends in the invalid-arguments error.
                if (gen_param_count == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    // Lua numbers arrive as doubles, so the cast to float may round; 0.1 becomes
                    // the nearest float value.
                    float p0 = (float) LuaAPI.lua_tonumber(L, 2);
                    gen_to_be_invoked.Play(p0);
                    return 0;
                }
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            // Also reached with three or more arguments, because no branch covers those counts.
            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator.Play!");
        }

        /// <summary>
        /// Slot 2 is read with no count or type check; lua_toboolean gives false for nil, false or
        /// a missing argument and true for any other value, including 0 and the empty table.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_PlayIsMissed(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            try
            {
                bool p0 = LuaAPI.lua_toboolean(L, 2);
                gen_to_be_invoked.PlayIsMissed(p0);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Same unchecked boolean read as PlayIsMissed, so obj:playCheerUp() passes false.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_playCheerUp(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            try
            {
                bool p0 = LuaAPI.lua_toboolean(L, 2);
                gen_to_be_invoked.playCheerUp(p0);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Reads three slots without checks: slot 2 as int, 3 as bool, 4 as float. Missing or
        /// non-number slots read as 0 from the number readers, so obj:PlayCoupleDance(2) calls
        /// PlayCoupleDance(2, false, 0f).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_PlayCoupleDance(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            try
            {
                int p0 = LuaAPI.xlua_tointeger(L, 2);
                bool p1 = LuaAPI.lua_toboolean(L, 3);
                float p2 = (float)LuaAPI.lua_tonumber(L, 4);
                gen_to_be_invoked.PlayCoupleDance(p0, p1, p2);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Both slots are read as integers without checking; an omitted second argument arrives as
        /// 0, so obj:PlayTeamOpen(3) calls PlayTeamOpen(3, 0).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_PlayTeamOpen(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            try
            {
                int p0 = LuaAPI.xlua_tointeger(L, 2);
                int p1 = LuaAPI.xlua_tointeger(L, 3);
                gen_to_be_invoked.PlayTeamOpen(p0, p1);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Same argument layout as PlayTeamOpen: two unchecked integers from slots 2 and 3.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_PlayCoupleOpen(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            try
            {
                int p0 = LuaAPI.xlua_tointeger(L, 2);
                int p1 = LuaAPI.xlua_tointeger(L, 3);
                gen_to_be_invoked.PlayCoupleOpen(p0, p1);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Takes nothing beyond the receiver; extra Lua arguments are ignored rather than rejected.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_StopTeamOpen(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            try
            {
                gen_to_be_invoked.StopTeamOpen();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Like StopTeamOpen, any arguments after the receiver are ignored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_ContinueDance(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            try
            {
                gen_to_be_invoked.ContinueDance();
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }

        /// <summary>
        /// Emulates optional trailing parameters: branches run from most to fewest arguments and
        /// fill what Lua left out with 9f for the first float and 0f for the second.
        /// obj:PlayShowTime(true, 5) has count 3 and calls PlayShowTime(true, 5f, 0f);
        /// obj:PlayShowTime() calls PlayShowTime(false, 9f, 0f).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_PlayShowTime(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try
            {
                // Every supplied argument must carry the exact Lua type; passing nil or a number
                // where the boolean belongs matches no branch.
                if (gen_param_count == 4 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    bool p0 = LuaAPI.lua_toboolean(L, 2);
                    float p1 = (float)LuaAPI.lua_tonumber(L, 3);
                    float p2 = (float)LuaAPI.lua_tonumber(L, 4);
                    bool gen_ret = gen_to_be_invoked.PlayShowTime(p0, p1, p2);
                    // Pushing the bool and returning 1 gives Lua one return value.
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    bool p0 = LuaAPI.lua_toboolean(L, 2);
                    float p1 = (float)LuaAPI.lua_tonumber(L, 3);
                    bool gen_ret = gen_to_be_invoked.PlayShowTime(p0, p1, 0f);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                // With count 2 but a non-boolean in slot 2 this test fails, and the count-1 branch
                // cannot match either, so the call ends in the invalid-arguments error.
                if (gen_param_count == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool p0 = LuaAPI.lua_toboolean(L, 2);
                    bool gen_ret = gen_to_be_invoked.PlayShowTime(p0, 9f, 0f);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 1)
                {
                    bool gen_ret = gen_to_be_invoked.PlayShowTime(false, 9f, 0f);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator.PlayShowTime!");
        }

        /// <summary>
        /// Same default scheme as PlayShowTime, but the leading integer is required: the shortest
        /// accepted call is obj:PlayShowtimeTeam(n), giving PlayShowtimeTeam(n, false, 9f, 0f). A
        /// call with only the receiver matches no branch and raises the invalid-arguments error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_PlayShowtimeTeam(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try
            {
                // Slot 2 is only checked to be a number, so a fractional value such as 2.5 passes
                // the test and is then read as an int by xlua_tointeger.
                if (gen_param_count == 5 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)
                {
                    int p0 = LuaAPI.xlua_tointeger(L, 2);
                    bool p1 = LuaAPI.lua_toboolean(L, 3);
                    float p2 = (float)LuaAPI.lua_tonumber(L, 4);
                    float p3 = (float)LuaAPI.lua_tonumber(L, 5);
                    bool gen_ret = gen_to_be_invoked.PlayShowtimeTeam(p0, p1, p2, p3);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 4 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    int p0 = LuaAPI.xlua_tointeger(L, 2);
                    bool p1 = LuaAPI.lua_toboolean(L, 3);
                    float p2 = (float)LuaAPI.lua_tonumber(L, 4);
                    bool gen_ret = gen_to_be_invoked.PlayShowtimeTeam(p0, p1, p2, 0f);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    int p0 = LuaAPI.xlua_tointeger(L, 2);
                    bool p1 = LuaAPI.lua_toboolean(L, 3);
                    bool gen_ret = gen_to_be_invoked.PlayShowtimeTeam(p0, p1, 9f, 0f);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int p0 = LuaAPI.xlua_tointeger(L, 2);
                    bool gen_ret = gen_to_be_invoked.PlayShowtimeTeam(p0, false, 9f, 0f);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator.PlayShowtimeTeam!");
        }

        /// <summary>
        /// Mirrors PlayShowtimeTeam branch for branch, with the same required integer and the same
        /// defaults false, 9f and 0f, but calls PlayShowtimeCouple.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_PlayShowtimeCouple(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try
            {
                if (gen_param_count == 5 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNUMBER)
                {
                    int p0 = LuaAPI.xlua_tointeger(L, 2);
                    bool p1 = LuaAPI.lua_toboolean(L, 3);
                    float p2 = (float)LuaAPI.lua_tonumber(L, 4);
                    float p3 = (float)LuaAPI.lua_tonumber(L, 5);
                    bool gen_ret = gen_to_be_invoked.PlayShowtimeCouple(p0, p1, p2, p3);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 4 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    int p0 = LuaAPI.xlua_tointeger(L, 2);
                    bool p1 = LuaAPI.lua_toboolean(L, 3);
                    float p2 = (float)LuaAPI.lua_tonumber(L, 4);
                    bool gen_ret = gen_to_be_invoked.PlayShowtimeCouple(p0, p1, p2, 0f);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    int p0 = LuaAPI.xlua_tointeger(L, 2);
                    bool p1 = LuaAPI.lua_toboolean(L, 3);
                    bool gen_ret = gen_to_be_invoked.PlayShowtimeCouple(p0, p1,9f,0f);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int p0 = LuaAPI.xlua_tointeger(L, 2);
                    bool gen_ret = gen_to_be_invoked.PlayShowtimeCouple(p0, false,9f,0f);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator.PlayShowtimeCouple!");
        }

        /// <summary>
        /// Mirrors PlayShowTime's count-and-type dispatch and defaults (false, 9f, 0f), calling
        /// PlayFailShowTime and pushing its bool result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_PlayFailShowTime(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try
            {
                if (gen_param_count == 4 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    bool p0 = LuaAPI.lua_toboolean(L, 2);
                    float p1 = (float)LuaAPI.lua_tonumber(L, 3);
                    float p2 = (float)LuaAPI.lua_tonumber(L, 4);
                    bool gen_ret = gen_to_be_invoked.PlayFailShowTime(p0, p1, p2);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER)
                {
                    bool p0 = LuaAPI.lua_toboolean(L, 2);
                    float p1 = (float)LuaAPI.lua_tonumber(L, 3);
                    bool gen_ret = gen_to_be_invoked.PlayFailShowTime(p0, p1, 0f);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool p0 = LuaAPI.lua_toboolean(L, 2);
                    bool gen_ret = gen_to_be_invoked.PlayFailShowTime(p0,9f,0f);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
                if (gen_param_count == 1)
                {
                    bool gen_ret = gen_to_be_invoked.PlayFailShowTime(false,9f,0f);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator.PlayFailShowTime!");
        }

        /// <summary>
        /// Two optional booleans with different defaults: the first falls back to false and the
        /// second to true. obj:StopDance(true) calls StopDance(true, true) and obj:StopDance()
        /// calls StopDance(false, true); nothing is pushed, so Lua gets no result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_StopDance(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            int gen_param_count = LuaAPI.lua_gettop(L);
            try
            {
                // Both slots must hold real booleans; obj:StopDance(1, 0) or obj:StopDance(nil)
                // fails the type tests and raises the invalid-arguments error.
                if (gen_param_count == 3 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool p0 = LuaAPI.lua_toboolean(L, 2);
                    bool p1 = LuaAPI.lua_toboolean(L, 3);
                    gen_to_be_invoked.StopDance(p0, p1);
                    return 0;
                }
                if (gen_param_count == 2 && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TBOOLEAN)
                {
                    bool p0 = LuaAPI.lua_toboolean(L, 2);
                    bool p1 = true;
                    gen_to_be_invoked.StopDance(p0, p1);
                    return 0;
                }
                if (gen_param_count == 1)
                {
                    bool p0 = false;
                    bool p1 = true;
                    gen_to_be_invoked.StopDance(p0, p1);
                    return 0;
                }
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }

            return LuaAPI.luaL_error(L, "invalid arguments to DanceAnimator.StopDance!");
        }

        /// <summary>
        /// Unlike StopDance, the flag is read without a type check, so obj:PauseDance() calls
        /// PauseDance(false) and obj:PauseDance(0) calls PauseDance(true).
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __m_PauseDance(RealStatePtr L)
        {
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            DanceAnimator gen_to_be_invoked = (DanceAnimator) objectTranslator.FastGetCSObj(L, 1);
            try
            {
                bool p0 = LuaAPI.lua_toboolean(L, 2);
                gen_to_be_invoked.PauseDance(p0);
                return 0;
            }
            catch (System.Exception gen_e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
