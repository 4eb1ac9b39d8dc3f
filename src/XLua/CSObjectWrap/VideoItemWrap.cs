/*
 * Exposes VideoItem to Lua through xLua with a no-argument constructor and one instance method,
 * setObject. The ObjectTranslator reads the object and the first two arguments of setObject from
 * the Lua stack, and the two flags are read as Lua booleans. setObject then forwards all four
 * arguments to the C# method.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using System;
using XLua;
namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class VideoItemWrap 
    {
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(VideoItem);
			// The counts size the tables for one instance method and no getters or setters, so Lua
			// cannot read VideoItem fields through this wrapper.
			Utils.BeginObjectRegister(type, L, translator, 0, 1, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "setObject", _m_setObject);
			
			Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The 1 covers UnderlyingSystemType, the only class-level entry.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            
            
            
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(VideoItem));
			
			
			Utils.EndClassRegister(type, L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                // The constructor works only when exactly one value is on the stack. Any other
                // count reaches the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    VideoItem __cl_gen_ret = new VideoItem();
                    translator.Push(L, __cl_gen_ret);
                    
                    return 1;
                }
                
            }
            catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to VideoItem constructor!");
        }
        
        
        
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_setObject(RealStatePtr L)
        {
		    try {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
                // Slot 1 is the VideoItem that setObject is called on, and its four arguments
                // follow in slots 2 to 5.
                VideoItem __cl_gen_to_be_invoked = (VideoItem)translator.FastGetCSObj(L, 1);
            
			    
                // GetObject converts slots 2 and 3 to the GameObject and MyMedia_Info types
                // without an Assignable check beforehand.
                UnityEngine.GameObject _mediaPlayerObj = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
                MyMedia_Info _videoinfo = (MyMedia_Info)translator.GetObject(L, 3, typeof(MyMedia_Info));
                // lua_toboolean gives false only for nil or false. An omitted flag is therefore
                // passed as false, and any other value, including 0, as true.
                bool _removePic = LuaAPI.lua_toboolean(L, 4);
                bool _isOnlyOnePlayer = LuaAPI.lua_toboolean(L, 5);
                
                __cl_gen_to_be_invoked.setObject( _mediaPlayerObj, _videoinfo, _removePic, _isOnlyOnePlayer );
                
                
                
                // Returns 0 because setObject is void.
                return 0;
            } catch(Exception __gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + __gen_e);
            }
        }
        
		
		
		
		
    }
}
