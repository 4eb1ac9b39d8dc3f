/*
 * Gives Lua access to CopyStreamingAssets through a parameterless constructor and the static
 * CopyStreamingAssetsFiles method; no instance fields or methods are exposed. The static callback
 * picks one of three overloads by testing the Lua arguments in order and calls the first match. It
 * takes a file array, a finishing callback, an optional finished callback and optional extra
 * parameters. Mismatched calls and C# exceptions both end as Lua errors.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class CopyStreamingAssetsWrap
    {
        public CopyStreamingAssetsWrap()
		{
		}

        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All counts are zero because nothing is exposed on instances.
            Utils.BeginObjectRegister(typeof(CopyStreamingAssets), L, translator, 0, 0, 0, 0, -1);
            
            
            Utils.EndObjectRegister(typeof(CopyStreamingAssets), L, translator, null, null, null, null, null);

            // The class field count of 2 covers the CopyStreamingAssetsFiles function and
            // UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(CopyStreamingAssets), L, __CreateInstance, 2, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "CopyStreamingAssetsFiles", _m_CopyStreamingAssetsFiles_xlua_st_);
            
			
			
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CopyStreamingAssets));
            Utils.EndClassRegister(typeof(CopyStreamingAssets), L, translator);
        }

        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				// Only the class table on the stack means a call with no arguments, the sole
				// constructor shape accepted.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					
					CopyStreamingAssets gen_ret = new CopyStreamingAssets();
					translator.Push(L, gen_ret);
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CopyStreamingAssets constructor!");
            
        }
        
		
        
		
        
        /// <summary>
        /// Static method callback: there is no self, so the first Lua argument sits at stack index
        /// 1.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(lua_CSFunction))]
        static int _m_CopyStreamingAssetsFiles_xlua_st_(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            
            
			
			try {
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Tried first. It needs the array and two callbacks, and index 4 must be absent or
                // any object. With three arguments only, index 4 is none and the params array
                // comes out empty.
                if(gen_param_count >= 3&& translator.Assignable<CopyStreamingAssetFile[]>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2)&& translator.Assignable<Common.ParamCallBack>(L, 3)&& (LuaAPI.lua_type(L, 4) == LuaTypes.LUA_TNONE || translator.Assignable<object>(L, 4))) 
                {
                    CopyStreamingAssetFile[] _copyFiles = (CopyStreamingAssetFile[])translator.GetObject(L, 1, typeof(CopyStreamingAssetFile[]));
                    Common.ParamCallBack _finishing = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    Common.ParamCallBack _finished = translator.GetDelegate<Common.ParamCallBack>(L, 3);
                    // Collects every argument from index 4 to the top of the stack into one
                    // object[]. For example, five Lua arguments yield a two-element array.
                    object[] _paramList = translator.GetParams<object>(L, 4);
                    
                    // The method returns nothing, so nothing is pushed and the callback returns 0.
                    CopyStreamingAssets.CopyStreamingAssetsFiles( _copyFiles, _finishing, _finished, _paramList );
                    
                    

                    return 0;
                }
                // Fallback without the params array. It is reached only when the first branch's
                // tests fail.
                if(gen_param_count >= 2&& translator.Assignable<CopyStreamingAssetFile[]>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2)&& translator.Assignable<Common.ParamCallBack>(L, 3)) 
                {
                    CopyStreamingAssetFile[] _copyFiles = (CopyStreamingAssetFile[])translator.GetObject(L, 1, typeof(CopyStreamingAssetFile[]));
                    Common.ParamCallBack _finishing = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    Common.ParamCallBack _finished = translator.GetDelegate<Common.ParamCallBack>(L, 3);
                    
                    CopyStreamingAssets.CopyStreamingAssetsFiles( _copyFiles, _finishing, _finished );
                    
                    

                    return 0;
                }
                // Last fallback, passing just the file array and the finishing callback.
                if(gen_param_count >= 1&& translator.Assignable<CopyStreamingAssetFile[]>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2)) 
                {
                    CopyStreamingAssetFile[] _copyFiles = (CopyStreamingAssetFile[])translator.GetObject(L, 1, typeof(CopyStreamingAssetFile[]));
                    Common.ParamCallBack _finishing = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    
                    CopyStreamingAssets.CopyStreamingAssetsFiles( _copyFiles, _finishing );
                    
                    

                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
			
            // Reached when no branch matched, e.g. the first argument is not assignable to
            // CopyStreamingAssetFile[].
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CopyStreamingAssets.CopyStreamingAssetsFiles!");
        }
        
		
		
		
		
    }
}
