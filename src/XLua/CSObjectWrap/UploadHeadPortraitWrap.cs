/*
 * Exposes UploadHeadPortrait objects to Lua through xLua. __Register builds the type's Lua tables
 * and binds eight fields, each with a getter and a setter callback: one UITexture, five UIButton
 * and two GameObject references. It also gives the class table a constructor that takes no
 * arguments. Every callback receives only the Lua state pointer and looks up the ObjectTranslator
 * for that state. Each getter and setter then reads the instance from stack slot 1, and each
 * setter reads the new value from slot 2. Exceptions thrown inside a callback's try block are
 * returned to Lua as errors carrying the exception text.
 */
using System;
using XLua;
using XLua.LuaDLL;

namespace XLua.CSObjectWrap
{
    public class UploadHeadPortraitWrap
    {
        public UploadHeadPortraitWrap()
        {
        }

        /// <summary>
        /// Must run against a Lua state before Lua code can index UploadHeadPortrait values. The
        /// object-side registration comes first and the class-side one second. Each Begin call is
        /// closed by its matching End call, which finishes the tables that the Begin call set up.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator converts between Lua stack values and C# objects for this Lua state.
            // Registration and every callback below depend on it.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The numbers give the sizes of what is registered next: 0 metamethods, 0 methods, 8
            // getters and 8 setters. Keep them in step with the RegisterFunc calls when a field is
            // added or removed.
            Utils.BeginObjectRegister(typeof(UploadHeadPortrait), L, translator, 0, 0, 8, 8, -1);
            // Getters are keyed by the field name as written in Lua, so reading obj.headTexture in
            // Lua runs _g_get_headTexture.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "headTexture", _g_get_headTexture);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "changeButton", _g_get_changeButton);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enterButton2", _g_get_enterButton2);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "enterButton", _g_get_enterButton);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "localButton", _g_get_localButton);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "takeButton", _g_get_takeButton);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "board", _g_get_board);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "menu", _g_get_menu);
            // Setters reuse the same names, so obj.headTexture = t in Lua runs _s_set_headTexture
            // with obj in slot 1 and t in slot 2.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "headTexture", _s_set_headTexture);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "changeButton", _s_set_changeButton);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enterButton2", _s_set_enterButton2);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "enterButton", _s_set_enterButton);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "localButton", _s_set_localButton);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "takeButton", _s_set_takeButton);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "board", _s_set_board);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "menu", _s_set_menu);
            // The five nulls leave the remaining optional arguments of EndObjectRegister unset;
            // only the getters and setters above are added.
            Utils.EndObjectRegister(typeof(UploadHeadPortrait), L, translator, null, null, null, null, null);
            // Class side: Lua reaches __CreateInstance by calling the class itself. The 1 counts
            // the single class field registered on the next line, and the two zeros mean there are
            // no static getters or setters.
            Utils.BeginClassRegister(typeof(UploadHeadPortrait), L, __CreateInstance, 1, 0, 0);
            // Gives Lua the System.Type of UploadHeadPortrait under the name UnderlyingSystemType
            // on the class table.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UploadHeadPortrait));
            Utils.EndClassRegister(typeof(UploadHeadPortrait), L, translator);
        }

        /// <summary>
        /// The attribute lets native Lua code call this static method through a function pointer
        /// when the code is compiled ahead of time. Every callback in this class carries it for the
        /// same reason.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Lua passes the class table as the first value when the class is called, so
                // exactly 1 value on the stack means the caller gave no constructor arguments.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    UploadHeadPortrait obj = new UploadHeadPortrait();
                    // Pushes the new instance and returns 1, the number of results Lua receives.
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception ex)
            {
                // The exception text is appended to the message. Returning luaL_error's result is
                // how the error reaches the Lua caller.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            // Reached when the count check fails; for example, UploadHeadPortrait(x) leaves 2
            // values on the stack.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to UploadHeadPortrait constructor!");
        }

        /// <summary>
        /// Getter pattern: the instance sits in slot 1, the field value is pushed, and 1 is
        /// returned. If the cast or the field access throws, the catch turns the exception into a
        /// Lua error instead of pushing anything.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_headTexture(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                // headTexture is pushed as a reference to the C# object, so Lua can index the
                // texture in turn.
                translator.Push(L, obj.headTexture);
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            // Only reached after a successful push, so Lua sees exactly one result.
            return 1;
        }

        /// <summary>
        /// Same pattern as the headTexture getter, for the UIButton field changeButton.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_changeButton(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.changeButton);
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        /// <summary>
        /// enterButton2 and enterButton are separate UIButton fields, each with its own getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_enterButton2(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.enterButton2);
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_enterButton(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.enterButton);
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        /// <summary>
        /// localButton getter; same steps as the other button getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_localButton(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.localButton);
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        /// <summary>
        /// takeButton getter, the last of the five UIButton getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_takeButton(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.takeButton);
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        /// <summary>
        /// board and menu hold GameObject references; apart from the type, their getters match the
        /// button getters.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_board(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.board);
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        /// <summary>
        /// menu getter; with it, the eight getters match the getter count passed to
        /// BeginObjectRegister.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_menu(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                translator.Push(L, obj.menu);
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        /// <summary>
        /// Setter pattern: GetObject converts the value in slot 2 to a UITexture, the result is
        /// stored in the field, and 0 is returned because an assignment yields no Lua results.
        /// </summary>
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_headTexture(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                // If GetObject returns an object of another type, the explicit cast throws and the
                // catch reports it to Lua.
                obj.headTexture = (UITexture)translator.GetObject(L, 2, typeof(UITexture));
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_changeButton(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                // changeButton and the four setters that follow it convert slot 2 to a UIButton in
                // the same way.
                obj.changeButton = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_enterButton2(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                obj.enterButton2 = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_enterButton(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                // enterButton is set separately from enterButton2; assigning one leaves the other
                // unchanged.
                obj.enterButton = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_localButton(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                obj.localButton = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_takeButton(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                // takeButton setter, the last of the five UIButton setters.
                obj.takeButton = (UIButton)translator.GetObject(L, 2, typeof(UIButton));
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_board(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                // board and menu take UnityEngine.GameObject values instead of UI components.
                obj.board = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_menu(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                UploadHeadPortrait obj = (UploadHeadPortrait)translator.FastGetCSObj(L, 1);
                // menu setter; with it, the eight setters match the setter count passed to
                // BeginObjectRegister.
                obj.menu = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            }
            catch (System.Exception ex)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            // Returns 0 because Lua expects no values back from a field assignment.
            return 0;
        }
    }
}
