/*
 * Exposes PacketBaseInfo to Lua through XLua. __Register binds a getter for each field, a setter
 * for each field except the two lists, and a class table whose constructor is __CreateInstance.
 * Each accessor is a static callback: it looks up the ObjectTranslator for the Lua state, takes
 * the target object from stack slot 1 through Self, and then either pushes the field value and
 * returns 1, or writes the value in slot 2 into the field and returns 0. Each accessor catches C#
 * exceptions and turns them into Lua errors through Fail, so no exception unwinds back into native
 * Lua code.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Holds only static members and no fields. Each callback rebuilds what it needs from the Lua
    /// state pointer it receives.
    /// </summary>
    public class CWPacketBaseInfoWrap
    {
        /// <summary>
        /// Registration runs in two bracketed phases that must stay in order: object members go
        /// between BeginObjectRegister and EndObjectRegister, then class members go between
        /// BeginClassRegister and EndClassRegister. Each name string is the key Lua code uses, so
        /// for example obj.nick reaches _g_get_nick.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Each Lua state has its own translator in the pool. Looking it up from L ties every
            // registration below to that state.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(BELROREN.PacketBaseInfo);
            // The last two counts are the totals registered below: 54 getters and 52 setters. The
            // difference is defaultavatar and badgeid, which get a getter but no setter. Keep
            // these numbers equal to the registrations when a field is added or removed.
            Utils.BeginObjectRegister(type, L, translator, 0, 0, 54, 52);

            // Getters are listed in the same order in which Read takes the fields from the stream,
            // one entry per public field of PacketBaseInfo.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "accidx", _g_get_accidx);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "usersn", _g_get_usersn);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "username", _g_get_username);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gender", _g_get_gender);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "icon", _g_get_icon);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "nick", _g_get_nick);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "level", _g_get_level);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "exp", _g_get_exp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mcash", _g_get_mcash);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gcash", _g_get_gcash);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "vip", _g_get_vip);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "birthday", _g_get_birthday);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "costellation", _g_get_costellation);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "location", _g_get_location);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "sign", _g_get_sign);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "baglimit", _g_get_baglimit);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "charmlevel", _g_get_charmlevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "charmexp", _g_get_charmexp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "popularlevel", _g_get_popularlevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "popularexp", _g_get_popularexp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "consumelevel", _g_get_consumelevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "consumeexp", _g_get_consumeexp);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "tili", _g_get_tili);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "nexttili", _g_get_nexttili);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "lottery", _g_get_lottery);
            // Registered only as a getter: Lua can fetch the list object, but no setter exists to
            // replace it.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "defaultavatar", _g_get_defaultavatar);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "coupleinfo", _g_get_coupleinfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "headurl", _g_get_headurl);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "headmd5", _g_get_headmd5);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "acceptbill", _g_get_acceptbill);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "acceptconfess", _g_get_acceptconfess);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bantalk", _g_get_bantalk);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "inLobby", _g_get_inLobby);
            // Like defaultavatar, badgeid is exposed as a getter only.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "badgeid", _g_get_badgeid);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "photos", _g_get_photos);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "medias", _g_get_medias);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "buildsec", _g_get_buildsec);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "petinfo", _g_get_petinfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "myfan_cnt", _g_get_myfan_cnt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ifan_cnt", _g_get_ifan_cnt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "dcash", _g_get_dcash);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "wcash", _g_get_wcash);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "ladderpoint", _g_get_ladderpoint);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mobile", _g_get_mobile);
            // gameround through bdw_time are the fields Read takes without a variant check. In a
            // variant read they therefore hold stream values even when the gated fields above
            // stayed at their defaults.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "gameround", _g_get_gameround);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "roomtopcode", _g_get_roomtopcode);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "roomtopsec", _g_get_roomtopsec);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "defaultskin", _g_get_defaultskin);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "babyinfo", _g_get_babyinfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bFirstS", _g_get_bFirstS);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "accept_invite_hide", _g_get_accept_invite_hide);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "need_invite_tohide", _g_get_need_invite_tohide);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bdw_cnt", _g_get_bdw_cnt);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "bdw_time", _g_get_bdw_time);

            // Setters follow the getter order, except that defaultavatar and badgeid have no
            // entry. Every other field can be overwritten from Lua.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "accidx", _s_set_accidx);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "usersn", _s_set_usersn);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "username", _s_set_username);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gender", _s_set_gender);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "icon", _s_set_icon);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "nick", _s_set_nick);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "level", _s_set_level);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "exp", _s_set_exp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mcash", _s_set_mcash);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gcash", _s_set_gcash);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "vip", _s_set_vip);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "birthday", _s_set_birthday);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "costellation", _s_set_costellation);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "location", _s_set_location);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "sign", _s_set_sign);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "baglimit", _s_set_baglimit);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "charmlevel", _s_set_charmlevel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "charmexp", _s_set_charmexp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "popularlevel", _s_set_popularlevel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "popularexp", _s_set_popularexp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "consumelevel", _s_set_consumelevel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "consumeexp", _s_set_consumeexp);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "tili", _s_set_tili);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "nexttili", _s_set_nexttili);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "lottery", _s_set_lottery);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "coupleinfo", _s_set_coupleinfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "headurl", _s_set_headurl);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "headmd5", _s_set_headmd5);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "acceptbill", _s_set_acceptbill);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "acceptconfess", _s_set_acceptconfess);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "bantalk", _s_set_bantalk);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "inLobby", _s_set_inLobby);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "photos", _s_set_photos);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "medias", _s_set_medias);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "buildsec", _s_set_buildsec);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "petinfo", _s_set_petinfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "myfan_cnt", _s_set_myfan_cnt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ifan_cnt", _s_set_ifan_cnt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "dcash", _s_set_dcash);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "wcash", _s_set_wcash);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "ladderpoint", _s_set_ladderpoint);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mobile", _s_set_mobile);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "gameround", _s_set_gameround);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "roomtopcode", _s_set_roomtopcode);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "roomtopsec", _s_set_roomtopsec);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "defaultskin", _s_set_defaultskin);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "babyinfo", _s_set_babyinfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "bFirstS", _s_set_bFirstS);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "accept_invite_hide", _s_set_accept_invite_hide);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "need_invite_tohide", _s_set_need_invite_tohide);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "bdw_cnt", _s_set_bdw_cnt);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "bdw_time", _s_set_bdw_time);

            // Passes no fallback indexer, base type or array indexer handlers, so this type adds
            // only the named getters and setters above.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // The class table gets __CreateInstance as its constructor and one static entry, with
            // no static getters or setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            // This is the single static entry counted above. It hands Lua the System.Type object
            // for PacketBaseInfo.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute marks the method as a callback that native Lua code invokes. Ahead-of-time
        /// compiled platforms need that marking for such callbacks, which is why each callback
        /// below carries it too.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // Only a call with exactly one value on the stack builds an object. With any other
                // count the try block ends without returning, and control reaches the
                // invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    // The parameterless constructor leaves every field at its default: numbers 0,
                    // booleans false, and strings, lists and nested objects null until Read or a
                    // setter fills them.
                    BELROREN.PacketBaseInfo instance = new BELROREN.PacketBaseInfo();
                    // The new object is pushed back to Lua, and 1 is returned because exactly one
                    // result now sits on the stack.
                    translator.Push(L, instance);
                    return 1;
                }
            }
            catch (Exception e)
            {
                // An exception thrown while looking up the translator, creating the object or
                // pushing it becomes a Lua error whose message carries the exception text.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the count check fails, for example when a script passes extra
            // arguments to the constructor.
            return LuaAPI.luaL_error(L, "invalid arguments to CW.PacketBaseInfo constructor!");
        }

        /// <summary>
        /// Every accessor calls this first. Slot 1 of the Lua stack holds the PacketBaseInfo whose
        /// field is being read or written.
        /// </summary>
        static BELROREN.PacketBaseInfo Self(ObjectTranslator translator, IntPtr L)
        {
            // If slot 1 holds a different C# type, the cast throws InvalidCastException. If it
            // yields null, the field access that follows throws instead. Either way, the calling
            // accessor catches the exception and reports it through Fail.
            return (BELROREN.PacketBaseInfo)translator.FastGetCSObj(L, 1);
        }

        /// <summary>
        /// The shared error path for every getter and setter. Its return value is handed straight
        /// back as the callback's result.
        /// </summary>
        static int Fail(IntPtr L, Exception e)
        {
            return LuaAPI.luaL_error(L, "c# exception:" + e);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_accidx(IntPtr L)
        {
            // Reads accidx from the object in slot 1 and pushes it as a Lua integer. The
            // translator lookup also sits inside the try, so a failed lookup is reported as a Lua
            // error too.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).accidx); }
            catch (Exception e) { return Fail(L, e); }
            // Returning 1 tells Lua that one value was pushed. Each getter in this class ends the
            // same way.
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_usersn(IntPtr L)
        {
            // usersn is a plain int, so when a variant Read skipped it, Lua sees 0 rather than
            // nil.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).usersn); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_username(IntPtr L)
        {
            // Strings are pushed with lua_pushstring. username may be null on an object from
            // __CreateInstance or when Read skipped it.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushstring(L, Self(translator, L).username); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gender(IntPtr L)
        {
            // gender goes through the translator's GENDER-specific PushCWGENDER routine instead of
            // a bare integer push, unlike every other numeric field here.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); translator.PushCWGENDER(L, Self(translator, L).gender); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_icon(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).icon); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_nick(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushstring(L, Self(translator, L).nick); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_level(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).level); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_exp(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).exp); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mcash(IntPtr L)
        {
            // mcash, gcash, dcash and wcash are four separate integer fields with separate
            // getters, and the wrapper never combines them.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).mcash); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gcash(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).gcash); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_vip(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).vip); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_birthday(IntPtr L)
        {
            // birthday is pushed as the plain integer Read produced, with no date conversion on
            // either side of the bridge.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).birthday); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_costellation(IntPtr L)
        {
            // The key stays spelled costellation, matching the field name, so Lua scripts must use
            // that exact spelling.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).costellation); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_location(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushstring(L, Self(translator, L).location); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_sign(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushstring(L, Self(translator, L).sign); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_baglimit(IntPtr L)
        {
            // baglimit is pushed exactly as stored, and nothing here checks it against other
            // fields.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).baglimit); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_charmlevel(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).charmlevel); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_charmexp(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).charmexp); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_popularlevel(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).popularlevel); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_popularexp(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).popularexp); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_consumelevel(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).consumelevel); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_consumeexp(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).consumeexp); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_tili(IntPtr L)
        {
            // tili and nexttili are independent integers, and the wrapper does no arithmetic
            // between them.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).tili); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_nexttili(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).nexttili); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_lottery(IntPtr L)
        {
            // lottery is the last integer read before the defaultavatar list in the stream.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).lottery); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_defaultavatar(IntPtr L)
        {
            // translator.Push hands Lua the list object. With no setter registered, a script
            // cannot assign a different list to this field. The field is null on an object from
            // __CreateInstance and after a variant Read that skipped the list.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); translator.Push(L, Self(translator, L).defaultavatar); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_coupleinfo(IntPtr L)
        {
            // Nested objects go out through translator.Push, whereas the scalar fields use direct
            // LuaAPI push calls.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); translator.Push(L, Self(translator, L).coupleinfo); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_headurl(IntPtr L)
        {
            // headurl and headmd5 are pushed as two separate strings, and nothing here checks one
            // against the other.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushstring(L, Self(translator, L).headurl); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_headmd5(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushstring(L, Self(translator, L).headmd5); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_acceptbill(IntPtr L)
        {
            // Booleans are pushed as real Lua booleans, not as 0 or 1.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushboolean(L, Self(translator, L).acceptbill); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_acceptconfess(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushboolean(L, Self(translator, L).acceptconfess); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bantalk(IntPtr L)
        {
            // bantalk is unsigned, so it is pushed with xlua_pushuint, which keeps the full
            // unsigned range instead of treating the value as a signed int.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushuint(L, Self(translator, L).bantalk); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_inLobby(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushboolean(L, Self(translator, L).inLobby); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_badgeid(IntPtr L)
        {
            // Pushes the list of ObtainIdList entries that ObtainIdList.Read built during parsing.
            // Like defaultavatar, it has no setter.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); translator.Push(L, Self(translator, L).badgeid); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_photos(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).photos); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_medias(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).medias); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_buildsec(IntPtr L)
        {
            // buildsec uses the same unsigned push path as bantalk.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushuint(L, Self(translator, L).buildsec); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_petinfo(IntPtr L)
        {
            // petinfo is a nested object from PetInfo.Read. It stays null if a variant Read
            // skipped it.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); translator.Push(L, Self(translator, L).petinfo); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_myfan_cnt(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).myfan_cnt); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ifan_cnt(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).ifan_cnt); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_dcash(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).dcash); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_wcash(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).wcash); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_ladderpoint(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).ladderpoint); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_mobile(IntPtr L)
        {
            // mobile is the last field that Read gates on the variant check.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushboolean(L, Self(translator, L).mobile); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_gameround(IntPtr L)
        {
            // gameround is the first of the fields Read takes unconditionally.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).gameround); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_roomtopcode(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).roomtopcode); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_roomtopsec(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).roomtopsec); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_defaultskin(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).defaultskin); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_babyinfo(IntPtr L)
        {
            // Read always parses babyinfo, yet the field is null on an object from
            // __CreateInstance until it is assigned.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); translator.Push(L, Self(translator, L).babyinfo); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bFirstS(IntPtr L)
        {
            // bFirstS is the first of the three trailing booleans Read takes without a variant
            // check.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushboolean(L, Self(translator, L).bFirstS); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_accept_invite_hide(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushboolean(L, Self(translator, L).accept_invite_hide); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_need_invite_tohide(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.lua_pushboolean(L, Self(translator, L).need_invite_tohide); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bdw_cnt(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).bdw_cnt); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_bdw_time(IntPtr L)
        {
            // The last getter, matching the last field Read consumes.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); LuaAPI.xlua_pushinteger(L, Self(translator, L).bdw_time); }
            catch (Exception e) { return Fail(L, e); }
            return 1;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_accidx(IntPtr L)
        {
            // Converts slot 2 with xlua_tointeger and stores the result in accidx. Setters push
            // nothing, which is why each one returns 0.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).accidx = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_usersn(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).usersn = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_username(IntPtr L)
        {
            // lua_tostring converts slot 2 into a C# string. Only this object's username changes.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).username = LuaAPI.lua_tostring(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gender(IntPtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The object is fetched before the value, so a wrong object in slot 1 is reported
                // before slot 2 is examined.
                BELROREN.PacketBaseInfo obj = Self(translator, L);
                BELROREN.GENDER value;
                // translator.Get converts slot 2 into a GENDER through the translator's conversion
                // for that enum. It writes into a local first, so the field is assigned only if
                // the conversion does not throw.
                translator.Get(L, 2, out value);
                obj.gender = value;
            }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_icon(IntPtr L)
        {
            // No range check is applied, so a script can store any int in icon.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).icon = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_nick(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).nick = LuaAPI.lua_tostring(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_level(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).level = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_exp(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).exp = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mcash(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).mcash = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gcash(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).gcash = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_vip(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).vip = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_birthday(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).birthday = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_costellation(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).costellation = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_location(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).location = LuaAPI.lua_tostring(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_sign(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).sign = LuaAPI.lua_tostring(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_baglimit(IntPtr L)
        {
            // A script can change baglimit freely, and nothing here recomputes other fields in
            // response.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).baglimit = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_charmlevel(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).charmlevel = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_charmexp(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).charmexp = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_popularlevel(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).popularlevel = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_popularexp(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).popularexp = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_consumelevel(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).consumelevel = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_consumeexp(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).consumeexp = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_tili(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).tili = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_nexttili(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).nexttili = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_lottery(IntPtr L)
        {
            // lottery is written on its own; the defaultavatar list that follows it in the stream
            // cannot be set from Lua.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).lottery = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_coupleinfo(IntPtr L)
        {
            // GetObject converts slot 2 and the cast enforces CoupleInfoLite. If the value is of
            // another C# type, the cast throws and the setter reports a Lua error.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).coupleinfo = (BELROREN.CoupleInfoLite)translator.GetObject(L, 2, typeof(BELROREN.CoupleInfoLite)); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_headurl(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).headurl = LuaAPI.lua_tostring(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_headmd5(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).headmd5 = LuaAPI.lua_tostring(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_acceptbill(IntPtr L)
        {
            // lua_toboolean follows Lua truthiness: nil and false give false, and every other
            // value, including the number 0, gives true.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).acceptbill = LuaAPI.lua_toboolean(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_acceptconfess(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).acceptconfess = LuaAPI.lua_toboolean(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bantalk(IntPtr L)
        {
            // bantalk is read back with xlua_touint to match its unsigned field type.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).bantalk = LuaAPI.xlua_touint(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_inLobby(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).inLobby = LuaAPI.lua_toboolean(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_photos(IntPtr L)
        {
            // photos and medias are plain counts. Writing them here does not create or change any
            // list.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).photos = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_medias(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).medias = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_buildsec(IntPtr L)
        {
            // buildsec uses the same unsigned conversion as bantalk.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).buildsec = LuaAPI.xlua_touint(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_petinfo(IntPtr L)
        {
            // Replaces the whole petinfo reference with the object in slot 2. Nothing is copied
            // into the old PetInfo.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).petinfo = (BELROREN.PetInfo)translator.GetObject(L, 2, typeof(BELROREN.PetInfo)); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_myfan_cnt(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).myfan_cnt = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ifan_cnt(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).ifan_cnt = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_dcash(IntPtr L)
        {
            // dcash is stored independently of the other cash fields.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).dcash = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_wcash(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).wcash = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_ladderpoint(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).ladderpoint = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_mobile(IntPtr L)
        {
            // mobile follows the same truthiness rule as the other boolean setters.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).mobile = LuaAPI.lua_toboolean(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_gameround(IntPtr L)
        {
            // gameround is written like the other integer fields, even though Read treats it as
            // always present.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).gameround = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_roomtopcode(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).roomtopcode = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_roomtopsec(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).roomtopsec = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_defaultskin(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).defaultskin = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_babyinfo(IntPtr L)
        {
            // The same GetObject-and-cast pattern as coupleinfo and petinfo, here enforcing
            // BabyInfo.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).babyinfo = (BELROREN.BabyInfo)translator.GetObject(L, 2, typeof(BELROREN.BabyInfo)); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bFirstS(IntPtr L)
        {
            // bFirstS takes slot 2 through Lua truthiness, so passing 1 sets it to true.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).bFirstS = LuaAPI.lua_toboolean(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_accept_invite_hide(IntPtr L)
        {
            // accept_invite_hide and need_invite_tohide are set independently, and nothing here
            // keeps them consistent with each other.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).accept_invite_hide = LuaAPI.lua_toboolean(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_need_invite_tohide(IntPtr L)
        {
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).need_invite_tohide = LuaAPI.lua_toboolean(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bdw_cnt(IntPtr L)
        {
            // bdw_cnt and bdw_time are separate integers with no link enforced between them.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).bdw_cnt = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_bdw_time(IntPtr L)
        {
            // The last setter, matching the last field Read consumes.
            try { ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L); Self(translator, L).bdw_time = LuaAPI.xlua_tointeger(L, 2); }
            catch (Exception e) { return Fail(L, e); }
            return 0;
        }
    }
}
