/*
 * Binds seven C# types into Lua through xLua. Each wrapper class has a __Register method that
 * fills the object-side table with instance methods and the class-side table with static
 * functions, static accessors, a constructor callback and an UnderlyingSystemType entry. Every
 * other member is a Lua-callable callback: it finds the ObjectTranslator for the Lua state, reads
 * arguments from numbered stack slots, calls the wrapped C# member and pushes the results back.
 * The int each callback returns is the number of values it left on the stack for Lua. Any C#
 * exception becomes a Lua error carrying the exception text, so the failure surfaces in the
 * calling script.
 */
namespace XLua.CSObjectWrap
{
    public class MessageBoxWindowEquipmentWarningWrap
    {
        public static void __Register(System.IntPtr L)
        {
            // The translator is looked up per Lua state. It converts between stack values and C#
            // objects, and the register calls below need it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The count arguments size the object-side tables and match what is registered before
            // EndObjectRegister: no metamethods, one instance method (setShowTextAlign), and no
            // getters or setters.
            Utils.BeginObjectRegister(typeof(MessageBoxWindowEquipmentWarning), L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "setShowTextAlign", _m_setShowTextAlign);
            Utils.EndObjectRegister(typeof(MessageBoxWindowEquipmentWarning), L, translator, null, null, null, null, null);
            // A class-side count of 2 covers CheckEquipentSupport plus UnderlyingSystemType, with
            // no static getters or setters. __CreateInstance is what runs when Lua calls the class
            // table as a constructor.
            Utils.BeginClassRegister(typeof(MessageBoxWindowEquipmentWarning), L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CheckEquipentSupport", _m_CheckEquipentSupport_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MessageBoxWindowEquipmentWarning));
            Utils.EndClassRegister(typeof(MessageBoxWindowEquipmentWarning), L, translator);
        }
        /// <summary>
        /// The attribute lets this static method be handed to native Lua as a C function pointer on
        /// ahead-of-time compiled platforms, such as IL2CPP builds.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // A constructor call puts the class table itself in slot 1, so a stack top of
                // exactly 1 means Lua passed no arguments. Any other count skips this branch and
                // reaches the invalid-arguments error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MessageBoxWindowEquipmentWarning instance = new MessageBoxWindowEquipmentWarning();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // luaL_error raises a Lua error instead of returning normally. Returning its value
                // only satisfies the int signature; the message is "c# exception:" followed by the
                // exception's ToString text.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MessageBoxWindowEquipmentWarning constructor!");
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CheckEquipentSupport_xlua_st_(System.IntPtr L)
        {
            try
            {
                // Nothing is read from the stack and 0 is returned, so Lua receives no result from
                // this static call.
                MessageBoxWindowEquipmentWarning.CheckEquipentSupport();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_setShowTextAlign(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the object the method was invoked on, as in win:setShowTextAlign(a).
            // The real arguments start at slot 2.
            MessageBoxWindowEquipmentWarning target = (MessageBoxWindowEquipmentWarning)translator.FastGetCSObj(L, 1);
            try
            {
                NGUIText.Alignment alignment;
                // The translator converts the Lua value in slot 2 to the NGUIText.Alignment enum
                // before the call.
                translator.Get<NGUIText.Alignment>(L, 2, out alignment);
                target.setShowTextAlign(alignment);
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
    public class MessageBoxWindowWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Same layout as the equipment-warning wrapper: one instance method, setShowTextAlign,
            // and zero in the other counts.
            Utils.BeginObjectRegister(typeof(MessageBoxWindow), L, translator, 0, 1, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "setShowTextAlign", _m_setShowTextAlign);
            Utils.EndObjectRegister(typeof(MessageBoxWindow), L, translator, null, null, null, null, null);
            // A class-side count of 1 is only UnderlyingSystemType, because this type exposes no
            // static functions to Lua.
            Utils.BeginClassRegister(typeof(MessageBoxWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MessageBoxWindow));
            Utils.EndClassRegister(typeof(MessageBoxWindow), L, translator);
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // As in the other constructors, only a call with no Lua arguments (stack top 1,
                // the class table) builds an instance.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MessageBoxWindow instance = new MessageBoxWindow();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MessageBoxWindow constructor!");
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_setShowTextAlign(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 is the receiving MessageBoxWindow, and the alignment argument follows in slot
            // 2.
            MessageBoxWindow target = (MessageBoxWindow)translator.FastGetCSObj(L, 1);
            try
            {
                NGUIText.Alignment alignment;
                translator.Get<NGUIText.Alignment>(L, 2, out alignment);
                target.setShowTextAlign(alignment);
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
    public class MessageHintWindowWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Every count is zero, so Lua can only construct this window and read
            // UnderlyingSystemType; no instance members are reachable.
            Utils.BeginObjectRegister(typeof(MessageHintWindow), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(MessageHintWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(MessageHintWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MessageHintWindow));
            Utils.EndClassRegister(typeof(MessageHintWindow), L, translator);
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MessageHintWindow instance = new MessageHintWindow();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MessageHintWindow constructor!");
        }
    }
    public class MessagePersonalTipWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance members are registered. Lua gets only the constructor and
            // UnderlyingSystemType.
            Utils.BeginObjectRegister(typeof(MessagePersonalTip), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(MessagePersonalTip), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(MessagePersonalTip), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MessagePersonalTip));
            Utils.EndClassRegister(typeof(MessagePersonalTip), L, translator);
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MessagePersonalTip instance = new MessagePersonalTip();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MessagePersonalTip constructor!");
        }
    }
    public class MicRecordWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 2 in the method count matches the StartRecord and StopRecord registrations that
            // follow.
            Utils.BeginObjectRegister(typeof(MicRecord), L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartRecord", _m_StartRecord);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopRecord", _m_StopRecord);
            Utils.EndObjectRegister(typeof(MicRecord), L, translator, null, null, null, null, null);
            // This gives 3 class fields (Init, GetClipData and UnderlyingSystemType), plus 1
            // static getter and 1 static setter, both for msRescaleFactor.
            Utils.BeginClassRegister(typeof(MicRecord), L, __CreateInstance, 3, 1, 1);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "Init", _m_Init_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetClipData", _m_GetClipData_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MicRecord));
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "msRescaleFactor", _g_get_msRescaleFactor);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "msRescaleFactor", _s_set_msRescaleFactor);
            Utils.EndClassRegister(typeof(MicRecord), L, translator);
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MicRecord instance = new MicRecord();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MicRecord constructor!");
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Init takes nothing from Lua. Its MicRecord result is pushed as the single return
                // value.
                MicRecord result = MicRecord.Init();
                translator.Push(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StartRecord(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MicRecord target = (MicRecord)translator.FastGetCSObj(L, 1);
            try
            {
                // Slots 2 to 4 are Lua functions wrapped as C# delegates of the three callback
                // types. They come in the order StartRecord takes them: finish, progress, then
                // encoded buffer.
                VoidCallBack onFinish = translator.GetDelegate<VoidCallBack>(L, 2);
                FloatCallBack onProgress = translator.GetDelegate<FloatCallBack>(L, 3);
                MicRecord.OnEncodeBuffer onEncodeBuffer = translator.GetDelegate<MicRecord.OnEncodeBuffer>(L, 4);
                bool result = target.StartRecord(onFinish, onProgress, onEncodeBuffer);
                // StartRecord's bool becomes a Lua boolean and is the only result.
                XLua.LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StopRecord(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MicRecord target = (MicRecord)translator.FastGetCSObj(L, 1);
            try
            {
                target.StopRecord();
                return 0;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetClipData_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // GetClipData is static, so slot 1 is its first argument rather than an object.
                // The six positional arguments are a float array, two ints, a byte array from slot
                // 4, another int, and a number.
                float[] samples = (float[])translator.GetObject(L, 1, typeof(float[]));
                int arg2 = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                int arg3 = XLua.LuaDLL.Lua.xlua_tointeger(L, 3);
                byte[] buffer = XLua.LuaDLL.Lua.lua_tobytes(L, 4);
                int arg5 = XLua.LuaDLL.Lua.xlua_tointeger(L, 5);
                // lua_tonumber yields a double, which is narrowed to float here. For example, 0.1
                // becomes the nearest float, about 0.100000001.
                float value = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 6);
                // value is passed by ref, so whatever GetClipData leaves in it goes back to Lua as
                // a second result after the int. A caller receives both, as in local n, v =
                // MicRecord.GetClipData(...).
                int result = MicRecord.GetClipData(samples, arg2, arg3, buffer, arg5, ref value);
                XLua.LuaDLL.Lua.xlua_pushinteger(L, result);
                XLua.LuaDLL.Lua.lua_pushnumber(L, value);
                return 2;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_msRescaleFactor(System.IntPtr L)
        {
            try
            {
                // Static getter: there is no object slot, and the field's current value is the one
                // result.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, MicRecord.msRescaleFactor);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 1;
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_msRescaleFactor(System.IntPtr L)
        {
            try
            {
                // Static setter: there is no object, so the new value sits in slot 1 and is read
                // as an int.
                MicRecord.msRescaleFactor = XLua.LuaDLL.Lua.xlua_tointeger(L, 1);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return 0;
        }
    }
    public class MiniJSONWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(MiniJSON), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(MiniJSON), L, translator, null, null, null, null, null);
            // The 6 class fields are the five static functions registered below plus
            // UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(MiniJSON), L, __CreateInstance, 6, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "jsonDecode", _m_jsonDecode_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "jsonEncode", _m_jsonEncode_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "lastDecodeSuccessful", _m_lastDecodeSuccessful_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "getLastErrorIndex", _m_getLastErrorIndex_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "getLastErrorSnippet", _m_getLastErrorSnippet_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MiniJSON));
            Utils.EndClassRegister(typeof(MiniJSON), L, translator);
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The empty-argument rule applies here too: only a bare call with the class table
                // in slot 1 constructs a MiniJSON.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    MiniJSON instance = new MiniJSON();
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to MiniJSON constructor!");
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_jsonDecode_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // The JSON text is taken from slot 1 as a string.
                string json = XLua.LuaDLL.Lua.lua_tostring(L, 1);
                object result = MiniJSON.jsonDecode(json);
                // jsonDecode returns object, so PushAny chooses the Lua representation from the
                // runtime type of whatever was decoded.
                translator.PushAny(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_jsonEncode_xlua_st_(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Slot 1 is fetched as plain object, so any Lua value the translator can convert
                // is accepted for encoding.
                object value = translator.GetObject(L, 1, typeof(object));
                string result = MiniJSON.jsonEncode(value);
                XLua.LuaDLL.Lua.lua_pushstring(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_lastDecodeSuccessful_xlua_st_(System.IntPtr L)
        {
            try
            {
                // This function and the two after it take nothing from the Lua stack. What they
                // return comes from MiniJSON itself, not from this call's arguments.
                bool result = MiniJSON.lastDecodeSuccessful();
                XLua.LuaDLL.Lua.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_getLastErrorIndex_xlua_st_(System.IntPtr L)
        {
            try
            {
                // The int result is pushed as a Lua integer.
                int result = MiniJSON.getLastErrorIndex();
                XLua.LuaDLL.Lua.xlua_pushinteger(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_getLastErrorSnippet_xlua_st_(System.IntPtr L)
        {
            try
            {
                // The snippet string is pushed as the single result.
                string result = MiniJSON.getLastErrorSnippet();
                XLua.LuaDLL.Lua.lua_pushstring(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }
    }
    public class MiniJsonExtensionsWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(MiniJsonExtensions), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(MiniJsonExtensions), L, translator, null, null, null, null, null);
            // A class-side count of 1 is only UnderlyingSystemType. No static functions or
            // accessors are exposed.
            Utils.BeginClassRegister(typeof(MiniJsonExtensions), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MiniJsonExtensions));
            Utils.EndClassRegister(typeof(MiniJsonExtensions), L, translator);
        }
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            // Creating an instance from Lua always raises this error, whatever arguments are
            // given, so the type is reachable only as its class table.
            return XLua.LuaDLL.Lua.luaL_error(L, "MiniJsonExtensions does not have a constructor!");
        }
    }
}
