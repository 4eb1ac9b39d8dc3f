/*
 * Exposes the static tResourceDownloader.DowloadFiles and a no-argument constructor to Lua through
 * xLua. __Register sets up a class table on a Lua state with the constructor callback, the
 * DowloadFiles function and the underlying System.Type; it registers no instance members. Each
 * callback looks up the ObjectTranslator for the calling state and checks the Lua stack against
 * the expected argument shapes. It then converts those values to C# objects, calls
 * tResourceDownloader and pushes the single result back. Argument mismatches and C# exceptions
 * both become Lua errors instead of propagating out of the callback.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class tResourceDownloaderWrap 
    {
        
        
        
        static XLua.LuaDLL.lua_CSFunction suq = null;
        static XLua.LuaDLL.lua_CSFunction sur = null;
        
        public tResourceDownloaderWrap()
		{
		}
		
		/// <summary>
		/// Must run for a Lua state before Lua code on that state can reach tResourceDownloader.
		/// The object part is opened and closed with all counts at zero because nothing is added
		/// between the two calls.
		/// </summary>
		public static void __Register(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(tResourceDownloader);
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 0, 0);
			
            Utils.EndObjectRegister(type, L, translator, null, null, null, null);
            // The count 2 matches the two class entries added next. __CreateInstance becomes the
            // constructor that Lua invokes through the class table.
            Utils.BeginClassRegister(type, L, __CreateInstance, 2, 0, 0);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "DowloadFiles", _m_DowloadFiles_xlua_st_);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(tResourceDownloader));
            
			
			
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
			    // Only a stack height of exactly one builds an instance, since the constructor
			    // takes no C# arguments. Any other height falls through to the argument error
			    // below.
			    if(LuaAPI.lua_gettop(L) == 1)
				{
				    tResourceDownloader gen_ret = new tResourceDownloader();
					translator.Push(L, gen_ret);
				    
					return 1;
				}
			} catch(System.Exception gen_e) {
				// luaL_error raises a Lua error carrying the exception text. The return only
				// satisfies the C# signature.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to tResourceDownloader constructor!");
        }
		
		
		
		
		
		
		
		
		
		
		
		
		
		
		/// <summary>
		/// Resolves which DowloadFiles overload to call from the Lua arguments. It tries the
		/// longest parameter list first, so that trailing extra values reach the params object[]
		/// overload. The first matching branch converts the arguments, calls the method and returns
		/// one result.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_DowloadFiles_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // Slot 5 may be absent or hold any value, and GetParams collects slot 5 and
                // everything after it into _args. Example: files, three callbacks and two extra
                // values give a stack of 6 and an _args of length 2. With exactly four values,
                // _args is empty.
                if(gen_param_count >= 4&& translator.Assignable<DownloadFile[]>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2)&& translator.Assignable<Common.ParamCallBack>(L, 3)&& translator.Assignable<Common.ParamCallBack>(L, 4)&& (LuaAPI.lua_type(L, 5) == LuaTypes.LUA_TNONE || translator.Assignable<object>(L, 5)))
                {
                    DownloadFile[] _files = (DownloadFile[])translator.GetObject(L, 1, typeof(DownloadFile[]));
                    Common.ParamCallBack _downProgress = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    Common.ParamCallBack _onFilesCompleted = translator.GetDelegate<Common.ParamCallBack>(L, 3);
                    Common.ParamCallBack _onError = translator.GetDelegate<Common.ParamCallBack>(L, 4);
                    object[] _args = translator.GetParams<object>(L, 5);
                    
                        WedDownloads gen_ret = tResourceDownloader.DowloadFiles( _files, _downProgress, _onFilesCompleted, _onError, _args );
                        // The WedDownloads result is pushed as the single Lua return value,
                        // matching the return of 1.
                        translator.Push(L, gen_ret);
                    
                    return 1;
                }
                // Tried only after the params form did not match. It calls the overload with the
                // files and three callbacks and no extra arguments.
                if(gen_param_count >= 3&& translator.Assignable<DownloadFile[]>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2)&& translator.Assignable<Common.ParamCallBack>(L, 3)&& translator.Assignable<Common.ParamCallBack>(L, 4))
                {
                    DownloadFile[] _files = (DownloadFile[])translator.GetObject(L, 1, typeof(DownloadFile[]));
                    Common.ParamCallBack _downProgress = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    Common.ParamCallBack _onFilesCompleted = translator.GetDelegate<Common.ParamCallBack>(L, 3);
                    Common.ParamCallBack _onError = translator.GetDelegate<Common.ParamCallBack>(L, 4);
                    
                    WedDownloads gen_ret = tResourceDownloader.DowloadFiles( _files, _downProgress, _onFilesCompleted, _onError );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                // Calls the overload taking the files plus the progress and completion callbacks.
                if(gen_param_count >= 2&& translator.Assignable<DownloadFile[]>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2)&& translator.Assignable<Common.ParamCallBack>(L, 3))
                {
                    DownloadFile[] _files = (DownloadFile[])translator.GetObject(L, 1, typeof(DownloadFile[]));
                    Common.ParamCallBack _downProgress = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    Common.ParamCallBack _onFilesCompleted = translator.GetDelegate<Common.ParamCallBack>(L, 3);
                    
                    WedDownloads gen_ret = tResourceDownloader.DowloadFiles( _files, _downProgress, _onFilesCompleted );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    
                    
                    return 1;
                }
                // Shortest form: the files and a progress callback only.
                if(gen_param_count >= 1&& translator.Assignable<DownloadFile[]>(L, 1)&& translator.Assignable<Common.ParamCallBack>(L, 2))
                {
                    DownloadFile[] _files = (DownloadFile[])translator.GetObject(L, 1, typeof(DownloadFile[]));
                    Common.ParamCallBack _downProgress = translator.GetDelegate<Common.ParamCallBack>(L, 2);
                    
                    WedDownloads gen_ret = tResourceDownloader.DowloadFiles( _files, _downProgress );
                    translator.Push(L, gen_ret);
                    
                    
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when no branch matched, for example when slot 1 cannot convert to
            // DownloadFile[]. The call then fails as a Lua error naming the method.
            return LuaAPI.luaL_error(L, "invalid arguments to tResourceDownloader.DowloadFiles!");
        }
    }
}
