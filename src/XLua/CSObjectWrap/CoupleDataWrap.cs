/*
 * Exposes the C# CoupleData class to Lua through xLua. __Register fills the instance tables with
 * two method callbacks and a getter and setter for each of eleven fields, then builds a class
 * table whose call runs __CreateInstance. Every callback looks up the ObjectTranslator bound to
 * the Lua state it receives, reads the target object from stack slot 1 and, for setters, the new
 * value from slot 2. A C# exception inside the guarded part of a callback becomes a Lua error
 * whose message starts with "c# exception:". Lua can reach these members only after __Register has
 * run for that state.
 */
using System;
using XLua;
using RealStatePtr = System.IntPtr;
using LuaAPI = XLua.LuaDLL.Lua;


namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static callbacks and no fields, so every per-call value lives on the Lua stack or
    /// in the translator found for that stack.
    /// </summary>
    public class CoupleDataWrap
    {
		
		/// <summary>
		/// Registration runs in two ordered, paired halves. BeginObjectRegister to
		/// EndObjectRegister builds the per-instance tables, and BeginClassRegister to
		/// EndClassRegister builds the class table. Each RegisterFunc in between writes to the
		/// table chosen by its index constant: METHOD_IDX, GETTER_IDX, SETTER_IDX or CLS_IDX.
		/// </summary>
		public static void __Register(IntPtr L)
		{
            // The translator is looked up from L on each call rather than kept in a field, so
            // these callbacks serve whichever Lua state invokes them.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            #warning CODE GENARTER METHODS COUNT IS BE CAUTION!
            // The arguments 0, 2, 11 and 11 are the metamethod, method, getter and setter counts,
            // and they match the RegisterFunc calls below. Change them together with those calls
            // when a member is added or removed.
            Utils.BeginObjectRegister(typeof(CoupleData), L, translator, 0, 2, 11, 11, -1);
            
			
			// Lua calls these methods as obj:GetDurationDay() and obj:GetMarryDay(). The colon
			// syntax passes obj as stack slot 1, which the callbacks read as the target.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDurationDay", _m_GetDurationDay);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMarryDay", _m_GetMarryDay);
			
			
			
			
			
			// Each field appears here for reads such as obj.m_ID and again in the setter block for
			// writes such as obj.m_ID = v. A name registered in only one block supports only that
			// direction of access.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ID", _g_get_m_ID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Type", _g_get_m_Type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_StartTime", _g_get_m_StartTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Intinacy", _g_get_m_Intinacy);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Name", _g_get_m_Name);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Manifesto", _g_get_m_Manifesto);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_RingID", _g_get_m_RingID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Male", _g_get_m_Male);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_Female", _g_get_m_Female);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_MarryTime", _g_get_m_MarryTime);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "m_ItemList", _g_get_m_ItemList);
            
			// These names must match the getter names exactly, odd spellings included, because Lua
			// scripts use the same key for reading and writing.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ID", _s_set_m_ID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Type", _s_set_m_Type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_StartTime", _s_set_m_StartTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Intinacy", _s_set_m_Intinacy);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Name", _s_set_m_Name);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Manifesto", _s_set_m_Manifesto);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_RingID", _s_set_m_RingID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Male", _s_set_m_Male);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_Female", _s_set_m_Female);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_MarryTime", _s_set_m_MarryTime);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "m_ItemList", _s_set_m_ItemList);
            
            // Closes the per-instance registration. The null arguments supply no extra handlers
            // for this type.
            Utils.EndObjectRegister(typeof(CoupleData), L, translator, null, null,
                null, null, null);

            // __CreateInstance becomes the constructor of the class table. The 1 counts the single
            // class field registered next, and the two zeros are the static getter and setter
            // counts, since no static members are exposed.
            Utils.BeginClassRegister(typeof(CoupleData), L, __CreateInstance, 1, 0, 0);
			// Lets Lua read the System.Type itself as CoupleData.UnderlyingSystemType.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(CoupleData));
			
			
            Utils.EndClassRegister(typeof(CoupleData), L, translator);
		}

        
        /// <summary>
        /// Builds a new CoupleData for a Lua constructor call and pushes it. Returning 1 hands Lua
        /// that one object as the result.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
			try {
                // When Lua calls CoupleData() with no arguments, the only thing on the stack is
                // the class table, so the top is 1. A call such as CoupleData(5) gives a top of 2,
                // skips this branch and reaches the invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    
                    CoupleData gen_ret = new CoupleData();
                    // Push gives the new object to the translator, so later method and field
                    // callbacks can get it back from slot 1 through FastGetCSObj.
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
			} 
			catch(Exception gen_e) 
			{
				// An exception from the CoupleData constructor or from Push reaches Lua as an
				// error containing "c# exception:" followed by the exception text.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            // This line is reached only when the argument count did not match, because the
            // matching branch always returns.
            return LuaAPI.luaL_error(L, "invalid arguments to CoupleData constructor!");
        }
        
        
        
        /// <summary>
        /// Calls GetDurationDay on the instance in slot 1 and pushes its int result as a Lua
        /// integer.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDurationDay(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The instance is fetched before the try block, so the catch covers only the call and
            // the push below.
            CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                        int gen_ret = gen_to_be_invoked.GetDurationDay(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    // Returning 1 tells Lua that exactly one value, the pushed integer, is the
                    // result.
                    return 1;
                }
                
            } 
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Follows the same steps as _m_GetDurationDay, but calls GetMarryDay.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMarryDay(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // As in _m_GetDurationDay, this fetch sits outside the try block.
            CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
            
            
            try {
                
                {
                    
                        int gen_ret = gen_to_be_invoked.GetMarryDay(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } 
            catch(Exception gen_e) 
            {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Getter for m_ID: it reads the instance from slot 1, pushes the field and returns 1. The
        /// getters below have the same shape and differ only in the push call chosen for each
        /// field's type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_ID(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                // This unsigned push pairs with xlua_touint in _s_set_m_ID, so a value written and
                // read back through Lua passes through the same unsigned conversion. m_RingID,
                // m_Male and m_Female use the same pair.
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.m_ID);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_Type(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                // m_Type goes through the translator's dedicated PushCoupleType. Its setter reads
                // the value back with the matching out overload of translator.Get.
                translator.PushCoupleType(L, gen_to_be_invoked.m_Type);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_StartTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                // m_StartTime, m_Intinacy and m_MarryTime go out through xlua_pushinteger and come
                // back through xlua_tointeger in their setters.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.m_StartTime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_Intinacy(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.m_Intinacy);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_Name(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                // Strings leave through lua_pushstring here and return through lua_tostring in the
                // setter. m_Manifesto uses the same pair.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.m_Name);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_Manifesto(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.m_Manifesto);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_RingID(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.m_RingID);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_Male(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.m_Male);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_Female(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushuint(L, gen_to_be_invoked.m_Female);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_MarryTime(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.m_MarryTime);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_m_ItemList(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                // Unlike the scalar fields, the int[] goes through the general translator.Push.
                // Its setter reads it back with translator.GetObject and typeof(int[]).
                translator.Push(L, gen_to_be_invoked.m_ItemList);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Setter for m_ID: it reads the instance from slot 1 and the new value from slot 2, then
        /// assigns the field. The setters below share this shape.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_ID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_ID = LuaAPI.xlua_touint(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Returning 0 tells Lua the assignment produces no values.
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_Type(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                // gen_value is filled from slot 2 first and assigned afterwards, so m_Type is
                // written only after Get returns.
                CoupleType gen_value;translator.Get(L, 2, out gen_value);
                gen_to_be_invoked.m_Type = gen_value;
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_StartTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                // xlua_tointeger reads slot 2 into the int field. m_Intinacy and m_MarryTime are
                // set the same way.
                gen_to_be_invoked.m_StartTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_Intinacy(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_Intinacy = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_Name(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                // lua_tostring converts slot 2 for the assignment. _s_set_m_Manifesto does the
                // same for its field.
                gen_to_be_invoked.m_Name = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_Manifesto(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_Manifesto = LuaAPI.lua_tostring(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_RingID(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                // Uses the same unsigned read as _s_set_m_ID, and so do m_Male and m_Female below.
                gen_to_be_invoked.m_RingID = LuaAPI.xlua_touint(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_Male(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_Male = LuaAPI.xlua_touint(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_Female(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_Female = LuaAPI.xlua_touint(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_MarryTime(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.m_MarryTime = LuaAPI.xlua_tointeger(L, 2);
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_m_ItemList(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                CoupleData gen_to_be_invoked = (CoupleData)translator.FastGetCSObj(L, 1);
                // GetObject converts slot 2 to the requested int[] type, and the cast gives the
                // field that type. The field then refers to the returned array in place of the old
                // one.
                gen_to_be_invoked.m_ItemList = (int[])translator.GetObject(L, 2, typeof(int[]));
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        
        
    }
}
