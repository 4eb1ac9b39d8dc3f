/*
 * Makes Spine.TranslateTimeline usable from Lua through xLua. __Register fills the instance
 * metatable with SetFrame, Apply, getters for BoneIndex, Frames and PropertyId, and setters for
 * BoneIndex and Frames. It then fills the class table with a constructor, the constant ENTRIES (3)
 * and UnderlyingSystemType. Each callback looks up the ObjectTranslator for the Lua state and
 * reads its arguments from fixed stack slots, with the timeline itself in slot 1. It then calls
 * the C# member and returns how many values it pushed, turning any C# exception into a Lua error.
 */
#pragma warning disable 414, 649
using System;
using XLua;

namespace XLua.CSObjectWrap
{
    public class SpineTranslateTimelineWrap
    {
        private static XLua.LuaDLL.lua_CSFunction cachedFunction0;

        private static XLua.LuaDLL.lua_CSFunction cachedFunction1;

        private static XLua.LuaDLL.lua_CSFunction cachedFunction2;

        private static XLua.LuaDLL.lua_CSFunction cachedFunction3;

        private static XLua.LuaDLL.lua_CSFunction cachedFunction4;

        private static XLua.LuaDLL.lua_CSFunction cachedFunction5;

        private static XLua.LuaDLL.lua_CSFunction cachedFunction6;

        private static XLua.LuaDLL.lua_CSFunction cachedFunction7;

        /// <summary>
        /// Must run against a Lua state that already has an ObjectTranslator in the pool, since
        /// Find(L) is used to box and unbox every value registered here.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(Spine.TranslateTimeline), L, translator, 0, 2, 3, 2, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetFrame", _m_SetFrame);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Apply", _m_Apply);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "BoneIndex", _g_get_BoneIndex);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "Frames", _g_get_Frames);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "PropertyId", _g_get_PropertyId);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "BoneIndex", _s_set_BoneIndex);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "Frames", _s_set_Frames);
            // Closes the object registration. The null arguments mean the instance metatable gets
            // no custom indexer or newindexer fallbacks, so only the names registered above
            // resolve on an instance.
            Utils.EndObjectRegister(typeof(Spine.TranslateTimeline), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(Spine.TranslateTimeline), L, __CreateInstance, 2, 0, 0);
            // Publishes ENTRIES to Lua as the plain number 3, registered directly rather than read
            // from the C# type.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ENTRIES", 3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Spine.TranslateTimeline));
            Utils.EndClassRegister(typeof(Spine.TranslateTimeline), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                // Only one form is accepted: a single numeric argument in slot 2, which makes the
                // stack top exactly 2. For example, calling the class with 10 builds a 10-frame
                // timeline. Passing a string, or passing no argument, skips this branch and
                // reaches the invalid-arguments error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 2 && XLua.LuaDLL.Lua.lua_type(L, 2) == LuaTypes.LUA_TNUMBER)
                {
                    int frameCount = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);

                    {
                        Spine.TranslateTimeline neElement;
                        neElement = new Spine.TranslateTimeline(frameCount);
                        // The new timeline is pushed as a userdata reference, and returning 1
                        // hands that single value back to the Lua caller.
                        translator.Push(L, neElement);

                        return 1;
                    }
                }
            }
            catch (System.Exception e)
            {
                // The exception text, prefixed with "c# exception:", becomes the Lua error
                // message, so Lua code can catch it with pcall instead of the host crashing.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to Spine.TranslateTimeline constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetFrame(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Spine.TranslateTimeline obj = (Spine.TranslateTimeline)translator.FastGetCSObj(L, 1);

            try
            {

                {
                    // No argument types are checked. The values are read positionally as
                    // frameIndex, time, x and y, and passed straight to SetFrame.
                    int frameIndex = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                    float time = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 3);
                    float x = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 4);
                    float y = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 5);
                    obj.SetFrame(frameIndex, time, x, y);
                    // Returning 0 tells Lua that SetFrame produces no results.
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Apply(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Spine.TranslateTimeline obj = (Spine.TranslateTimeline)translator.FastGetCSObj(L, 1);

            try
            {

                {
                    // Apply takes seven arguments after self, in this exact order: skeleton,
                    // lastTime, time, firedEvents, alpha, pose, direction. Reordering them on the
                    // Lua side silently feeds the wrong values in.
                    Spine.Skeleton skeleton = (Spine.Skeleton)translator.GetObject(L, 2, typeof(Spine.Skeleton));
                    float lastTime = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 3);
                    float time = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 4);
                    Spine.ExposedList<Spine.Event> firedEvents = (Spine.ExposedList<Spine.Event>)translator.GetObject(L, 5, typeof(Spine.ExposedList<Spine.Event>));
                    float alpha = (float)XLua.LuaDLL.Lua.lua_tonumber(L, 6);
                    Spine.MixPose pose;
                    // MixPose and MixDirection are enums, so they go through the translator's
                    // typed Get rather than GetObject and a cast.
                    translator.Get(L, 7, out pose);
                    Spine.MixDirection direction;
                    translator.Get(L, 8, out direction);
                    obj.Apply(skeleton, lastTime, time, firedEvents, alpha, pose, direction);
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_BoneIndex(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                Spine.TranslateTimeline obj = (Spine.TranslateTimeline)translator.FastGetCSObj(L, 1);
                // BoneIndex is pushed as a Lua integer, and returning 1 below reports that single
                // value.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, obj.BoneIndex);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_Frames(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                Spine.TranslateTimeline obj = (Spine.TranslateTimeline)translator.FastGetCSObj(L, 1);
                // Pushes the frames array as a reference to the C# object, not as a Lua table
                // copy, so Lua reads and writes go to the timeline's own array.
                translator.Push(L, obj.Frames);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_PropertyId(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                Spine.TranslateTimeline obj = (Spine.TranslateTimeline)translator.FastGetCSObj(L, 1);
                // PropertyId is read-only from Lua, because no setter is registered for it in
                // __Register.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, obj.PropertyId);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_BoneIndex(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                Spine.TranslateTimeline obj = (Spine.TranslateTimeline)translator.FastGetCSObj(L, 1);
                // The new bone index comes from slot 2. A setter returns 0 because assignment
                // yields nothing to Lua.
                obj.BoneIndex = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_Frames(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);

            try
            {
                Spine.TranslateTimeline obj = (Spine.TranslateTimeline)translator.FastGetCSObj(L, 1);
                // Slot 2 is converted to float[] by the translator before it replaces the
                // timeline's frame array.
                obj.Frames = (float[])translator.GetObject(L, 2, typeof(float[]));
            }
            catch (System.Exception e)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + e);
            }

            return 0;
        }
    }
}
