/*
 * Exposes BELROREN.PacketSlotUserInfo to Lua scripts through xLua. __Register fills the type's
 * getter and setter tables with one static callback per field, then builds a class table whose
 * constructor call runs __CreateInstance. Every callback looks up the ObjectTranslator for the Lua
 * state and reads the target object from stack slot 1. A getter then pushes one field value and
 * returns 1; a setter copies stack slot 2 into the field and returns 0. A .NET exception inside
 * any callback is turned into a Lua error that carries the exception text, so the failure reaches
 * the calling script instead of escaping the native callback.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    /// <summary>
    /// Holds no state; every member is static, and the callbacks are reached only through the
    /// delegates that __Register hands to xLua.
    /// </summary>
    public class CWPacketSlotUserInfoWrap
    {
        /// <summary>
        /// Must run before Lua code reads or writes these fields, because field lookups on a
        /// PacketSlotUserInfo are resolved through the tables built here.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Each Lua state has its own translator, so the lookup is repeated in every callback
            // rather than cached in a field.
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            // The trailing counts size the tables up front: no metamethods, no instance methods,
            // 20 getters and 18 setters, matching the registrations that follow (13 to 32 are
            // getters, 33 to 50 are setters); -1 leaves the type id unassigned.
            Utils.BeginObjectRegister(typeof(BELROREN.PacketSlotUserInfo), L, objs, 0, 0, 20, 18, -1);
            // Getter names are the exact keys Lua uses, so obj.slotstate in a script lands in
            // _g_get_slotstate; renaming a key here changes the script-visible field name.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "slotstate", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_slotstate));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ismaster", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_ismaster));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "baseinfo", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_baseinfo));
            // iteminfo is read-only from Lua: it gets a getter but has no matching SETTER_IDX
            // registration below, so a Lua assignment to it is not routed to any callback in this
            // class.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "iteminfo", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_iteminfo));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "guildinfo", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_guildinfo));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ready", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_ready));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "teamidx", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_teamidx));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "posx", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_posx));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "posy", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_posy));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "posz", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_posz));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dirx", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_dirx));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "diry", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_diry));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dirz", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_dirz));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "action", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_action));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "staff", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_staff));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "pos", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_pos));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "point", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_point));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "flystate", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_flystate));
            // passengersn is likewise registered only as a getter; of the 20 getter names,
            // iteminfo and passengersn are the two with no setter.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "passengersn", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_passengersn));
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "driversn", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._g_get_driversn));
            // Setters are registered in a separate table under the same names, so one field name
            // can map to a getter and a setter at once.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "slotstate", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_slotstate));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ismaster", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_ismaster));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "baseinfo", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_baseinfo));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "guildinfo", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_guildinfo));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ready", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_ready));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "teamidx", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_teamidx));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "posx", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_posx));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "posy", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_posy));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "posz", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_posz));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dirx", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_dirx));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "diry", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_diry));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dirz", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_dirz));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "action", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_action));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "staff", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_staff));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "pos", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_pos));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "point", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_point));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "flystate", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_flystate));
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "driversn", new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap._s_set_driversn));
            // Closes the instance registration; the null arguments supply no extra handlers beyond
            // the getter and setter tables filled above.
            Utils.EndObjectRegister(typeof(BELROREN.PacketSlotUserInfo), L, objs, null, null, null, null, null);
            // The class table gets __CreateInstance as its constructor and room for one class
            // field (UnderlyingSystemType) with no static getters or setters.
            Utils.BeginClassRegister(typeof(BELROREN.PacketSlotUserInfo), L, new LuaDLL.lua_CSFunction(CWPacketSlotUserInfoWrap.__CreateInstance), 1, 0, 0);
            // Publishes the .NET Type object itself, so Lua code can reach the reflected type from
            // the class table.
            Utils.RegisterObject(L, objs, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.PacketSlotUserInfo));
            // Completes the class registration; nothing else in this class touches the
            // registration tables afterwards.
            Utils.EndClassRegister(typeof(BELROREN.PacketSlotUserInfo), L, objs);
        }

        /// <summary>
        /// Runs when Lua calls the class table to construct a new PacketSlotUserInfo with no
        /// arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Exactly one stack value is accepted, the one present when the class is called
                // with no constructor arguments. Passing one extra argument gives a count of 2,
                // which falls through to the invalid-arguments error below.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    BELROREN.PacketSlotUserInfo obj = new BELROREN.PacketSlotUserInfo();
                    // Pushing through the translator wraps the new object as Lua userdata, and the
                    // one result is reported by returning 1.
                    objs.Push(L, obj);
                    return 1;
                }
            }
            catch (Exception exception)
            {
                // luaL_error raises the Lua error itself; its return value is only returned to
                // satisfy the callback signature. The message includes exception.ToString(), so
                // the stack trace reaches the script.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Reached only when the argument count check fails, because the successful path
            // returns earlier.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CW.PacketSlotUserInfo constructor!");
        }

        /// <summary>
        /// Getter for action: pushes the field as a Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_action(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The direct cast throws InvalidCastException if slot 1 holds some other .NET
                // object. That exception is caught below and reported as a Lua error, the same as
                // in every other callback here.
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                // xlua_pushinteger takes the field value as it is, with no conversion in this
                // callback.
                LuaDLL.Lua.xlua_pushinteger(L, target.action);
            }
            catch (Exception exception)
            {
                // Same error path as in every callback: the exception text is handed to
                // luaL_error, which does not return control to the Lua caller normally.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // One value, the field, was pushed, so the getter reports one result.
            return 1;
        }

        /// <summary>
        /// Getter for baseinfo: pushes the field through the translator's generic Push, which
        /// chooses the Lua representation from the runtime value.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_baseinfo(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                // Lua receives a value for the object the field holds, so later getters and
                // setters on it go through whatever wrapper is registered for PacketBaseInfo.
                objs.Push(L, target.baseinfo);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for diry: the float field is widened to double, the number type lua_pushnumber
        /// takes.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_diry(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                // Widening float to double is exact, so the value Lua sees equals the stored
                // float, for example 0.1f arrives as 0.100000001490116.
                LuaDLL.Lua.lua_pushnumber(L, (double) target.diry);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for dirx, converted the same way as diry.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_dirx(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushnumber(L, (double) target.dirx);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for dirz, converted the same way as diry.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_dirz(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushnumber(L, (double) target.dirz);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for driversn: pushes the field as a Lua integer, the same way action is read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_driversn(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, target.driversn);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for flystate: uses the translator's FLY_STATE-specific push instead of the
        /// generic Push, so the enum takes the representation xLua set up for that type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_flystate(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                objs.PushCWFLY_STATE(L, target.flystate);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for guildinfo: generic object push, so Lua receives a value for the held
        /// PacketGuildInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_guildinfo(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                objs.Push(L, target.guildinfo);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for iteminfo; the explicit object cast selects the generic Push(object) overload,
        /// which decides the Lua representation from the runtime type.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_iteminfo(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                objs.Push(L, (object) target.iteminfo);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ismaster: the bool becomes a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ismaster(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, target.ismaster);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for passengersn; as with iteminfo, the object cast routes through the generic
        /// Push rather than an integer push, and no setter exists for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_passengersn(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                objs.Push(L, (object) target.passengersn);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for pos: pushes through the SOCIAL_ROOM_POS-specific translator method.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_pos(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                objs.PushCWSOCIAL_ROOM_POS(L, target.pos);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for point: Lua integer push.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_point(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.xlua_pushinteger(L, target.point);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for posx: float widened to double for lua_pushnumber.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_posx(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushnumber(L, (double) target.posx);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for posy, converted as posx.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_posy(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushnumber(L, (double) target.posy);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for posz, converted as posx.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_posz(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushnumber(L, (double) target.posz);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for ready: pushed as a Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_ready(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                LuaDLL.Lua.lua_pushboolean(L, target.ready);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for slotstate: pushed through the SLOT_STATE-specific translator method.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_slotstate(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                objs.PushCWSLOT_STATE(L, target.slotstate);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for staff: pushed through the WEDDING_STAFF-specific translator method.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_staff(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                objs.PushCWWEDDING_STAFF(L, target.staff);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Getter for teamidx: pushed through the TEAMIDX-specific translator method.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_teamidx(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                objs.PushCWTEAMIDX(L, target.teamidx);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 1;
        }

        /// <summary>
        /// Setter for action: slot 1 is the object and slot 2 the assigned value, read with
        /// xlua_tointeger.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_action(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                // The stored value is whatever xlua_tointeger returns for slot 2; this callback
                // adds no range or type check of its own.
                target.action = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }

        /// <summary>
        /// Setter for baseinfo: converts slot 2 through the translator, asking for a
        /// PacketBaseInfo.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_baseinfo(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                // GetObject is given the target type so the translator can convert slot 2 to it;
                // the cast then turns any other kind of result into an exception, which becomes a
                // Lua error.
                target.baseinfo = (BELROREN.PacketBaseInfo) objs.GetObject(L, 2, typeof(BELROREN.PacketBaseInfo));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for diry: the Lua number arrives as a double and is narrowed to float.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_diry(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                // Narrowing can lose precision: 16777217 from Lua is stored as 16777216f, and 0.1
                // is stored as the nearest float, 0.100000001490116.
                target.diry = (float) LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for dirx, narrowed to float as diry is.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_dirx(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                target.dirx = (float) LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for dirz, narrowed to float as diry is.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_dirz(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                target.dirz = (float) LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for driversn: reads slot 2 with xlua_tointeger, the counterpart of its integer
        /// getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_driversn(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                target.driversn = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for flystate: the translator's Get overload for FLY_STATE converts slot 2 into
        /// the enum.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_flystate(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                BELROREN.FLY_STATE flystate;
                // Get fills a local through out; the field is assigned only after the conversion
                // returns, so a throwing conversion leaves flystate unchanged.
                objs.Get(L, 2, out flystate);
                target.flystate = flystate;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for guildinfo: converted with GetObject for PacketGuildInfo, then cast.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_guildinfo(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                target.guildinfo = (BELROREN.PacketGuildInfo) objs.GetObject(L, 2, typeof(BELROREN.PacketGuildInfo));
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ismaster: uses Lua truthiness, not a strict boolean check.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ismaster(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                // Only nil and false give false. A Lua 0 or an empty string stores true, so
                // scripts must pass real booleans to clear the flag.
                target.ismaster = LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for point: integer read from slot 2, mirroring its getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_point(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                target.point = LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for pos: converted through the SOCIAL_ROOM_POS overload of Get into a local, then
        /// stored.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_pos(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                BELROREN.SOCIAL_ROOM_POS pos;
                objs.Get(L, 2, out pos);
                target.pos = pos;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for posx: Lua double narrowed to float, with the same precision loss shown for
        /// diry.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_posx(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                target.posx = (float) LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for posy, narrowed as posx is.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_posy(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                target.posy = (float) LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for posz, narrowed as posx is.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_posz(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                target.posz = (float) LuaDLL.Lua.lua_tonumber(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for ready: Lua truthiness applies as in ismaster, so 0 stores true.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_ready(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                target.ready = LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for slotstate: converted through the SLOT_STATE overload of Get.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_slotstate(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                BELROREN.SLOT_STATE slotstate;
                // The field is written only after Get returns, so a conversion failure leaves the
                // old slotstate in place.
                objs.Get(L, 2, out slotstate);
                target.slotstate = slotstate;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for staff: converted through the WEDDING_STAFF overload of Get, then assigned.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_staff(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                BELROREN.WEDDING_STAFF staff;
                objs.Get(L, 2, out staff);
                target.staff = staff;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            return 0;
        }

        /// <summary>
        /// Setter for teamidx: converted through the TEAMIDX overload of Get, the counterpart of
        /// PushCWTEAMIDX in the getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_teamidx(IntPtr L)
        {
            ObjectTranslator objs = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                BELROREN.PacketSlotUserInfo target = (BELROREN.PacketSlotUserInfo) objs.FastGetCSObj(L, 1);
                BELROREN.TEAMIDX teamidx;
                objs.Get(L, 2, out teamidx);
                target.teamidx = teamidx;
            }
            catch (Exception exception)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + exception);
            }
            // Returns zero results like every setter; the new value is visible to the next getter
            // call on the same object.
            return 0;
        }
    }
}
