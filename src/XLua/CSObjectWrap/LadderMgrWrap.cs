using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class LadderMgrWrap
    {
        public LadderMgrWrap()
        {
		}

		
		public static void __Register(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 8, 1, 1 presize the metamethod, method, getter and setter tables and
			// equal the registrations below: eight METHOD_IDX entries, one getter and one setter;
			// keep them in step when adding a binding.
			Utils.BeginObjectRegister(typeof(LadderMgr), L, translator, 0, 8, 1, 1, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendLadderInfoReq", _m_SendLadderInfoReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SendLadderPPReq", _m_SendLadderPPReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetBattleData", _m_SetBattleData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetLeftSlotUserInfo", _m_GetLeftSlotUserInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRightSlotUserInfo", _m_GetRightSlotUserInfo);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetLadderLevelInfoByExp", _m_GetLadderLevelInfoByExp);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "CacheData", _m_CacheData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetData", _m_GetData);
			
			
			// _lastladderinfo is exposed as a field pair, so Lua reads it as mgr._lastladderinfo
			// and assigns it directly rather than calling a method.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "_lastladderinfo", _g_get__lastladderinfo);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "_lastladderinfo", _s_set__lastladderinfo);
            
			Utils.EndObjectRegister(typeof(LadderMgr), L, translator, null, null, 
			    null, null, null);

			Utils.BeginClassRegister(typeof(LadderMgr), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LadderMgr));
			Utils.EndClassRegister(typeof(LadderMgr), L, translator);
		}
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				// Slot 1 holds the class table during a constructor call, so only the
				// argument-free form CS.LadderMgr() creates an instance.
				if(LuaDLL.Lua.lua_gettop(L) == 1)
				{
					LadderMgr gen_ret = new LadderMgr();
					
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LadderMgr constructor!");
            
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SendLadderInfoReq(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// A colon call such as mgr:SendLadderInfoReq() puts the LadderMgr userdata in slot 1,
			// which is where the receiver is read from.
			LadderMgr gen_to_be_invoked = (LadderMgr)translator.FastGetCSObj(L, 1);
            
        	
        	try {
				
				gen_to_be_invoked.SendLadderInfoReq(  );
				
				
				
				// Returning 0 tells Lua the void call left no results on the stack.
				return 0;
			} catch (System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SendLadderPPReq(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LadderMgr gen_to_be_invoked = (LadderMgr)translator.FastGetCSObj(L, 1);
            
        	
        	try {
				
				// lua_toboolean follows Lua truth rules: nil, false or an omitted argument become
				// false and any other value true, so mgr:SendLadderPPReq(1) passes true.
				bool _isRight = LuaAPI.lua_toboolean(L, 2);
				
				gen_to_be_invoked.SendLadderPPReq( _isRight );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_SetBattleData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LadderMgr gen_to_be_invoked = (LadderMgr)translator.FastGetCSObj(L, 1);
            
        	
        	try {
				
				// The packets are taken by position in the order of the C# parameters, e.g.
				// mgr:SetBattleData(pp, info) puts pp in slot 2 and info in slot 3.
				BELROREN.CS_PacketLadderPPRes _ppData = (BELROREN.CS_PacketLadderPPRes)translator.GetObject(L, 2, typeof(BELROREN.CS_PacketLadderPPRes));
				BELROREN.CS_PacketLadderInfoRes _infoData = (BELROREN.CS_PacketLadderInfoRes)translator.GetObject(L, 3, typeof(BELROREN.CS_PacketLadderInfoRes));
				
				gen_to_be_invoked.SetBattleData( _ppData, _infoData );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetLeftSlotUserInfo(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LadderMgr gen_to_be_invoked = (LadderMgr)translator.FastGetCSObj(L, 1);
            
        	
        	try {
				
				// The returned slot info is pushed as one result, so Lua receives it as the call's
				// value; the right-slot getter below works the same way.
				BELROREN.PacketSlotUserInfo gen_ret = gen_to_be_invoked.GetLeftSlotUserInfo(  );
				translator.Push(L, gen_ret);
				
				
				
				return 1;
			} catch (System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetRightSlotUserInfo(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LadderMgr gen_to_be_invoked = (LadderMgr)translator.FastGetCSObj(L, 1);
            
        	
        	try {
				
				BELROREN.PacketSlotUserInfo gen_ret = gen_to_be_invoked.GetRightSlotUserInfo(  );
				translator.Push(L, gen_ret);
				
				
				
				return 1;
			} catch (System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetLadderLevelInfoByExp(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LadderMgr gen_to_be_invoked = (LadderMgr)translator.FastGetCSObj(L, 1);
            
        	
        	try {
				
				// The slot 2 number is read as an integer and passed as _tmpLV, so
				// mgr:GetLadderLevelInfoByExp(1200) calls the C# method with 1200 and pushes the
				// LadderLevellist it returns.
				int _tmpLV = LuaAPI.xlua_tointeger(L, 2);
				
				BELROREN.LadderLevellist gen_ret = gen_to_be_invoked.GetLadderLevelInfoByExp( _tmpLV );
				translator.Push(L, gen_ret);
				
				
				
				return 1;
			} catch (System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_CacheData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LadderMgr gen_to_be_invoked = (LadderMgr)translator.FastGetCSObj(L, 1);
            
        	
        	try {
				
				// Both slot infos are converted to PacketSlotUserInfo from slots 2 and 3 in order,
				// then handed to CacheData together; the method returns nothing, so the wrapper
				// returns 0.
				BELROREN.PacketSlotUserInfo data1 = (BELROREN.PacketSlotUserInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketSlotUserInfo));
				BELROREN.PacketSlotUserInfo data2 = (BELROREN.PacketSlotUserInfo)translator.GetObject(L, 3, typeof(BELROREN.PacketSlotUserInfo));
				
				gen_to_be_invoked.CacheData( data1, data2 );
				
				
				
				return 0;
			} catch (System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _m_GetData(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LadderMgr gen_to_be_invoked = (LadderMgr)translator.FastGetCSObj(L, 1);
            
        	
        	try {
				
				// The world ID in slot 2 is the only argument; GetData's PacketSlotUserInfo result
				// is pushed back as the single return value.
				int _worldID = LuaAPI.xlua_tointeger(L, 2);
				
				BELROREN.PacketSlotUserInfo gen_ret = gen_to_be_invoked.GetData( _worldID );
				translator.Push(L, gen_ret);
				
				
				
				return 1;
			} catch (System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _g_get__lastladderinfo(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				LadderMgr gen_to_be_invoked = (LadderMgr)translator.FastGetCSObj(L, 1);
                // The current field value is pushed as is, and the return of 1 after the try hands
                // it to Lua as the result of the field read.
                translator.Push(L, gen_to_be_invoked._lastladderinfo);
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        private static int _s_set__lastladderinfo(System.IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
				LadderMgr gen_to_be_invoked = (LadderMgr)translator.FastGetCSObj(L, 1);
				// An assignment such as mgr._lastladderinfo = info arrives with the object in slot
				// 1 and the new value in slot 2, converted to CS_PacketLadderInfoRes before
				// storing.
				gen_to_be_invoked._lastladderinfo = (BELROREN.CS_PacketLadderInfoRes)translator.GetObject(L, 2, typeof(BELROREN.CS_PacketLadderInfoRes));
			} catch(System.Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            // A setter leaves nothing for Lua, hence 0 results.
            return 0;
        }
    }
}
