/*
 * Makes the BELROREN.SOCIAL_ROOM_POS enum reachable from Lua through xLua. __Register takes a Lua
 * state and fetches that state's ObjectTranslator. It registers an empty instance side, then fills
 * the class table with all thirty named values, the System.Type and the __CastFrom function.
 * __CastFrom reads argument 1 and, depending on its Lua type, either casts a number or matches a
 * member name. It pushes the resulting enum value and returns one result, and any other input
 * raises a Lua error.
 */
using System;
using XLua;
using XLua.LuaDLL;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;


namespace XLua.CSObjectWrap
{
    public class CWSOCIAL_ROOM_POSWrap 
    {
        private static LuaCSFunction castFromFunction = null;
	
        /// <summary>
        /// Instances hold no state; everything Lua sees is set up by the static __Register.
        /// </summary>
        public CWSOCIAL_ROOM_POSWrap()
        {
        }
	
	
        public static void __Register(RealStatePtr L)
        {
			// Looks up the translator bound to L; it is passed to every registration call below
			// that stores a C# value in a Lua table.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The four zero counts give the instance side no methods, getters, setters or
			// metamethods, so an enum value in Lua carries no callable members of its own.
			Utils.BeginObjectRegister(typeof(BELROREN.SOCIAL_ROOM_POS), L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(typeof(BELROREN.SOCIAL_ROOM_POS), L, translator, null, null, null, null, null);

		    // The 32 is the class-field count: the 30 enum values on the lines below plus
		    // UnderlyingSystemType and __CastFrom. Adding an enum member means adding a
		    // RegisterObject line, a __CastFrom branch and one to this count. The null creator
		    // leaves Lua no constructor.
		    Utils.BeginClassRegister(typeof(BELROREN.SOCIAL_ROOM_POS),L, null, 32, 0, 0);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_NONE", BELROREN.SOCIAL_ROOM_POS.POS_NONE);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_DOLL", BELROREN.SOCIAL_ROOM_POS.POS_DOLL);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HORSE", BELROREN.SOCIAL_ROOM_POS.POS_HORSE);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_CHAIR", BELROREN.SOCIAL_ROOM_POS.POS_CHAIR);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_SWING", BELROREN.SOCIAL_ROOM_POS.POS_SWING);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_DECK", BELROREN.SOCIAL_ROOM_POS.POS_DECK);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_SWIM", BELROREN.SOCIAL_ROOM_POS.POS_SWIM);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_CLAWTOY", BELROREN.SOCIAL_ROOM_POS.POS_CLAWTOY);
		    // Reserved entries are registered the same way as named positions, so Lua code can
		    // read them as fields of the class table just like POS_CHAIR.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_RESERVED1", BELROREN.SOCIAL_ROOM_POS.POS_RESERVED1);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_RESERVED2", BELROREN.SOCIAL_ROOM_POS.POS_RESERVED2);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_RESERVED3", BELROREN.SOCIAL_ROOM_POS.POS_RESERVED3);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_RESERVED4", BELROREN.SOCIAL_ROOM_POS.POS_RESERVED4);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_RESERVED5", BELROREN.SOCIAL_ROOM_POS.POS_RESERVED5);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_RESERVED6", BELROREN.SOCIAL_ROOM_POS.POS_RESERVED6);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_RESERVED7", BELROREN.SOCIAL_ROOM_POS.POS_RESERVED7);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_RESERVED8", BELROREN.SOCIAL_ROOM_POS.POS_RESERVED8);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_RESERVED9", BELROREN.SOCIAL_ROOM_POS.POS_RESERVED9);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_RESERVED10", BELROREN.SOCIAL_ROOM_POS.POS_RESERVED10);
		    // The POS_HOUSE_ group follows the same pattern as the group above: two named
		    // positions, then ten reserved slots.
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HOUSE_BED", BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_BED);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HOUSE_CHAIR", BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_CHAIR);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HOUSE_RESERVED1", BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED1);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HOUSE_RESERVED2", BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED2);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HOUSE_RESERVED3", BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED3);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HOUSE_RESERVED4", BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED4);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HOUSE_RESERVED5", BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED5);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HOUSE_RESERVED6", BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED6);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HOUSE_RESERVED7", BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED7);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HOUSE_RESERVED8", BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED8);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HOUSE_RESERVED9", BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED9);
		    Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POS_HOUSE_RESERVED10", BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED10);
		    
            // Gives Lua code the System.Type object for the enum, stored as an ordinary class
            // field next to the values.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.SOCIAL_ROOM_POS));
		    // Stored under this name in the class table, so Lua can convert a raw number or a name
		    // string into this enum type.
		    Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Closes the class registration opened by BeginClassRegister; the field writes in
            // between go into the table set up there.
            Utils.EndClassRegister(typeof(BELROREN.SOCIAL_ROOM_POS), L, translator);
        }
        
        /// <summary>
        /// The attribute lets this static method be handed to native Lua as a callback, which
        /// ahead-of-time compiled Mono runtimes require.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Only argument 1 is inspected; any further arguments are ignored.
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				// The number is read with xlua_tointeger and cast straight to the enum. C# does
				// not range-check the cast, so a value that matches no member still produces an
				// enum value and is pushed.
				translator.PushCWSOCIAL_ROOM_POS(L, (BELROREN.SOCIAL_ROOM_POS)LuaAPI.xlua_tointeger(L, 1));
			}
			else if(lua_type == LuaTypes.LUA_TSTRING)
			{
				// Names are tested top to bottom and the first match is pushed. For example,
				// "POS_CHAIR" fails the first three tests, matches the fourth and pushes
				// POS_CHAIR.
				if (LuaAPI.xlua_is_eq_str(L, 1, "POS_NONE"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_NONE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_DOLL"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_DOLL);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HORSE"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HORSE);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_CHAIR"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_CHAIR);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_SWING"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_SWING);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_DECK"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_DECK);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_SWIM"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_SWIM);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_CLAWTOY"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_CLAWTOY);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_RESERVED1"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_RESERVED1);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_RESERVED2"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_RESERVED2);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_RESERVED3"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_RESERVED3);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_RESERVED4"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_RESERVED4);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_RESERVED5"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_RESERVED5);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_RESERVED6"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_RESERVED6);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_RESERVED7"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_RESERVED7);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_RESERVED8"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_RESERVED8);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_RESERVED9"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_RESERVED9);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_RESERVED10"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_RESERVED10);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HOUSE_BED"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_BED);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HOUSE_CHAIR"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_CHAIR);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HOUSE_RESERVED1"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED1);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HOUSE_RESERVED2"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED2);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HOUSE_RESERVED3"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED3);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HOUSE_RESERVED4"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED4);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HOUSE_RESERVED5"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED5);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HOUSE_RESERVED6"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED6);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HOUSE_RESERVED7"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED7);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HOUSE_RESERVED8"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED8);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HOUSE_RESERVED9"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED9);
				}
				else if (LuaAPI.xlua_is_eq_str(L, 1, "POS_HOUSE_RESERVED10"))
				{
					translator.PushCWSOCIAL_ROOM_POS(L, BELROREN.SOCIAL_ROOM_POS.POS_HOUSE_RESERVED10);
				}
				else
				{
					return LuaAPI.luaL_error(L, "invalid string for CW.SOCIAL_ROOM_POS!");
				}
			}
			else
			{
				// Types other than number and string, such as nil, boolean or table, raise a Lua
				// error that includes the received type. A missing argument reads as LUA_TNONE and
				// also ends here.
				return LuaAPI.luaL_error(L, "invalid lua type for CW.SOCIAL_ROOM_POS! Expect number or string, got + " + lua_type);
			}
			
			// Reached only after a successful push, so exactly one enum value is returned to Lua.
			return 1;
        }
    }
}
