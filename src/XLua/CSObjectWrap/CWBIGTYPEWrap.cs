/*
 * Exposes the BIGTYPE enum to Lua scripts through xLua. __Register runs for a given Lua state. It
 * first registers the type's instance side with no methods or properties, then fills a class table
 * with 63 named constants, the enum's System.Type under UnderlyingSystemType, and a __CastFrom
 * function. __CastFrom converts from Lua back to C#: it takes a number or a constant's name as its
 * first argument, pushes the matching BIGTYPE value, and raises a Lua error for anything else.
 * Both methods look up the ObjectTranslator bound to the state pointer they receive instead of
 * keeping one in a field.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using Utils = XLua.Utils;

    /// <summary>
    /// All the work happens in static methods keyed by the Lua state pointer L, so the same code
    /// serves any Lua state that registers the type.
    /// </summary>
    public class CWBIGTYPEWrap 
    {
        
        
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public CWBIGTYPEWrap()
        {
        }
        
        /// <summary>
        /// L must be a live Lua state that already has an ObjectTranslator in ObjectTranslatorPool.
        /// The instance registration is opened and closed before the class registration opens,
        /// because each Begin/End pair builds its own tables on the Lua stack.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // The translator comes from the pool by state pointer, the same way __CastFrom gets
            // it, so registration and conversion use the same translator for L.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero method, getter and setter counts, together with the null arrays in the
            // matching EndObjectRegister call, mean this wrap gives BIGTYPE values in Lua no
            // members. The pair still runs in full, so the registration opened here is closed
            // before the class table is built.
            Utils.BeginObjectRegister(typeof(BELROREN.BIGTYPE), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(BELROREN.BIGTYPE), L, translator, null, null, null, null, null);

		    // The field count 65 equals the entries written before EndClassRegister: 63 constants,
		    // plus UnderlyingSystemType, plus __CastFrom, so 63 + 1 + 1 = 65. The null creator
		    // means this wrap gives Lua no constructor for BIGTYPE, and the two zeros mean no
		    // static getters or setters.
		    Utils.BeginClassRegister(typeof(BELROREN.BIGTYPE), L, null, 65, 0, 0);
            // Each constant is stored on the class table under its C# name, so Lua reads it as a
            // plain field. Every name in this list has a branch, in the same order, in
            // __CastFrom's string chain. A constant added here also needs a branch there and a
            // matching change to the field count.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_AVATAR", BELROREN.BIGTYPE.BIGTYPE_AVATAR);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_ITEM", BELROREN.BIGTYPE.BIGTYPE_ITEM);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_BOX", BELROREN.BIGTYPE.BIGTYPE_BOX);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_PET", BELROREN.BIGTYPE.BIGTYPE_PET);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_LIWU", BELROREN.BIGTYPE.BIGTYPE_LIWU);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_ALL", BELROREN.BIGTYPE.BIGTYPE_ALL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_MCASH", BELROREN.BIGTYPE.BIGTYPE_MCASH);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_GCASH", BELROREN.BIGTYPE.BIGTYPE_GCASH);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_EXP", BELROREN.BIGTYPE.BIGTYPE_EXP);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_POPULAR", BELROREN.BIGTYPE.BIGTYPE_POPULAR);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_AGAIN", BELROREN.BIGTYPE.BIGTYPE_AGAIN);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_REDHEART", BELROREN.BIGTYPE.BIGTYPE_REDHEART);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_FRAG", BELROREN.BIGTYPE.BIGTYPE_FRAG);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_QICHONG", BELROREN.BIGTYPE.BIGTYPE_QICHONG);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_CONTRIBUTE", BELROREN.BIGTYPE.BIGTYPE_CONTRIBUTE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_AVPET", BELROREN.BIGTYPE.BIGTYPE_AVPET);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_VIPEXP", BELROREN.BIGTYPE.BIGTYPE_VIPEXP);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_CONTRIBUTE_GUILD", BELROREN.BIGTYPE.BIGTYPE_CONTRIBUTE_GUILD);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_WCASH", BELROREN.BIGTYPE.BIGTYPE_WCASH);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RANDOM", BELROREN.BIGTYPE.BIGTYPE_RANDOM);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_WAWA", BELROREN.BIGTYPE.BIGTYPE_WAWA);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_BABY", BELROREN.BIGTYPE.BIGTYPE_BABY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_BABY_EVOL_ITEM", BELROREN.BIGTYPE.BIGTYPE_BABY_EVOL_ITEM);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_BABY_AVATAR", BELROREN.BIGTYPE.BIGTYPE_BABY_AVATAR);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_EFFECT", BELROREN.BIGTYPE.BIGTYPE_EFFECT);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_LOTTERY", BELROREN.BIGTYPE.BIGTYPE_LOTTERY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_FLOWER", BELROREN.BIGTYPE.BIGTYPE_FLOWER);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_FCASH", BELROREN.BIGTYPE.BIGTYPE_FCASH);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_GUARD1", BELROREN.BIGTYPE.BIGTYPE_GUARD1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_GUARD2", BELROREN.BIGTYPE.BIGTYPE_GUARD2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_FENCE", BELROREN.BIGTYPE.BIGTYPE_FENCE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_TITLE", BELROREN.BIGTYPE.BIGTYPE_TITLE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_ZIXUANLIBAO", BELROREN.BIGTYPE.BIGTYPE_ZIXUANLIBAO);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_KUAFUPIC", BELROREN.BIGTYPE.BIGTYPE_KUAFUPIC);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_MUSICCAL_POINT", BELROREN.BIGTYPE.BIGTYPE_MUSICCAL_POINT);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_ACTIVITY_ITEM", BELROREN.BIGTYPE.BIGTYPE_ACTIVITY_ITEM);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED12", BELROREN.BIGTYPE.BIGTYPE_RESERVED12);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED13", BELROREN.BIGTYPE.BIGTYPE_RESERVED13);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED14", BELROREN.BIGTYPE.BIGTYPE_RESERVED14);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED15", BELROREN.BIGTYPE.BIGTYPE_RESERVED15);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED16", BELROREN.BIGTYPE.BIGTYPE_RESERVED16);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED17", BELROREN.BIGTYPE.BIGTYPE_RESERVED17);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED18", BELROREN.BIGTYPE.BIGTYPE_RESERVED18);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED19", BELROREN.BIGTYPE.BIGTYPE_RESERVED19);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED20", BELROREN.BIGTYPE.BIGTYPE_RESERVED20);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED21", BELROREN.BIGTYPE.BIGTYPE_RESERVED21);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED22", BELROREN.BIGTYPE.BIGTYPE_RESERVED22);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED23", BELROREN.BIGTYPE.BIGTYPE_RESERVED23);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED24", BELROREN.BIGTYPE.BIGTYPE_RESERVED24);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED25", BELROREN.BIGTYPE.BIGTYPE_RESERVED25);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED26", BELROREN.BIGTYPE.BIGTYPE_RESERVED26);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED27", BELROREN.BIGTYPE.BIGTYPE_RESERVED27);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED28", BELROREN.BIGTYPE.BIGTYPE_RESERVED28);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED29", BELROREN.BIGTYPE.BIGTYPE_RESERVED29);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED30", BELROREN.BIGTYPE.BIGTYPE_RESERVED30);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED31", BELROREN.BIGTYPE.BIGTYPE_RESERVED31);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED32", BELROREN.BIGTYPE.BIGTYPE_RESERVED32);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED33", BELROREN.BIGTYPE.BIGTYPE_RESERVED33);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED34", BELROREN.BIGTYPE.BIGTYPE_RESERVED34);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED35", BELROREN.BIGTYPE.BIGTYPE_RESERVED35);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_RESERVED36", BELROREN.BIGTYPE.BIGTYPE_RESERVED36);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_BABYEXP", BELROREN.BIGTYPE.BIGTYPE_BABYEXP);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BIGTYPE_DEFAULT", BELROREN.BIGTYPE.BIGTYPE_DEFAULT);
            // Unlike the entries above, this stores the System.Type object itself rather than an
            // enum value, so Lua code can reach the enum's Type from the same table as the
            // constants.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.BIGTYPE));
			// Places the conversion function on the class table, so scripts call it as a field of
			// the same table that holds the constants.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
			
			// Closes the class registration. The RegisterObject and RegisterFunc calls above write
			// through Utils.CLS_IDX, a stack slot that only refers to this class table between
			// BeginClassRegister and this call, so new entries must stay inside that span.
			Utils.EndClassRegister(typeof(BELROREN.BIGTYPE), L, translator);
        }

        /// <summary>
        /// The attribute lets ahead-of-time compiled Mono and IL2CPP builds hand this static method
        /// to Lua as a lua_CSFunction called from native code. It reads one argument at stack index
        /// 1. It either pushes exactly one BIGTYPE value and returns 1, or raises a Lua error.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the Lua type tag chooses the branch. The number 3 takes the numeric path. The
            // string "3" is LUA_TSTRING, goes down the name chain, matches no constant and ends in
            // the string error.
            LuaTypes lua_type = XLua.LuaDLL.Lua.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast straight to BIGTYPE without checking it against the named
                // constants. As C# allows for enums, a number that names no constant still gives a
                // BIGTYPE holding that number.
                translator.PushCWBIGTYPE(L, (BELROREN.BIGTYPE)XLua.LuaDLL.Lua.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
				// Names are tested one at a time in registration order, and the first exact match
				// pushes its value. Tracing "BIGTYPE_ITEM": it fails this first test, passes the
				// next one, and BIGTYPE.BIGTYPE_ITEM is pushed.
				if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_AVATAR"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_AVATAR);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_ITEM"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_ITEM);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_BOX"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_BOX);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_PET"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_PET);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_LIWU"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_LIWU);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_ALL"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_ALL);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_MCASH"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_MCASH);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_GCASH"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_GCASH);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_EXP"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_EXP);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_POPULAR"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_POPULAR);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_AGAIN"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_AGAIN);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_REDHEART"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_REDHEART);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_FRAG"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_FRAG);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_QICHONG"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_QICHONG);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_CONTRIBUTE"))
				{
					// The comparison covers the whole string, so "BIGTYPE_CONTRIBUTE_GUILD" fails
					// this earlier test for the shorter name and reaches its own branch further
					// down.
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_CONTRIBUTE);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_AVPET"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_AVPET);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_VIPEXP"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_VIPEXP);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_CONTRIBUTE_GUILD"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_CONTRIBUTE_GUILD);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_WCASH"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_WCASH);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RANDOM"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RANDOM);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_WAWA"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_WAWA);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_BABY"))
				{
					// This line is reached only for the exact string "BIGTYPE_BABY".
					// "BIGTYPE_BABY_EVOL_ITEM" and "BIGTYPE_BABY_AVATAR" start with the same text
					// but fail this test and fall through to their own branches below, so the
					// order of these prefix-sharing tests does not change the result.
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_BABY);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_BABY_EVOL_ITEM"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_BABY_EVOL_ITEM);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_BABY_AVATAR"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_BABY_AVATAR);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_EFFECT"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_EFFECT);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_LOTTERY"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_LOTTERY);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_FLOWER"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_FLOWER);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_FCASH"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_FCASH);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_GUARD1"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_GUARD1);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_GUARD2"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_GUARD2);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_FENCE"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_FENCE);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_TITLE"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_TITLE);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_ZIXUANLIBAO"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_ZIXUANLIBAO);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_KUAFUPIC"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_KUAFUPIC);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_MUSICCAL_POINT"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_MUSICCAL_POINT);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_ACTIVITY_ITEM"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_ACTIVITY_ITEM);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED12"))
				{
					// From here on the names differ only by their numeric suffix. Each still needs
					// its own exact branch, because nothing parses the digits out of the string.
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED12);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED13"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED13);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED14"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED14);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED15"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED15);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED16"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED16);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED17"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED17);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED18"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED18);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED19"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED19);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED20"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED20);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED21"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED21);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED22"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED22);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED23"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED23);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED24"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED24);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED25"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED25);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED26"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED26);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED27"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED27);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED28"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED28);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED29"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED29);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED30"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED30);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED31"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED31);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED32"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED32);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED33"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED33);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED34"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED34);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED35"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED35);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_RESERVED36"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_RESERVED36);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_BABYEXP"))
				{
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_BABYEXP);
				}
				else if (XLua.LuaDLL.Lua.xlua_is_eq_str(L, 1, "BIGTYPE_DEFAULT"))
				{
					// This is the last of the 63 name tests, so "BIGTYPE_DEFAULT" is compared
					// against every earlier name before its value is pushed.
					translator.PushCWBIGTYPE(L, BELROREN.BIGTYPE.BIGTYPE_DEFAULT);
				}
				else
				{
					// Any other string ends here with a Lua error. That includes a name differing
					// only in letter case or by surrounding spaces, since the match is exact and
					// the input is neither trimmed nor changed in case.
					return XLua.LuaDLL.Lua.luaL_error(L, "invalid string for CW.BIGTYPE!");
				}

            }
            else
            {
                // Every other Lua type, such as nil, boolean, table or userdata, raises this
                // error. Concatenating the LuaTypes value into the message uses the enum's
                // ToString, so a table argument gives a message ending in LUA_TTABLE.
                return XLua.LuaDLL.Lua.luaL_error(L, "invalid lua type for CW.BIGTYPE! Expect number or string, got + " + lua_type);
            }
            

            // The single result is the BIGTYPE value pushed by the matching branch. Both error
            // paths return before this line, so it runs only after a successful push.
            return 1;
        }
    }
}
