/*
 * Exposes SoundEffect to Lua through xLua. __Register builds the instance metatable with getters
 * and setters for soundID, type and playSound, then registers the class table, whose constructor
 * is __CreateInstance. Each accessor is a static callback that finds the ObjectTranslator for the
 * calling Lua state and reads the target object from stack slot 1. It then either pushes the
 * field's value or writes the value from slot 2 into the field. A C# exception raised inside any
 * callback is turned into a Lua error instead of escaping into the native caller.
 */
namespace XLua.CSObjectWrap
{
    using System;
	using XLua;

    public class SoundEffectWrap
    {
        public static void __Register(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type type = typeof(SoundEffect);
			// The last two counts, 3 and 3, equal the number of getters and setters registered
			// just below, so they must change together when a field is added or removed.
			Utils.BeginObjectRegister(type, L, translator, 0, 0, 3, 3);
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "soundID", _g_get_soundID);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "type", _g_get_type);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "playSound", _g_get_playSound);
            
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "soundID", _s_set_soundID);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "type", _s_set_type);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "playSound", _s_set_playSound);
            
			// The type exposes no methods, events or extra metamethods, so every handler slot
			// passed here is null.
			Utils.EndObjectRegister(type, L, translator, null, null,
			    null, null, null);

		    // __CreateInstance becomes the callable constructor, and the count of 1 matches the
		    // single class-level entry, UnderlyingSystemType, registered next.
		    Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
			
			
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SoundEffect));
			Utils.EndClassRegister(type, L, translator);
        }

        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    // A stack height of exactly one means only the class table that Lua passes for the
			    // call is present and no arguments were given. Any other count skips creation and
			    // falls through to the invalid-arguments error.
			    if(LuaDLL.Lua.lua_gettop(L) == 1)
			    {
				    SoundEffect gen_ret = new SoundEffect();
				    translator.Push(L, gen_ret);
                    return 1;
			    }
			
			} catch(Exception gen_e) {
				// Concatenation uses the exception's ToString, so the Lua error text carries the
				// C# exception type, message and stack trace.
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to SoundEffect constructor!");
        }
        
		
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_soundID(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    
			        // Slot 1 holds the Lua-side object. If it is not a SoundEffect, the cast
			        // throws, and the catch reports that as a Lua error.
			        SoundEffect gen_to_be_invoked = (SoundEffect)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.xlua_pushuint(L, gen_to_be_invoked.soundID);
			    
            } catch(Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            } 
            // Returning 1 tells Lua that one value was pushed as the result of the property read.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_type(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    
			        SoundEffect gen_to_be_invoked = (SoundEffect)translator.FastGetCSObj(L, 1);
                    // The enum goes through the translator's dedicated SoundEffectType pusher
                    // rather than the generic Push.
                    translator.PushSoundEffectType(L, gen_to_be_invoked.type);
			    
            } catch(Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_playSound(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			    
			        SoundEffect gen_to_be_invoked = (SoundEffect)translator.FastGetCSObj(L, 1);
                    LuaDLL.Lua.lua_pushboolean(L, gen_to_be_invoked.playSound);
			    
            } catch(Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_soundID(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundEffect gen_to_be_invoked = (SoundEffect)translator.FastGetCSObj(L, 1);
                    // Slot 2 holds the assigned value. Setters push nothing, which is why they
                    // return 0.
                    gen_to_be_invoked.soundID = LuaDLL.Lua.xlua_touint(L, 2);
            	    
            } catch(Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_type(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundEffect gen_to_be_invoked = (SoundEffect)translator.FastGetCSObj(L, 1);
                    // Get fills gen_value from slot 2 using the SoundEffectType conversion. An
                    // unconvertible value throws and is reported by the catch.
                    SoundEffectType gen_value;translator.Get(L, 2, out gen_value);
				    gen_to_be_invoked.type = gen_value;
            	    
            } catch(Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_playSound(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			        SoundEffect gen_to_be_invoked = (SoundEffect)translator.FastGetCSObj(L, 1);
                    // Lua truthiness applies here: nil and false store false, and any other value,
                    // including 0, stores true.
                    gen_to_be_invoked.playSound = LuaDLL.Lua.lua_toboolean(L, 2);
            	    
            } catch(Exception gen_e) {
				return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
		
		
		
		
    }
}
