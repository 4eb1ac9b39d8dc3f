using System;
using System.Collections;
using UnityEngine;
using XLua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Bridges GMManager to Lua. Each bound member is a static lua_CSFunction that reads its
    /// arguments from the Lua stack, calls the manager, and returns how many values it pushed.
    /// </summary>
    public class GMManagerWrap
    {
        /// <summary>
        /// The delegates are kept in static fields so they stay reachable while native Lua holds
        /// pointers to them. They are created once and then reused by every later __Register call.
        /// </summary>
        private static XLua.LuaDLL.lua_CSFunction getUnreadStatusFunc;
        private static XLua.LuaDLL.lua_CSFunction getUnreadDataFunc;
        private static XLua.LuaDLL.lua_CSFunction updateReplyReadFunc;
        private static XLua.LuaDLL.lua_CSFunction replyQualityFunc;
        private static XLua.LuaDLL.lua_CSFunction submitImageFunc;
        private static XLua.LuaDLL.lua_CSFunction submitRecordFunc;
        private static XLua.LuaDLL.lua_CSFunction getTypeFunc;
        private static XLua.LuaDLL.lua_CSFunction getRecordHitoryFunc;
        private static XLua.LuaDLL.lua_CSFunction getUserRecordsFunc;
        private static XLua.LuaDLL.lua_CSFunction wwwPostAndGetFunc;
        private static XLua.LuaDLL.lua_CSFunction getIsUnReadFunc;
        private static XLua.LuaDLL.lua_CSFunction getLastTimeFunc;
        private static XLua.LuaDLL.lua_CSFunction setLastTimeFunc;
        
        public GMManagerWrap()
        {
            
        }
        
        /// <summary>
        /// Registers the instance table and the class table for GMManager on the given Lua state.
        /// It must run before scripts touch the type.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // init type
            Utils.BeginObjectRegister(typeof(GMManager), L, translator, 0, 10, 2, 1, -1);
            
            if (getUnreadStatusFunc == null)
            {
                getUnreadStatusFunc = new XLua.LuaDLL.lua_CSFunction(_m_GetUnreadStatus);
            }
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetUnreadStatus", getUnreadStatusFunc);
            
            if (getUnreadDataFunc == null)
            {
                getUnreadDataFunc = new XLua.LuaDLL.lua_CSFunction(_m_GetUnreadData);
            }
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetUnreadData", getUnreadDataFunc);
            
            if (updateReplyReadFunc == null)
            {
                updateReplyReadFunc = new XLua.LuaDLL.lua_CSFunction(_m_UpdateReplyRead);
            }
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateReplyRead", updateReplyReadFunc);
            
            if (replyQualityFunc == null)
            {
                replyQualityFunc = new XLua.LuaDLL.lua_CSFunction(_m_ReplyQuality);
            }
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "ReplyQuality", replyQualityFunc);
            
            if (submitImageFunc == null)
            {
                submitImageFunc = new XLua.LuaDLL.lua_CSFunction(_m_SubmitImage);
            }
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SubmitImage", submitImageFunc);
            
            if (submitRecordFunc == null)
            {
                submitRecordFunc = new XLua.LuaDLL.lua_CSFunction(_m_SubmitRecord);
            }
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SubmitRecord", submitRecordFunc);
            
            if (getTypeFunc == null)
            {
                getTypeFunc = new XLua.LuaDLL.lua_CSFunction(_m_GetType);
            }
            
            // This binds the two-argument GMManager.GetType overload under the Lua name "GetType".
            // It is not the parameterless System.Object.GetType.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetType", getTypeFunc);
            
            if (getRecordHitoryFunc == null)
            {
                getRecordHitoryFunc = new XLua.LuaDLL.lua_CSFunction(_m_GetRecordHitory);
            }
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetRecordHitory", getRecordHitoryFunc);
            
            if (getUserRecordsFunc == null)
            {
                getUserRecordsFunc = new XLua.LuaDLL.lua_CSFunction(_m_GetUserRecords);
            }
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetUserRecords", getUserRecordsFunc);
            
            if (wwwPostAndGetFunc == null)
            {
                wwwPostAndGetFunc = new XLua.LuaDLL.lua_CSFunction(_m_WWWPostAndGet);
            }
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "WWWPostAndGet", wwwPostAndGetFunc);
            
            
            // Only a getter is registered for isUnRead, so scripts can read the flag but cannot
            // assign it.
            if (getIsUnReadFunc == null)
            {
                getIsUnReadFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_isUnRead);
            }
            
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "isUnRead", getIsUnReadFunc);
            
            if (getLastTimeFunc == null)
            {
                getLastTimeFunc = new XLua.LuaDLL.lua_CSFunction(_g_get_lastTime);
            }
            
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lastTime", getLastTimeFunc);
            
            
            // lastTime is the only member that is writable from Lua.
            if (setLastTimeFunc == null)
            {
                setLastTimeFunc = new XLua.LuaDLL.lua_CSFunction(_s_set_lastTime);
            }
            
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lastTime", setLastTimeFunc);
            
			
			Utils.EndObjectRegister(typeof(GMManager), L, translator, null, null,
			    null, null, null);

		    // The class table has one static entry, UnderlyingSystemType, which matches the count
		    // of 1 here.
		    Utils.BeginClassRegister(typeof(GMManager), L, __CreateInstance, 1, 0, 0);
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(GMManager));
			
		    Utils.EndClassRegister(typeof(GMManager), L, translator);
        }
        
        /// <summary>
        /// Runs when Lua calls the class table. A stack depth of exactly 1 means no constructor
        /// arguments were given. Any extra arguments fall through to the "invalid arguments" error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    GMManager gen_ret = new GMManager();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                // luaL_error raises a Lua error carrying the full exception text, so a C# failure
                // surfaces on the script side instead of crossing the native boundary.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GMManager constructor!");
            
        }
        
        /// <summary>
        /// All the method wrappers below return 0, so Lua gets no value back. Any result must
        /// arrive through the OnGMCallBack passed as the third argument.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetUnreadStatus(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    UnityEngine.MonoBehaviour _monoBehaviour = (UnityEngine.MonoBehaviour)translator.GetObject(L, 2, typeof(UnityEngine.MonoBehaviour));
                    OnGMCallBack _onResult = translator.GetDelegate<OnGMCallBack>(L, 3);
                    
                    gen_to_be_invoked.GetUnreadStatus( _monoBehaviour, _onResult );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// This has two overloads, chosen by stack depth and argument types. The 4-argument form is
        /// tested first.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetUnreadData(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
            
            
            int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
            
            try {
                // Four arguments qualify only when the fourth is a real Lua boolean. A number or
                // nil there does not match this branch. Because the next branch requires exactly 3
                // arguments, the call then ends in the "invalid arguments" error.
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.MonoBehaviour>(L, 2)&& translator.Assignable<OnGMCallBack>(L, 3)&& XLua.LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TBOOLEAN)
                {
                    UnityEngine.MonoBehaviour _monoBehaviour = (UnityEngine.MonoBehaviour)translator.GetObject(L, 2, typeof(UnityEngine.MonoBehaviour));
                    OnGMCallBack _onResult = translator.GetDelegate<OnGMCallBack>(L, 3);
                    bool _isUpdate = XLua.LuaDLL.Lua.lua_toboolean(L, 4);
                    
                    gen_to_be_invoked.GetUnreadData( _monoBehaviour, _onResult, _isUpdate );
                    
                    
                    
                    return 0;
                }
                // Three arguments means the isUpdate flag is left to GMManager's own default.
                if(gen_param_count == 3&& translator.Assignable<UnityEngine.MonoBehaviour>(L, 2)&& translator.Assignable<OnGMCallBack>(L, 3))
                {
                    UnityEngine.MonoBehaviour _monoBehaviour = (UnityEngine.MonoBehaviour)translator.GetObject(L, 2, typeof(UnityEngine.MonoBehaviour));
                    OnGMCallBack _onResult = translator.GetDelegate<OnGMCallBack>(L, 3);
                    
                    gen_to_be_invoked.GetUnreadData( _monoBehaviour, _onResult );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // This error is reached only when neither overload matches, for example with 2
            // arguments or 5.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GMManager.GetUnreadData!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UpdateReplyRead(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    UnityEngine.MonoBehaviour _monoBehaviour = (UnityEngine.MonoBehaviour)translator.GetObject(L, 2, typeof(UnityEngine.MonoBehaviour));
                    OnGMCallBack _onResult = translator.GetDelegate<OnGMCallBack>(L, 3);
                    // Reads the reply id as an integer from slot 4.
                    int _replyId = XLua.LuaDLL.Lua.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.UpdateReplyRead( _monoBehaviour, _onResult, _replyId );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_ReplyQuality(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    UnityEngine.MonoBehaviour _monoBehaviour = (UnityEngine.MonoBehaviour)translator.GetObject(L, 2, typeof(UnityEngine.MonoBehaviour));
                    OnGMCallBack _onResult = translator.GetDelegate<OnGMCallBack>(L, 3);
                    // Both the id and the rating are read as integers, from slots 4 and 5 in that
                    // order.
                    int _replyId = XLua.LuaDLL.Lua.xlua_tointeger(L, 4);
                    int _quality = XLua.LuaDLL.Lua.xlua_tointeger(L, 5);
                    
                    gen_to_be_invoked.ReplyQuality( _monoBehaviour, _onResult, _replyId, _quality );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SubmitImage(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    UnityEngine.MonoBehaviour _monoBehaviour = (UnityEngine.MonoBehaviour)translator.GetObject(L, 2, typeof(UnityEngine.MonoBehaviour));
                    OnGMCallBack _onResult = translator.GetDelegate<OnGMCallBack>(L, 3);
                    // lua_tostring also accepts a Lua number and returns its string form.
                    string _url = XLua.LuaDLL.Lua.lua_tostring(L, 4);
                    
                    gen_to_be_invoked.SubmitImage( _monoBehaviour, _onResult, _url );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SubmitRecord(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    UnityEngine.MonoBehaviour _monoBehaviour = (UnityEngine.MonoBehaviour)translator.GetObject(L, 2, typeof(UnityEngine.MonoBehaviour));
                    OnGMCallBack _onResult = translator.GetDelegate<OnGMCallBack>(L, 3);
                    // The four strings are taken by position, slots 4 to 7. Scripts must pass them
                    // in the order contentId, title, url, desc.
                    string _contentId = XLua.LuaDLL.Lua.lua_tostring(L, 4);
                    string _title = XLua.LuaDLL.Lua.lua_tostring(L, 5);
                    string _url = XLua.LuaDLL.Lua.lua_tostring(L, 6);
                    string _desc = XLua.LuaDLL.Lua.lua_tostring(L, 7);
                    
                    gen_to_be_invoked.SubmitRecord( _monoBehaviour, _onResult, _contentId, _title, _url, _desc );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetType(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    UnityEngine.MonoBehaviour _monoBehaviour = (UnityEngine.MonoBehaviour)translator.GetObject(L, 2, typeof(UnityEngine.MonoBehaviour));
                    OnGMCallBack _onResult = translator.GetDelegate<OnGMCallBack>(L, 3);
                    
                    gen_to_be_invoked.GetType( _monoBehaviour, _onResult );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetRecordHitory(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    UnityEngine.MonoBehaviour _monoBehaviour = (UnityEngine.MonoBehaviour)translator.GetObject(L, 2, typeof(UnityEngine.MonoBehaviour));
                    OnGMCallBack _onResult = translator.GetDelegate<OnGMCallBack>(L, 3);
                    // The order is amount, then lastTime. Both are integers, so a fractional Lua
                    // value cannot be passed through unchanged.
                    int _amount = XLua.LuaDLL.Lua.xlua_tointeger(L, 4);
                    int _lastTime = XLua.LuaDLL.Lua.xlua_tointeger(L, 5);
                    
                    gen_to_be_invoked.GetRecordHitory( _monoBehaviour, _onResult, _amount, _lastTime );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Overloaded like GetUnreadData, with the 4-argument form checked first.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetUserRecords(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
            
            
            int gen_param_count = XLua.LuaDLL.Lua.lua_gettop(L);
            
            
            try {
                // The fourth argument must be a Lua number. Any other type there ends in the
                // "invalid arguments" error rather than falling back to the 3-argument call.
                if(gen_param_count == 4&& translator.Assignable<UnityEngine.MonoBehaviour>(L, 2)&& translator.Assignable<OnGMCallBack>(L, 3)&& XLua.LuaDLL.Lua.lua_type(L, 4) == LuaTypes.LUA_TNUMBER)
                {
                    UnityEngine.MonoBehaviour _monoBehaviour = (UnityEngine.MonoBehaviour)translator.GetObject(L, 2, typeof(UnityEngine.MonoBehaviour));
                    OnGMCallBack _onResult = translator.GetDelegate<OnGMCallBack>(L, 3);
                    // _isOver is an int, not a bool. Scripts pass a number such as 0 or 1.
                    int _isOver = XLua.LuaDLL.Lua.xlua_tointeger(L, 4);
                    
                    gen_to_be_invoked.GetUserRecords( _monoBehaviour, _onResult, _isOver );
                    
                    
                    
                    return 0;
                }
                if(gen_param_count == 3&& translator.Assignable<UnityEngine.MonoBehaviour>(L, 2)&& translator.Assignable<OnGMCallBack>(L, 3))
                {
                    UnityEngine.MonoBehaviour _monoBehaviour = (UnityEngine.MonoBehaviour)translator.GetObject(L, 2, typeof(UnityEngine.MonoBehaviour));
                    OnGMCallBack _onResult = translator.GetDelegate<OnGMCallBack>(L, 3);
                    
                    gen_to_be_invoked.GetUserRecords( _monoBehaviour, _onResult );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // This error is reached only when neither the 3- nor the 4-argument form matches.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GMManager.GetUserRecords!");
            
        }
        
        /// <summary>
        /// Unlike the other methods, this takes no MonoBehaviour and returns 1. It pushes the
        /// IEnumerator to Lua instead of starting it here.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_WWWPostAndGet(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    // Here the URL is slot 2 and the form is slot 3, because there is no
                    // MonoBehaviour argument ahead of them.
                    string _url = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                    UnityEngine.WWWForm _form = (UnityEngine.WWWForm)translator.GetObject(L, 3, typeof(UnityEngine.WWWForm));
                    OnStringChange _onChange = translator.GetDelegate<OnStringChange>(L, 4);
                    
                        // Creating the enumerator does not start the request. The caller has to
                        // run the returned IEnumerator, for example as a coroutine, before
                        // onChange can fire.
                        IEnumerator gen_ret = gen_to_be_invoked.WWWPostAndGet( _url, _form, _onChange );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Pushes the current flag value as a Lua boolean. The value is not refreshed by this read.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_isUnRead(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
                    XLua.LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.isUnRead);
            } catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Pushes lastTime as a Lua string.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_lastTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
                    XLua.LuaDLL.Lua.lua_pushstring(L, gen_to_be_invoked.lastTime);
            } catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Slot 1 is the instance and slot 2 is the assigned value. A Lua number assigned here is
        /// stored as its string form, for example 1700 becomes "1700".
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_lastTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                GMManager gen_to_be_invoked = (GMManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.lastTime = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
	}
}
