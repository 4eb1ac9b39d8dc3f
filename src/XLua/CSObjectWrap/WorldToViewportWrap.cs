/*
 * Exposes the WorldToViewport type to Lua with a no-argument constructor and a readable and
 * writable camera member of type UnityEngine.Camera, and nothing else. The getter and setter each
 * find the translator and read the target from index 1. The getter then pushes the camera, and the
 * setter stores the value found at index 2. C# exceptions surface as Lua errors.
 */
namespace XLua.CSObjectWrap {
    using System;
    using XLua;
    using LuaAPI = XLua.LuaDLL.Lua;
    using RealStatePtr = System.IntPtr;
    using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
    
    
    public class WorldToViewportWrap {
        
        public WorldToViewportWrap() {
        }
        
        public static void __Register(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts reserve no methods, one getter slot and one setter slot, matching the
            // pair of camera registrations.
            Utils.BeginObjectRegister(typeof(WorldToViewport), L, translator, 0, 0, 1, 1, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "camera", _g_get_camera);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "camera", _s_set_camera);
            Utils.EndObjectRegister(typeof(WorldToViewport), L, translator, null, null, null, null, null);
            Utils.BeginClassRegister(typeof(WorldToViewport), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(WorldToViewport));
            Utils.EndClassRegister(typeof(WorldToViewport), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // The class table sits at index 1, so a top of 1 means WorldToViewport() was
                // called with no arguments.
                if ((LuaAPI.lua_gettop(L) == 1)) {
                    WorldToViewport obj = new WorldToViewport();
                    translator.Push(L, obj);
                    return 1;
                }
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return LuaAPI.luaL_error(L, "invalid arguments to WorldToViewport constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get_camera(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WorldToViewport target = ((WorldToViewport)(translator.FastGetCSObj(L, 1)));
                // Push converts the camera reference for Lua, and the getter returns one result.
                translator.Push(L, target.camera);
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set_camera(RealStatePtr L) {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                WorldToViewport target = ((WorldToViewport)(translator.FastGetCSObj(L, 1)));
                // GetObject converts the value at index 2 toward UnityEngine.Camera, and the cast
                // stores it. The setter pushes nothing and returns 0.
                target.camera = ((UnityEngine.Camera)(translator.GetObject(L, 2, typeof(UnityEngine.Camera))));
            }
            catch (System.Exception e) {
                return LuaAPI.luaL_error(L, ("c# exception:" + e));
            }
            return 0;
        }
    }
}
