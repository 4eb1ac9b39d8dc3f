/*
 * Lets Lua create UploadPhotoWindow objects and call two of their instance methods through xLua.
 * __Register puts both method names in the instance method table and sets __CreateInstance as the
 * constructor on the class table. Each method callback takes the instance from Lua stack slot 1
 * and its one argument from slot 2, calls the C# method and returns no results to Lua.
 */
using System;
using System.Collections.Generic;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class UploadPhotoWindowWrap
    {
        public UploadPhotoWindowWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Sizes are 0 metamethods, 2 methods, 0 getters and 0 setters. Lua can reach no fields
            // of UploadPhotoWindow, only the two methods registered next.
            Utils.BeginObjectRegister(typeof(UploadPhotoWindow), L, translator, 0, 2, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "NativeCallBack", _m_NativeCallBack);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPhotoPath", _m_GetPhotoPath);
            Utils.EndObjectRegister(typeof(UploadPhotoWindow), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(UploadPhotoWindow), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UploadPhotoWindow));
            Utils.EndClassRegister(typeof(UploadPhotoWindow), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Accepts only a call with no arguments; the class table is then the single stack
                // value.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UploadPhotoWindow obj = new UploadPhotoWindow();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UploadPhotoWindow constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_NativeCallBack(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UploadPhotoWindow obj = (UploadPhotoWindow)translator.FastGetCSObj(L, 1);
            try
            {
                // Slot 2 must hold something GetObject can turn into a Dictionary<string, string>.
                // If the result is of another type, the cast throws and the catch turns the
                // exception into a Lua error.
                System.Collections.Generic.Dictionary<string, string> data = (System.Collections.Generic.Dictionary<string, string>)translator.GetObject(L, 2, typeof(System.Collections.Generic.Dictionary<string, string>));
                obj.NativeCallBack(data);
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetPhotoPath(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            UploadPhotoWindow obj = (UploadPhotoWindow)translator.FastGetCSObj(L, 1);
            try
            {
                // lua_tostring turns a Lua number into its text, so GetPhotoPath(5) passes "5".
                string path = LuaDLL.Lua.lua_tostring(L, 2);
                obj.GetPhotoPath(path);
                // Nothing is pushed, so the Lua call gets no values back.
                return 0;
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
        }
    }
}
