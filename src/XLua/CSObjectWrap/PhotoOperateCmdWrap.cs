/*
 * Exposes the static members of PhotoOperateCmd to Lua: seven static functions that each return a
 * string, plus a constructor that takes no arguments. The instance registration is empty, so
 * objects created from Lua carry no callable members. The static wrappers have no object at stack
 * index 1, so their arguments start at index 1, and each one pushes the returned string as its
 * single Lua result. The two RandomSize wrappers choose an overload by argument count and require
 * every argument to be a number. The other wrappers read their arguments by position without
 * checks.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    public class PhotoOperateCmdWrap
    {
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(PhotoOperateCmd), L, translator, 0, 0, 0, 0, -1);
			
			
			
			
			Utils.EndObjectRegister(typeof(PhotoOperateCmd), L, translator, null, null, null, null, null);

		    // The 8 is the class field count: the seven RegisterFunc entries below plus
		    // UnderlyingSystemType. Adding or removing a static function requires changing this
		    // count too.
		    Utils.BeginClassRegister(typeof(PhotoOperateCmd), L, __CreateInstance, 8, 0, 0);
			// CLS_IDX places the function on the class table itself, so Lua calls it with a dot
			// and no self, as in PhotoOperateCmd.GetPublicFolder().
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetPublicFolder", _m_GetPublicFolder_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "getPickPhotoRandomSizeCmd", _m_getPickPhotoRandomSizeCmd_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "getPickPhotoInitSizeCmd", _m_getPickPhotoInitSizeCmd_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "getCutPhotoRandomSizeCmd", _m_getCutPhotoRandomSizeCmd_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "getCutPhotoInitSizeCmd", _m_getCutPhotoInitSizeCmd_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "getTakePhotoRandomSizeCmd", _m_getTakePhotoRandomSizeCmd_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "getTakePhotoInitSizeCmd", _m_getTakePhotoInitSizeCmd_xlua_st_);
			
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(PhotoOperateCmd));
		    
			
			
			Utils.EndClassRegister(typeof(PhotoOperateCmd), L, translator);
		}
		
		
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try{
				// The top is 1 when only the class table is on the stack, which means
				// PhotoOperateCmd() was called with no arguments. Any extra argument falls through
				// to the invalid-arguments error.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					PhotoOperateCmd gen_ret = new PhotoOperateCmd();
					translator.Push(L, gen_ret);
                    return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to PhotoOperateCmd constructor!");
        }
        
		
        /// <summary>
        /// No translator is needed, because the wrapper takes no arguments and pushes a plain
        /// string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetPublicFolder_xlua_st_(IntPtr L)
        {
            
            try {
                
                    System.String gen_ret = PhotoOperateCmd.GetPublicFolder(  );
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getPickPhotoRandomSizeCmd_xlua_st_(IntPtr L)
        {
            // The argument count is read once before dispatch. The branches below go from most to
            // fewest arguments, and the first match returns.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                // All three values must be Lua numbers. A string such as "100" fails the type test
                // and falls through to the error below, because no other branch accepts three
                // values.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    // For example, getPickPhotoRandomSizeCmd(800, 5, 1) reads 800 into _PhotoSize,
                    // 5 into _FileCount and 1 into _bRandomStack, then calls the three-parameter
                    // overload.
                    System.Int32 _PhotoSize = LuaAPI.xlua_tointeger(L, 1);
                    System.Int32 _FileCount = LuaAPI.xlua_tointeger(L, 2);
                    System.Int32 _bRandomStack = LuaAPI.xlua_tointeger(L, 3);
                    
                        System.String gen_ret = PhotoOperateCmd.getPickPhotoRandomSizeCmd( _PhotoSize, _FileCount, _bRandomStack );
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    
                }
                // With two numbers, the C# overload is called without _bRandomStack.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    System.Int32 _PhotoSize = LuaAPI.xlua_tointeger(L, 1);
                    System.Int32 _FileCount = LuaAPI.xlua_tointeger(L, 2);
                    
                        System.String gen_ret = PhotoOperateCmd.getPickPhotoRandomSizeCmd( _PhotoSize, _FileCount );
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    
                }
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    // A single number is passed as the file count, not the photo size. For
                    // example, getPickPhotoRandomSizeCmd(3) calls the one-parameter overload with
                    // 3.
                    System.Int32 _FileCount = LuaAPI.xlua_tointeger(L, 1);
                    
                        System.String gen_ret = PhotoOperateCmd.getPickPhotoRandomSizeCmd( _FileCount );
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    
                }
                // With no arguments the parameterless overload runs, and its string is returned
                // unchanged.
                if(gen_param_count == 0) 
                {
                    
                        System.String gen_ret = PhotoOperateCmd.getPickPhotoRandomSizeCmd(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when there are more than three arguments or any argument is not a number,
            // for example (800, "5").
            return LuaAPI.luaL_error(L, "invalid arguments to PhotoOperateCmd.getPickPhotoRandomSizeCmd!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getPickPhotoInitSizeCmd_xlua_st_(IntPtr L)
        {
            
            try {
                
                    // There is no count or type check: width comes from index 1 and height from
                    // index 2, whatever their Lua types. For example, getPickPhotoInitSizeCmd(640,
                    // 480) passes 640 and 480.
                    System.Int32 _WidthSize = LuaAPI.xlua_tointeger(L, 1);
                    System.Int32 _HeightSize = LuaAPI.xlua_tointeger(L, 2);
                    
                        System.String gen_ret = PhotoOperateCmd.getPickPhotoInitSizeCmd( _WidthSize, _HeightSize );
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getCutPhotoRandomSizeCmd_xlua_st_(IntPtr L)
        {
            
            try {
                
                    // Arguments are read by position: a file string, then two integers, as in
                    // getCutPhotoRandomSizeCmd(file, changeSize, count).
                    System.String _oneFile = LuaAPI.lua_tostring(L, 1);
                    System.Int32 _ChangeSize = LuaAPI.xlua_tointeger(L, 2);
                    System.Int32 _FileCount = LuaAPI.xlua_tointeger(L, 3);
                    
                        System.String gen_ret = PhotoOperateCmd.getCutPhotoRandomSizeCmd( _oneFile, _ChangeSize, _FileCount );
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getCutPhotoInitSizeCmd_xlua_st_(IntPtr L)
        {
            
            try {
                
                    // Uses the same layout as the cut random-size wrapper, except that the two
                    // integers are width and height.
                    System.String _oneFile = LuaAPI.lua_tostring(L, 1);
                    System.Int32 _WidthSize = LuaAPI.xlua_tointeger(L, 2);
                    System.Int32 _HeightSize = LuaAPI.xlua_tointeger(L, 3);
                    
                        System.String gen_ret = PhotoOperateCmd.getCutPhotoInitSizeCmd( _oneFile, _WidthSize, _HeightSize );
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getTakePhotoRandomSizeCmd_xlua_st_(IntPtr L)
        {
            // Dispatch mirrors getPickPhotoRandomSizeCmd, trying three, two, one and then zero
            // numeric arguments, and the first match wins.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
            try {
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TNUMBER) 
                {
                    // Here the first number is passed as _ChangeSize, whereas the pick wrapper
                    // passes it as _PhotoSize.
                    System.Int32 _ChangeSize = LuaAPI.xlua_tointeger(L, 1);
                    System.Int32 _FileCount = LuaAPI.xlua_tointeger(L, 2);
                    System.Int32 _bRandomStack = LuaAPI.xlua_tointeger(L, 3);
                    
                        System.String gen_ret = PhotoOperateCmd.getTakePhotoRandomSizeCmd( _ChangeSize, _FileCount, _bRandomStack );
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    
                }
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER && LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) 
                {
                    System.Int32 _ChangeSize = LuaAPI.xlua_tointeger(L, 1);
                    System.Int32 _FileCount = LuaAPI.xlua_tointeger(L, 2);
                    
                        System.String gen_ret = PhotoOperateCmd.getTakePhotoRandomSizeCmd( _ChangeSize, _FileCount );
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    
                }
                if(gen_param_count == 1&& LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) 
                {
                    // A lone number is taken as the file count.
                    System.Int32 _FileCount = LuaAPI.xlua_tointeger(L, 1);
                    
                        System.String gen_ret = PhotoOperateCmd.getTakePhotoRandomSizeCmd( _FileCount );
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    
                }
                if(gen_param_count == 0) 
                {
                    
                        System.String gen_ret = PhotoOperateCmd.getTakePhotoRandomSizeCmd(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when there are more than three arguments or any argument is not a number.
            return LuaAPI.luaL_error(L, "invalid arguments to PhotoOperateCmd.getTakePhotoRandomSizeCmd!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getTakePhotoInitSizeCmd_xlua_st_(IntPtr L)
        {
            
            try {
                
                    // Arguments are read by position without checks, as in
                    // getPickPhotoInitSizeCmd.
                    System.Int32 _WidthSize = LuaAPI.xlua_tointeger(L, 1);
                    System.Int32 _HeightSize = LuaAPI.xlua_tointeger(L, 2);
                    
                        System.String gen_ret = PhotoOperateCmd.getTakePhotoInitSizeCmd( _WidthSize, _HeightSize );
                        LuaAPI.lua_pushstring(L, gen_ret);
                        
                        
                        
                        return 1;
                    
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
