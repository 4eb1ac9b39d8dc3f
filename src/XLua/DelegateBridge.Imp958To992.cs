using System;


#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using LuaState = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
		public LuaTable __Gen_Delegate_Imp958(System.Object p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4, System.Object p5, System.Boolean p6)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				translator.PushAny(L, p5);
				LuaAPI.lua_pushboolean(L, p6);
				
                int __gen_error = LuaAPI.lua_pcall(L, 7, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaTable __gen_ret = translator.GetObject(L, errFunc + 1, typeof(LuaTable)) as LuaTable;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public void __Gen_Delegate_Imp959(LuaTable p0, System.Object p1, System.Object p2, System.Object p3, System.Int32 p4, System.Int32 p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				LuaAPI.xlua_pushinteger(L, p4);
				LuaAPI.xlua_pushinteger(L, p5);
				
                int __gen_error = LuaAPI.lua_pcall(L, 6, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        public void __Gen_Delegate_Imp960(LuaTable p0, System.Int32 p1, System.Object p2, System.Int32 p3, System.Int32 p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				translator.PushAny(L, p2);
				LuaAPI.xlua_pushinteger(L, p3);
				LuaAPI.xlua_pushinteger(L, p4);
				
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        public void __Gen_Delegate_Imp961(LuaTable p0, BELROREN.PacketID p1, BELROREN.PacketID2 p2, System.Object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushCWPacketID(L, p1);
				translator.PushCWPacketID2(L, p2);
				translator.PushAny(L, p3);
				
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        public void __Gen_Delegate_Imp962(LuaTable p0, System.UInt16 p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        public BELROREN.MsgDispatcher __Gen_Delegate_Imp963(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				BELROREN.MsgDispatcher __gen_ret = translator.GetObject(L, errFunc + 1, typeof(BELROREN.MsgDispatcher)) as BELROREN.MsgDispatcher;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public BELROREN.PBChannel __Gen_Delegate_Imp964(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				BELROREN.PBChannel __gen_ret = translator.GetObject(L, errFunc + 1, typeof(BELROREN.PBChannel)) as BELROREN.PBChannel;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public void __Gen_Delegate_Imp965(LuaTable p0, System.Object p1, System.Int32 p2, System.Object p3, System.Object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushAny(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        public System.Net.WebRequest __Gen_Delegate_Imp966(LuaTable p0, System.Object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushAny(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Net.WebRequest __gen_ret = translator.GetObject(L, errFunc + 1, typeof(System.Net.WebRequest)) as System.Net.WebRequest;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public LuaTable __Gen_Delegate_Imp967(System.Object p0, System.Int32 p1, System.Int32 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				LuaAPI.xlua_pushinteger(L, p1);
				LuaAPI.xlua_pushinteger(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaTable __gen_ret = translator.GetObject(L, errFunc + 1, typeof(LuaTable)) as LuaTable;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public NotesTest __Gen_Delegate_Imp968()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				NotesTest __gen_ret = translator.GetObject(L, errFunc + 1, typeof(NotesTest)) as NotesTest;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public void __Gen_Delegate_Imp969(System.Object p0, System.Object p1, System.Object p2, System.Object[] p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				if (p3 != null)
				{
					for (int __gen_i = 0; __gen_i < p3.Length; __gen_i++)
					{
						translator.PushAny(L, p3[__gen_i]);
					}
				}
				
                int __gen_error = LuaAPI.lua_pcall(L, 3 + (p3 == null ? 0 : p3.Length), 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        public System.Boolean __Gen_Delegate_Imp970(System.Object p0, out System.String p1, out System.Int32 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 3, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				p1 = LuaAPI.lua_tostring(L, errFunc + 2);
				p2 = LuaAPI.xlua_tointeger(L, errFunc + 3);
				
				System.Boolean __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public System.IO.Stream __Gen_Delegate_Imp971(System.Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.IO.Stream __gen_ret = translator.GetObject(L, errFunc + 1, typeof(System.IO.Stream)) as System.IO.Stream;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public UnityEngine.Object __Gen_Delegate_Imp972(System.Object p0, System.Object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				UnityEngine.Object __gen_ret = translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Object)) as UnityEngine.Object;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public UnityEngine.Object[] __Gen_Delegate_Imp973(System.Object p0, System.Object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				UnityEngine.Object[] __gen_ret = translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Object[])) as UnityEngine.Object[];
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public UnityEngine.Object[] __Gen_Delegate_Imp974(System.Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				UnityEngine.Object[] __gen_ret = translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Object[])) as UnityEngine.Object[];
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public System.Collections.IEnumerator __Gen_Delegate_Imp975(System.Object p0, System.Object p1, System.Object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Collections.IEnumerator __gen_ret = translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator)) as System.Collections.IEnumerator;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public System.Byte[] __Gen_Delegate_Imp976(System.Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Byte[] __gen_ret = LuaAPI.lua_tobytes(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public BELROREN.Downloader __Gen_Delegate_Imp977(System.Object p0, System.Object p1, System.Object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				BELROREN.Downloader __gen_ret = translator.GetObject(L, errFunc + 1, typeof(BELROREN.Downloader)) as BELROREN.Downloader;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public BELROREN.Downloader __Gen_Delegate_Imp978(System.Object p0, System.Object p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				
                int __gen_error = LuaAPI.lua_pcall(L, 2, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				BELROREN.Downloader __gen_ret = translator.GetObject(L, errFunc + 1, typeof(BELROREN.Downloader)) as BELROREN.Downloader;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public Common.SceneAsyncLoader __Gen_Delegate_Imp979(System.Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				Common.SceneAsyncLoader __gen_ret = translator.GetObject(L, errFunc + 1, typeof(Common.SceneAsyncLoader)) as Common.SceneAsyncLoader;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public LuaTable __Gen_Delegate_Imp980(System.Object p0, System.Object p1, System.Boolean p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				LuaAPI.lua_pushboolean(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaTable __gen_ret = translator.GetObject(L, errFunc + 1, typeof(LuaTable)) as LuaTable;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public void __Gen_Delegate_Imp981(LuaTable p0, Common.UpdateState p1, System.Boolean p2, System.Object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushCommonUpdateState(L, p1);
				LuaAPI.lua_pushboolean(L, p2);
				translator.PushAny(L, p3);
				
                int __gen_error = LuaAPI.lua_pcall(L, 4, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        public LuaTable __Gen_Delegate_Imp982(System.Object p0, System.Object p1, System.Int64 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				LuaAPI.lua_pushint64(L, p2);
				
                int __gen_error = LuaAPI.lua_pcall(L, 3, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaTable __gen_ret = translator.GetObject(L, errFunc + 1, typeof(LuaTable)) as LuaTable;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public UnityEngine.WWWForm __Gen_Delegate_Imp983(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				UnityEngine.WWWForm __gen_ret = translator.GetObject(L, errFunc + 1, typeof(UnityEngine.WWWForm)) as UnityEngine.WWWForm;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public LuaTable __Gen_Delegate_Imp984(System.Object p0, System.Object p1, BELROREN.MEDIA_TYPE p2, System.Object p3, BELROREN.GAMEMODE p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushAny(L, p1);
				translator.PushCWMEDIA_TYPE(L, p2);
				translator.PushAny(L, p3);
				translator.PushCWGAMEMODE(L, p4);
				
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaTable __gen_ret = translator.GetObject(L, errFunc + 1, typeof(LuaTable)) as LuaTable;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public void __Gen_Delegate_Imp985(LuaTable p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				
                int __gen_error = LuaAPI.lua_pcall(L, 5, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        public System.Collections.IEnumerator __Gen_Delegate_Imp986(LuaTable p0, System.Object p1, System.Object p2, System.Object p3, System.Object p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				translator.PushAny(L, p4);
				
                int __gen_error = LuaAPI.lua_pcall(L, 5, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Collections.IEnumerator __gen_ret = translator.GetObject(L, errFunc + 1, typeof(System.Collections.IEnumerator)) as System.Collections.IEnumerator;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public LuaTable __Gen_Delegate_Imp987(System.Object p0, BELROREN.MEDIA_TYPE p1, System.UInt64 p2, System.Object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				translator.PushCWMEDIA_TYPE(L, p1);
				LuaAPI.lua_pushuint64(L, p2);
				translator.PushAny(L, p3);
				
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				LuaTable __gen_ret = translator.GetObject(L, errFunc + 1, typeof(LuaTable)) as LuaTable;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public AvatarCameras __Gen_Delegate_Imp988()
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				
                int __gen_error = LuaAPI.lua_pcall(L, 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				AvatarCameras __gen_ret = translator.GetObject(L, errFunc + 1, typeof(AvatarCameras)) as AvatarCameras;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public UnityEngine.Camera __Gen_Delegate_Imp989(LuaTable p0, System.Object p1, System.Object p2, System.Object p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				translator.PushAny(L, p1);
				translator.PushAny(L, p2);
				translator.PushAny(L, p3);
				
                int __gen_error = LuaAPI.lua_pcall(L, 4, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				UnityEngine.Camera __gen_ret = translator.GetObject(L, errFunc + 1, typeof(UnityEngine.Camera)) as UnityEngine.Camera;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public System.Boolean __Gen_Delegate_Imp990(System.Object p0, System.Object[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				if (p1 != null)
				{
					for (int __gen_i = 0; __gen_i < p1.Length; __gen_i++)
					{
						translator.PushAny(L, p1[__gen_i]);
					}
				}
				
                int __gen_error = LuaAPI.lua_pcall(L, 1 + (p1 == null ? 0 : p1.Length), 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				System.Boolean __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public BELROREN.UIWindow __Gen_Delegate_Imp991(System.Object p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.PushAny(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				BELROREN.UIWindow __gen_ret = translator.GetObject(L, errFunc + 1, typeof(BELROREN.UIWindow)) as BELROREN.UIWindow;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        public BELROREN.WindowConfig __Gen_Delegate_Imp992(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
				var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
				var translator = luaEnv.translator;
				LuaAPI.lua_getref(L, luaReference);
				translator.Push(L, p0);
				
                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
				BELROREN.WindowConfig __gen_ret = translator.GetObject(L, errFunc + 1, typeof(BELROREN.WindowConfig)) as BELROREN.WindowConfig;
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
    }
}
