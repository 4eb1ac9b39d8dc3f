/*
 * Exposes RoomAudioController to Lua with a no-argument constructor and four parameterless
 * instance methods: StartSing, StopSing, StartRecive and StopRecive. Each callback looks up the
 * translator for L, takes the controller from index 1, calls the method and returns 0 because
 * nothing is pushed back. Exceptions become Lua errors, so a script sees a failed call as an
 * ordinary Lua error.
 */
using System;
using XLua;


namespace XLua.CSObjectWrap
{
    public class RoomAudioControllerWrap 
    {
        
        
        public RoomAudioControllerWrap()
        {
        }
        
        
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The 4 equals the four RegisterFunc calls below. The Lua names are spelled exactly as
            // the C# methods, StartRecive included.
            Utils.BeginObjectRegister(typeof(RoomAudioController), L, translator, 0, 4, 0, 0, -1);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartSing", _m_StartSing);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopSing", _m_StopSing);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartRecive", _m_StartRecive);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "StopRecive", _m_StopRecive);
            Utils.EndObjectRegister(typeof(RoomAudioController), L, translator, null, null, null, null, null);
            // The class side holds one field, UnderlyingSystemType, plus the constructor callback.
            Utils.BeginClassRegister(typeof(RoomAudioController), L, __CreateInstance, 1, 0, 0);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(RoomAudioController));
            Utils.EndClassRegister(typeof(RoomAudioController), L, translator);
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
            try
            {
                // The class table sits at index 1 when called, so a top of 1 means no arguments
                // were given.
                if (LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    RoomAudioController gen_ret = new RoomAudioController();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
            
            }
            catch (System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Any call that passes arguments, such as RoomAudioController(1), ends here.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to RoomAudioController constructor!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartSing(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Index 1 is the receiver of audio:StartSing(); no other stack slot is read.
            RoomAudioController gen_to_be_invoked = (RoomAudioController)translator.FastGetCSObj(L, 1)
;
            
            try
            {
                
                
                
                // No return value reaches Lua; only errors are reported back.
                gen_to_be_invoked.StartSing(  );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e)
            {
                // The message embeds the full exception text, stack trace included.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StopSing(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomAudioController gen_to_be_invoked = (RoomAudioController)translator.FastGetCSObj(L, 1)
;
            
            try
            {
                
                
                
                // No state is kept here between StartSing and StopSing calls; each callback only
                // forwards to the controller.
                gen_to_be_invoked.StopSing(  );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartRecive(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomAudioController gen_to_be_invoked = (RoomAudioController)translator.FastGetCSObj(L, 1)
;
            
            try
            {
                
                
                
                // Arguments beyond the receiver are ignored, so audio:StartRecive(x) behaves like
                // audio:StartRecive().
                gen_to_be_invoked.StartRecive(  );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StopRecive(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            RoomAudioController gen_to_be_invoked = (RoomAudioController)translator.FastGetCSObj(L, 1)
;
            
            try
            {
                
                
                
                // As in the other three callbacks, a thrown exception is caught and raised in Lua
                // through luaL_error.
                gen_to_be_invoked.StopRecive(  );
                
                
                
                return 0;
            }
            catch(System.Exception gen_e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
        }
        
        
    }
}
