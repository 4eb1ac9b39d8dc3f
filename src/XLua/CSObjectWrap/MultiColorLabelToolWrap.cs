/*
 * Exposes MultiColorLabelTool to Lua through xLua: __Register installs six instance methods on the
 * type's object metatable and a constructor plus an UnderlyingSystemType field on the class table.
 * Each callback resolves the ObjectTranslator for the calling Lua state. It reads arguments from
 * the Lua stack, with the receiver at slot 1 and the parameters from slot 2 on. It forwards the
 * call to the C# object and pushes any result back. Overloads are chosen by argument count and Lua
 * type, and omitted trailing arguments get fixed defaults. Any C# exception is rethrown into Lua
 * as a luaL_error carrying the exception text.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MultiColorLabelToolWrap
    {
        /// <summary>
        /// Object registration must finish before class registration starts, because each Begin/End
        /// pair builds and then closes its own table on the Lua stack.
        /// </summary>
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The size hints (0 metamethods, 6 methods, 0 getters, 0 setters) match the six
			// RegisterFunc calls below.
			Utils.BeginObjectRegister(typeof(MultiColorLabelTool), L, translator, 0, 6, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Begin", _m_Begin);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "End", _m_End);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "addStr", _m_addStr);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getcmd", _m_getcmd);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "getshortcmd", _m_getshortcmd);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLabel", _m_SetLabel);
            
			
			Utils.EndObjectRegister(typeof(MultiColorLabelTool), L, translator, null, null,
			    null, null, null);
            // __CreateInstance becomes the class table's call handler, so MultiColorLabelTool(...)
            // in Lua lands there; the class-field hint of 1 covers UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(MultiColorLabelTool), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MultiColorLabelTool));

            
            
            Utils.EndClassRegister(typeof(MultiColorLabelTool), L, translator);
        }
		
		/// <summary>
		/// The class table itself occupies slot 1, so the user arguments start at slot 2, and a top
		/// of 1 means no arguments were given.
		/// </summary>
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
				int xlua_top = LuaAPI.lua_gettop(L);
			    // The three-argument form is tested first; a call like MultiColorLabelTool(label,
			    // "x") has top 3 but fails the boolean check, and it falls through every branch to
			    // the invalid-arguments error.
			    if(xlua_top == 3 && translator.Assignable<UILabel>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
				{
					UILabel _label = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
					bool _setLabel = LuaAPI.lua_toboolean(L, 3);
				
					MultiColorLabelTool gen_ret = new MultiColorLabelTool(_label, _setLabel);
					translator.Push(L, gen_ret);
				    
					return 1;
				}
				if(xlua_top == 2 && translator.Assignable<UILabel>(L, 2)) 
				{
					UILabel _label = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
				
					// The two-argument form supplies false for the omitted setLabel flag.
					MultiColorLabelTool gen_ret = new MultiColorLabelTool(_label, false);
					translator.Push(L, gen_ret);
				    
					return 1;
				}
				
				if(xlua_top == 1) 
				{
				
					// With no arguments, the tool is built with a null label and false.
					MultiColorLabelTool gen_ret = new MultiColorLabelTool(null, false);
					translator.Push(L, gen_ret);
				    
					return 1;
				}
				
			}
			catch (System.Exception gen_e) {
				// The exception's full ToString, stack trace included, becomes the Lua error
				// message.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}

            return LuaAPI.luaL_error(L, "invalid arguments to MultiColorLabelTool constructor!");
        }
		
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Begin(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The receiver is read from slot 1 before the try block, so a colon call such as
            // tool:Begin() is expected; Begin takes no arguments and nothing is returned to Lua.
            MultiColorLabelTool gen_to_be_invoked = (MultiColorLabelTool)translator.FastGetCSObj(L, 1);
            try {
                
            
					gen_to_be_invoked.Begin(  );
            
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_End(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Same shape as Begin: it uses the receiver only and returns zero values.
            MultiColorLabelTool gen_to_be_invoked = (MultiColorLabelTool)translator.FastGetCSObj(L, 1);
            try {
                
            
					gen_to_be_invoked.End(  );
            
                return 0;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_addStr(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Overloads are picked from the stack height, taken once here and reused by both
            // branches.
            MultiColorLabelTool gen_to_be_invoked = (MultiColorLabelTool)translator.FastGetCSObj(L, 1);
			int xlua_top = LuaAPI.lua_gettop(L);
            try {
                
			    // Each argument may be nil or a string. A number at slot 2 fails this test, even
			    // though Lua could coerce it, so it ends in the invalid-arguments error.
			    if(xlua_top == 3 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING) && (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) 
                {
                    string _str = LuaAPI.lua_tostring(L, 2);
                    string _hexColorStr = LuaAPI.lua_tostring(L, 3);
                    
					gen_to_be_invoked.addStr( _str, _hexColorStr );
            			
                    
                    return 0;
                }
			    if(xlua_top == 2 && (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _str = LuaAPI.lua_tostring(L, 2);
                    
					// When only the text is passed, the colour argument is fixed to "ffffff".
					gen_to_be_invoked.addStr( _str, "ffffff" );
            			
                    
                    return 0;
                }
                
			}
			catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to MultiColorLabelTool.addStr!");
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_getcmd(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // getcmd takes no arguments, so nothing beyond the receiver is read.
            MultiColorLabelTool gen_to_be_invoked = (MultiColorLabelTool)translator.FastGetCSObj(L, 1);
            try {
                
            
                    System.Collections.Generic.List<string> gen_ret = gen_to_be_invoked.getcmd(  );
                    // The List<string> result is handed to the translator's generic Push instead
                    // of being built into a Lua table here.
                    translator.Push(L, gen_ret);
                    
            
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_getshortcmd(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MultiColorLabelTool gen_to_be_invoked = (MultiColorLabelTool)translator.FastGetCSObj(L, 1);
            try {
                
            
                    string gen_ret = gen_to_be_invoked.getshortcmd(  );
                    // The string result is pushed directly as a Lua string, and the single return
                    // value is signalled by returning 1.
                    LuaAPI.lua_pushstring(L, gen_ret);
                    
            
                return 1;
            } catch (System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SetLabel(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            MultiColorLabelTool gen_to_be_invoked = (MultiColorLabelTool)translator.FastGetCSObj(L, 1);
			int xlua_top = LuaAPI.lua_gettop(L);
            try {
                
			    // These overload rules match the constructor's: a UILabel-compatible value at slot
			    // 2, plus an optional boolean at slot 3.
			    if(xlua_top == 3 && translator.Assignable<UILabel>(L, 2) && LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TBOOLEAN) 
                {
                    UILabel _label = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
                    bool _setLabel = LuaAPI.lua_toboolean(L, 3);
                    
					gen_to_be_invoked.SetLabel( _label, _setLabel );
            			
                    
                    return 0;
                }
			    if(xlua_top == 2 && translator.Assignable<UILabel>(L, 2)) 
                {
                    UILabel _label = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
                    
					// The omitted flag defaults to false, matching the two-argument constructor.
					gen_to_be_invoked.SetLabel( _label, false );
            			
                    
                    return 0;
                }
                
			}
			catch (System.Exception gen_e) {
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
			return LuaAPI.luaL_error(L, "invalid arguments to MultiColorLabelTool.SetLabel!");
        }
    }
}
