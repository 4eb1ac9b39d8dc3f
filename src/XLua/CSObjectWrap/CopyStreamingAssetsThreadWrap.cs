/*
 * Exposes CopyStreamingAssetsThread to Lua with a constructor that takes an array of
 * CopyStreamingAssetFile, plus read/write access to mTotalSize, mCurSize, threadid and mFinishi.
 * __Register installs the callbacks in a Lua state once. After that, Lua field reads and
 * assignments dispatch to the getter and setter functions, which fetch the object at stack index 1
 * through FastGetCSObj. Unlike the CopyStreamingAssetFile wrapper, these setters assign directly
 * and do not call Update afterwards. C# exceptions are reported back as Lua errors.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class CopyStreamingAssetsThreadWrap
    {
        public CopyStreamingAssetsThreadWrap()
		{
		}

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The two 4s match the four getters and four setters registered below.
            Utils.BeginObjectRegister(typeof(CopyStreamingAssetsThread), L, translator, 0, 0, 4, 4, -1);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mTotalSize", _g_get_mTotalSize);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mCurSize", _g_get_mCurSize);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "threadid", _g_get_threadid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mFinishi", _g_get_mFinishi);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "mTotalSize", _s_set_mTotalSize);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mCurSize", _s_set_mCurSize);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "threadid", _s_set_threadid);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mFinishi", _s_set_mFinishi);
            Utils.EndObjectRegister(typeof(CopyStreamingAssetsThread), L, translator, null, null, null, null, null);

            // The class field count of 1 matches the single UnderlyingSystemType entry registered
            // before EndClassRegister.
            Utils.BeginClassRegister(typeof(CopyStreamingAssetsThread), L, __CreateInstance, 1, 0, 0);
            
			
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CopyStreamingAssetsThread));
            Utils.EndClassRegister(typeof(CopyStreamingAssetsThread), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// The only accepted shape is the class table plus one argument that the translator
				// reports as assignable to CopyStreamingAssetFile[]. Any other count falls through
				// to the error below.
				if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<CopyStreamingAssetFile[]>(L, 2))
				{
					// Converts the Lua value at index 2 into the C# array handed to the
					// constructor.
					CopyStreamingAssetFile[] _files = (CopyStreamingAssetFile[])translator.GetObject(L, 2, typeof(CopyStreamingAssetFile[]));
					
					CopyStreamingAssetsThread gen_ret = new CopyStreamingAssetsThread(_files);
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // Reached for a call with no arguments, more than one argument, or an argument that is
            // not assignable to the array type.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CopyStreamingAssetsThread constructor!");
            
        }
        
		
		
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_mTotalSize(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Casts the object found at index 1 straight to CopyStreamingAssetsThread. A Lua
                // value of another type surfaces as a cast exception and then as a Lua error.
                CopyStreamingAssetsThread gen_to_be_invoked = (CopyStreamingAssetsThread)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.mTotalSize);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_mCurSize(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetsThread gen_to_be_invoked = (CopyStreamingAssetsThread)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.mCurSize);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_threadid(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetsThread gen_to_be_invoked = (CopyStreamingAssetsThread)translator.FastGetCSObj(L, 1);
                // threadid is pushed as a Lua integer.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.threadid);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _g_get_mFinishi(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetsThread gen_to_be_invoked = (CopyStreamingAssetsThread)translator.FastGetCSObj(L, 1);
                // mFinishi is returned as a Lua boolean.
                LuaAPI.lua_pushboolean(L, gen_to_be_invoked.mFinishi);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _s_set_mTotalSize(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetsThread gen_to_be_invoked = (CopyStreamingAssetsThread)translator.FastGetCSObj(L, 1);
                // The value at index 2 is read as an integer and assigned directly, with no
                // write-back step.
                gen_to_be_invoked.mTotalSize = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _s_set_mCurSize(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetsThread gen_to_be_invoked = (CopyStreamingAssetsThread)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mCurSize = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _s_set_threadid(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetsThread gen_to_be_invoked = (CopyStreamingAssetsThread)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.threadid = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _s_set_mFinishi(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CopyStreamingAssetsThread gen_to_be_invoked = (CopyStreamingAssetsThread)translator.FastGetCSObj(L, 1);
                // Lua truthiness applies: only nil and false set mFinishi to false.
                gen_to_be_invoked.mFinishi = LuaAPI.lua_toboolean(L, 2);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
    }
}
