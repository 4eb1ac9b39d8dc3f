using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;
namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public LuaTable __Gen_Delegate_Imp923(object p0, object p1, float p2, float p3)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.PushAny(L, p0);
translator.PushAny(L, p1);
LuaDLL.Lua.lua_pushnumber(L, (double)p2);
LuaDLL.Lua.lua_pushnumber(L, (double)p3);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp924(LuaTable p0, float p1, object p2, BELROREN.SOCIAL_ROOM_POS p3, int p4, UnityEngine.Vector3 p5, float p6)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
LuaDLL.Lua.lua_pushnumber(L, (double)p1);
translator.PushAny(L, p2);
translator.PushCWSOCIAL_ROOM_POS(L, p3);
LuaDLL.Lua.xlua_pushinteger(L, p4);
translator.PushUnityEngineVector3(L, p5);
LuaDLL.Lua.lua_pushnumber(L, (double)p6);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public bool __Gen_Delegate_Imp925(LuaTable p0, UnityEngine.Vector3 p1, UnityEngine.Vector3 p2)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushUnityEngineVector3(L, p1);
translator.PushUnityEngineVector3(L, p2);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp926(LuaTable p0, BagData p1, object p2, int p3)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.Push(L, p1);
translator.PushAny(L, p2);
LuaDLL.Lua.xlua_pushinteger(L, p3);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp927(LuaTable p0, int p1, object p2, object p3, object p4, object p5)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
LuaDLL.Lua.xlua_pushinteger(L, p1);
translator.PushAny(L, p2);
translator.PushAny(L, p3);
translator.PushAny(L, p4);
translator.PushAny(L, p5);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public BELROREN.ShenmiShopDetail __Gen_Delegate_Imp928(LuaTable p0, int p1)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
LuaDLL.Lua.xlua_pushinteger(L, p1);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
BELROREN.ShenmiShopDetail __gen_ret = (BELROREN.ShenmiShopDetail)translator.GetObject(L, errFunc + 1, typeof(BELROREN.ShenmiShopDetail));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp929(LuaTable p0, object p1, object p2, object p3, int p4)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
translator.PushAny(L, p3);
LuaDLL.Lua.xlua_pushinteger(L, p4);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp930(LuaTable p0, TraceWindowType p1)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushTraceWindowType(L, p1);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp931(LuaTable p0, int p1, object p2, bool p3)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
LuaDLL.Lua.xlua_pushinteger(L, p1);
translator.PushAny(L, p2);
LuaDLL.Lua.lua_pushboolean(L, p3);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public object __Gen_Delegate_Imp932(object p0)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.PushAny(L, p0);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(object));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public SingNote __Gen_Delegate_Imp933(LuaTable p0)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
SingNote __gen_ret = (SingNote)translator.GetObject(L, errFunc + 1, typeof(SingNote));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public LuaTable __Gen_Delegate_Imp934(object p0, object p1, object p2, bool p3, int p4)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.PushAny(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
LuaDLL.Lua.lua_pushboolean(L, p3);
LuaDLL.Lua.xlua_pushinteger(L, p4);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp935(LuaTable p0, BmsNote p1, float p2, int p3)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.Push(L, p1);
LuaDLL.Lua.lua_pushnumber(L, (double)p2);
LuaDLL.Lua.xlua_pushinteger(L, p3);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public bool __Gen_Delegate_Imp936(LuaTable p0, float p1, float p2)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
LuaDLL.Lua.lua_pushnumber(L, (double)p1);
LuaDLL.Lua.lua_pushnumber(L, (double)p2);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 3, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp937(LuaTable p0, object p1, object p2, object p3, float p4)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
translator.PushAny(L, p3);
LuaDLL.Lua.lua_pushnumber(L, (double)p4);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 5, 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public LuaTable __Gen_Delegate_Imp938(object p0, object p1, object p2, int p3)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.PushAny(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
LuaDLL.Lua.xlua_pushinteger(L, p3);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public System.Collections.Generic.List<BELROREN.DownloadFile> __Gen_Delegate_Imp939(object p0)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.PushAny(L, p0);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
System.Collections.Generic.List<BELROREN.DownloadFile> __gen_ret = (System.Collections.Generic.List<BELROREN.DownloadFile>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.DownloadFile>));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public System.Collections.IEnumerator __Gen_Delegate_Imp940(object p0, object p1)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.PushAny(L, p0);
translator.PushAny(L, p1);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
System.Collections.IEnumerator __gen_ret = (System.Collections.IEnumerator)translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public ThreeDUI __Gen_Delegate_Imp941()
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
ThreeDUI __gen_ret = (ThreeDUI)translator.GetObject(L, errFunc + 1, typeof(ThreeDUI));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public UnityEngine.GameObject __Gen_Delegate_Imp942(LuaTable p0, UINames p1)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushUINames(L, p1);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
UnityEngine.GameObject __gen_ret = (UnityEngine.GameObject)translator.GetObject(L, errFunc + 1, typeof(UnityEngine.GameObject));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp943(LuaTable p0, UINames p1)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushUINames(L, p1);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public TopUI __Gen_Delegate_Imp944()
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
TopUI __gen_ret = (TopUI)translator.GetObject(L, errFunc + 1, typeof(TopUI));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp945(LuaTable p0, TopName[] p1)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
if(p1 != null)
{
for(int __gen_i = 0; __gen_i < p1.Length; __gen_i++)
{
translator.PushTopName(L, p1[__gen_i]);
}
}
int __gen_error = LuaDLL.Lua.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp946(LuaTable p0, object p1, float p2, object p3)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushAny(L, p1);
LuaDLL.Lua.lua_pushnumber(L, (double)p2);
translator.PushAny(L, p3);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp947(LuaTable p0, int p1, float p2, object p3)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
LuaDLL.Lua.xlua_pushinteger(L, p1);
LuaDLL.Lua.lua_pushnumber(L, (double)p2);
translator.PushAny(L, p3);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public bool __Gen_Delegate_Imp948(LuaTable p0, UINames p1)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushUINames(L, p1);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public bool __Gen_Delegate_Imp949(TopName p0)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.PushTopName(L, p0);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public BELROREN.RechargeInfo __Gen_Delegate_Imp950(LuaTable p0)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
BELROREN.RechargeInfo __gen_ret = (BELROREN.RechargeInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.RechargeInfo));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public WeddingSceneBuild __Gen_Delegate_Imp951()
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 0, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
WeddingSceneBuild __gen_ret = (WeddingSceneBuild)translator.GetObject(L, errFunc + 1, typeof(WeddingSceneBuild));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public bool __Gen_Delegate_Imp952(object p0, object p1, object p2, System.Net.Security.SslPolicyErrors p3)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.PushAny(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
translator.Push(L, p3);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 4, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public ushort __Gen_Delegate_Imp953(LuaTable p0)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 1, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
ushort __gen_ret = (ushort)LuaAPI.xlua_tointeger(L, errFunc + 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public System.IO.MemoryStream __Gen_Delegate_Imp954(LuaTable p0, int p1)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
LuaDLL.Lua.xlua_pushinteger(L, p1);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 2, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
System.IO.MemoryStream __gen_ret = (System.IO.MemoryStream)translator.GetObject(L, errFunc + 1, typeof(System.IO.MemoryStream));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public void __Gen_Delegate_Imp955(LuaTable p0, object p1, object p2, int p3, int p4, bool p5)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.Push(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
LuaDLL.Lua.xlua_pushinteger(L, p3);
LuaDLL.Lua.xlua_pushinteger(L, p4);
LuaDLL.Lua.lua_pushboolean(L, p5);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 6, 0, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaDLL.Lua.lua_settop(L, errFunc - 1);
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public LuaTable __Gen_Delegate_Imp956(object p0, object p1, object p2, object p3, int p4, uint p5, bool p6)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.PushAny(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
translator.PushAny(L, p3);
LuaDLL.Lua.xlua_pushinteger(L, p4);
LuaDLL.Lua.xlua_pushuint(L, p5);
LuaDLL.Lua.lua_pushboolean(L, p6);
int __gen_error = LuaDLL.Lua.lua_pcall(L, 7, 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
LuaTable __gen_ret = (LuaTable)translator.GetObject(L, errFunc + 1, typeof(LuaTable));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
        public BELROREN.Downloader __Gen_Delegate_Imp957(object p0, object p1, object p2, object p3, object[] p4)
        {
#if THREAD_SAFE || HOTFIX_ENABLE
            lock (luaEnv.luaEnvLock)
            {
#endif
                RealStatePtr L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
LuaDLL.Lua.lua_getref(L, luaReference);
translator.PushAny(L, p0);
translator.PushAny(L, p1);
translator.PushAny(L, p2);
translator.PushAny(L, p3);
if(p4 != null)
{
for(int __gen_i = 0; __gen_i < p4.Length; __gen_i++)
{
translator.PushAny(L, p4[__gen_i]);
}
}
int __gen_error = LuaDLL.Lua.lua_pcall(L, 4 + (p4 == null ? 0 : p4.Length), 1, errFunc);
if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
BELROREN.Downloader __gen_ret = (BELROREN.Downloader)translator.GetObject(L, errFunc + 1, typeof(BELROREN.Downloader));
LuaDLL.Lua.lua_settop(L, errFunc - 1);
                return __gen_ret;
#if THREAD_SAFE || HOTFIX_ENABLE
            }
#endif
        }
        
    }
}
