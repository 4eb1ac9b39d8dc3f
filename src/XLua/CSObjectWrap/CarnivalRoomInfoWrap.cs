/*
 * Exposes CarnivalRoomInfo to Lua through a constructor that takes a GameObject and through one
 * instance method, SetInfo. __Register puts SetInfo in the instance table and UnderlyingSystemType
 * in the class table. __CreateInstance builds new objects, and _m_SetInfo passes a packet to an
 * existing one. Both callbacks turn a C# exception into a Lua error.
 */
using System;
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    public class CarnivalRoomInfoWrap 
    {
        public CarnivalRoomInfoWrap()
        {
        }
        
        public static void __Register(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(CarnivalRoomInfo), L, translator, 0, 1, 0, 0, -1);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetInfo", _m_SetInfo);
			Utils.EndObjectRegister(typeof(CarnivalRoomInfo), L, translator, null, null, null, null, null);

			Utils.BeginClassRegister(typeof(CarnivalRoomInfo), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CarnivalRoomInfo));
			Utils.EndClassRegister(typeof(CarnivalRoomInfo), L, translator);
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
			    // Two stack slots means the class table plus one argument, and that argument must
			    // be usable as a GameObject. For example, CarnivalRoomInfo(go) builds an instance,
			    // while CarnivalRoomInfo() or CarnivalRoomInfo(go, 1) reaches the
			    // invalid-arguments error.
			    if(LuaDLL.Lua.lua_gettop(L) == 2 && translator.Assignable<UnityEngine.GameObject>(L, 2))
				{
					UnityEngine.GameObject arg0 = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
					
					CarnivalRoomInfo __cl_gen_ret = new CarnivalRoomInfo(arg0);
					translator.Push(L, __cl_gen_ret);
                    
					return 1;
				}
				
			}
			catch(Exception __gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
			}
            
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to CarnivalRoomInfo constructor!");
            
        }
        
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetInfo(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the receiver, so Lua must use colon syntax, as in room:SetInfo(packet),
            // which puts the packet in slot 2.
            CarnivalRoomInfo __cl_gen_to_be_invoked = (CarnivalRoomInfo)translator.FastGetCSObj(L, 1);
            
            
            
            try {
                
			    BELROREN.PacketRoomInfo info = (BELROREN.PacketRoomInfo)translator.GetObject(L, 2, typeof(BELROREN.PacketRoomInfo));
				
				__cl_gen_to_be_invoked.SetInfo( info );
				
				// SetInfo returns nothing, so the callback reports zero Lua results.
				return 0;
            } catch(Exception __gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + __gen_e);
            }
            
        }
		
    }
}
