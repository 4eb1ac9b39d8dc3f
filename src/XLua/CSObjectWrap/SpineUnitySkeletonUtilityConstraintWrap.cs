#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SpineUnitySkeletonUtilityConstraintWrap
    {
		private static LuaCSFunction reservedCallbackA;
		private static LuaCSFunction reservedCallbackB;
		
		public SpineUnitySkeletonUtilityConstraintWrap()
		{
		}
		
		public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Spine.Unity.SkeletonUtilityConstraint), L, translator, 0, 1, 0, 0, -1);
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "DoUpdate", _m_DoUpdate);
			
			
			Utils.EndObjectRegister(typeof(Spine.Unity.SkeletonUtilityConstraint), L, translator, null, null, null, null, null);
			
			Utils.BeginClassRegister(typeof(Spine.Unity.SkeletonUtilityConstraint), L, __CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Spine.Unity.SkeletonUtilityConstraint));
			
			
			Utils.EndClassRegister(typeof(Spine.Unity.SkeletonUtilityConstraint), L, translator);
		}
		
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            
			return LuaAPI.luaL_error(L, "Spine.Unity.SkeletonUtilityConstraint does not have a constructor!");
        }
        
		
        
		
        
		[MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_DoUpdate(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			Spine.Unity.SkeletonUtilityConstraint gen_to_be_invoked = (Spine.Unity.SkeletonUtilityConstraint)translator.FastGetCSObj(L, 1);
            try {
                
                gen_to_be_invoked.DoUpdate(  );
                return 0;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		
		
    }
}
