using System;
using XLua;
#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using LuaDLL = UniLua.Lua;
using LuaState = UniLua.ILuaState;
using LuaRegister = UniLua.Lua.RegVal;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using LuaDLL = XLua.LuaDLL.Lua;
using LuaState = System.IntPtr;
#endif

namespace XLua.CSObjectWrap
{
    public class ClassicsDanceBeatBarWrap 
    {
		
		
		public ClassicsDanceBeatBarWrap() {}
		
		public static void __Register(IntPtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(ClassicsDanceBeatBar);
			Utils.BeginObjectRegister(type, L, translator, 0, 8, 5, 5, -1);

			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Init", _m_Init);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartDance", _m_StartDance);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateMusic", _m_UpdateMusic);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Beat", _m_Beat);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Miss", _m_Miss);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "StartBeat", _m_StartBeat);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "Hide", _m_Hide);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "ShowTime", _m_ShowTime);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_MoveBall", _g_get_m_MoveBall);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_HitBall", _g_get_m_HitBall);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_PerfectCenter", _g_get_m_PerfectCenter);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_LabelRound", _g_get_m_LabelRound);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_root", _g_get_m_root);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_MoveBall", _s_set_m_MoveBall);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_HitBall", _s_set_m_HitBall);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_PerfectCenter", _s_set_m_PerfectCenter);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_LabelRound", _s_set_m_LabelRound);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_root", _s_set_m_root);
            
            
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ClassicsDanceBeatBar));
			
			
			Utils.EndClassRegister(type, L, translator);
		}
		
		


        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    ClassicsDanceBeatBar gen_ret = new ClassicsDanceBeatBar();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to ClassicsDanceBeatBar constructor!");
            
        }
        
		
		
		
		
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
            try {
            
                DanceSongData _data = (DanceSongData)translator.GetObject(L, 2, typeof(DanceSongData));
                
                gen_to_be_invoked.Init( _data );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		
		
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartDance(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
            try {
            
                gen_to_be_invoked.StartDance(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		
		
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_UpdateMusic(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
            try {
            
                float _time = (float)LuaAPI.lua_tonumber(L, 2);
                
                gen_to_be_invoked.UpdateMusic( _time );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		
		
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Beat(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
            try {
            
                gen_to_be_invoked.Beat(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		
		
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Miss(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
            try {
            
                gen_to_be_invoked.Miss(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		
		
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_StartBeat(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
            try {
            
                gen_to_be_invoked.StartBeat(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		
		
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Hide(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
            try {
            
                bool _hide = LuaAPI.lua_toboolean(L, 2);
                
                gen_to_be_invoked.Hide( _hide );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
		
		
		
		
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_ShowTime(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
            try {
            
                gen_to_be_invoked.ShowTime(  );
                
                
                
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
		
		
		
		
		
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_MoveBall(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_MoveBall);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_HitBall(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_HitBall);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_PerfectCenter(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_PerfectCenter);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_LabelRound(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_LabelRound);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_m_root(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.m_root);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_MoveBall(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_MoveBall = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_HitBall(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_HitBall = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_PerfectCenter(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_PerfectCenter = (UnityEngine.Transform)translator.GetObject(L, 2, typeof(UnityEngine.Transform));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_LabelRound(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_LabelRound = (UILabel)translator.GetObject(L, 2, typeof(UILabel));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_m_root(IntPtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                ClassicsDanceBeatBar gen_to_be_invoked = (ClassicsDanceBeatBar)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_root = (UnityEngine.GameObject)translator.GetObject(L, 2, typeof(UnityEngine.GameObject));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
	}
}
