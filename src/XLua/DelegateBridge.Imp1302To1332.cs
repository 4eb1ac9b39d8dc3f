/*
 * Lets C# code call one Lua function, held by luaReference, through many delegate signatures. Each
 * method locks the environment and pushes an error handler, then the function and the converted
 * arguments. It then makes a protected call and converts the results back to C#. All methods share
 * luaEnv.rawL and its stack, which is why every call runs under luaEnv.luaEnvLock. Results are
 * laid out in order: the declared return value first (when there is one), then the new value of
 * each ref parameter in parameter order. On success every method cuts the stack to errFunc - 1,
 * which drops the handler and all results.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {

        /// <summary>
        /// Calls the referenced Lua function with one table and converts its single result to an
        /// AnchorInfo. The methods through Imp1313 use the same sequence and differ only in the
        /// type requested from the translator.
        /// </summary>
        public BELROREN.AnchorInfo __Gen_Delegate_Imp1302(LuaTable p0)
        {
            // Serializes use of the one shared Lua state, so this call's pushes, protected call
            // and stack reset cannot interleave with another thread calling into the same
            // environment.
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                // errFunc is the stack slot holding the pushed error handler, and every later
                // index is relative to it, so the code works whatever was already on the stack.
                // Example: if errFunc is 4, the function goes to slot 5 and p0 to slot 6.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                // The function must be pushed before its arguments, because lua_pcall looks for it
                // just below the argument block.
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                // One argument in, one result out. lua_pcall replaces the function and argument
                // with exactly one value, padding with nil if Lua returns nothing and discarding
                // extra returns.
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                // A non-zero status means the Lua function raised an error. errFunc - 1, the stack
                // height before the handler was pushed, is passed to the error path.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // With errFunc 4, the single result now sits in slot 5, errFunc + 1, where the
                // function used to be.
                BELROREN.AnchorInfo __gen_ret = (BELROREN.AnchorInfo)translator.GetObject(L, errFunc + 1, typeof(BELROREN.AnchorInfo));
                // Must follow the read above, because it drops the handler and the result. With
                // errFunc 4 it cuts the stack back to 3 entries.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same call shape as Imp1302, but the single result is converted to a List of
        /// FriendPointInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.FriendPointInfo> __Gen_Delegate_Imp1303(LuaTable p0)
        {
            // The lock statement releases in a finally, so an exception raised on the error path
            // below still frees the environment for other callers.
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                // Loaded before the function reference so the handler lies below the function and
                // stays on the stack after the protected call consumes the function and argument.
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The translator converts the value at errFunc + 1 for the requested type. If it
                // yields a non-null object of another type, the explicit cast throws
                // InvalidCastException.
                System.Collections.Generic.List<BELROREN.FriendPointInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.FriendPointInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.FriendPointInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Invokes the Lua function with one table and returns its result as a List of LadderInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.LadderInfo> __Gen_Delegate_Imp1304(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                // The first term counts the declared parameters, here one; the added zero changes
                // nothing.
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Only slot errFunc + 1 is read, because exactly one result was requested above.
                System.Collections.Generic.List<BELROREN.LadderInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.LadderInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.LadderInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Invokes the Lua function with one table and returns its result as a List of LadderRes.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.LadderRes> __Gen_Delegate_Imp1305(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                // When this branch throws, nothing below runs, so the stack reset further down is
                // not reached on this path.
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.LadderRes> __gen_ret = (System.Collections.Generic.List<BELROREN.LadderRes>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.LadderRes>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Invokes the Lua function with one table and returns its result as a List of
        /// GuildBattleSignedUser.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.GuildBattleSignedUser> __Gen_Delegate_Imp1306(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // The translator is fetched here because both the table argument and the list
                // result need object conversion rather than a primitive LuaAPI call.
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.GuildBattleSignedUser> __gen_ret = (System.Collections.Generic.List<BELROREN.GuildBattleSignedUser>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.GuildBattleSignedUser>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Invokes the Lua function with one table and returns its result as a List of
        /// GuildBattleSignedGuild.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.GuildBattleSignedGuild> __Gen_Delegate_Imp1307(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.GuildBattleSignedGuild> __gen_ret = (System.Collections.Generic.List<BELROREN.GuildBattleSignedGuild>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.GuildBattleSignedGuild>));
                // Restores the stack height from before the handler was pushed, so repeated calls
                // do not grow the shared stack.
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Invokes the Lua function with one table and returns its result as a List of
        /// GuildBattleSongInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.GuildBattleSongInfo> __Gen_Delegate_Imp1308(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.GuildBattleSongInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.GuildBattleSongInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.GuildBattleSongInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Invokes the Lua function with one table and returns its result as a List of
        /// GuildBattleUserSongInfo.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.GuildBattleUserSongInfo> __Gen_Delegate_Imp1309(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.GuildBattleUserSongInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.GuildBattleUserSongInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.GuildBattleUserSongInfo>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Invokes the Lua function with one table and returns its result as a List of
        /// ZhekouShopItem.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.ZhekouShopItem> __Gen_Delegate_Imp1310(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.ZhekouShopItem> __gen_ret = (System.Collections.Generic.List<BELROREN.ZhekouShopItem>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.ZhekouShopItem>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Invokes the Lua function with one table and returns its result as a List of BabyAvatar.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.BabyAvatar> __Gen_Delegate_Imp1311(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.BabyAvatar> __gen_ret = (System.Collections.Generic.List<BELROREN.BabyAvatar>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.BabyAvatar>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Invokes the Lua function with one table and returns its result as a List of BabyTaskObj.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.BabyTaskObj> __Gen_Delegate_Imp1312(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.BabyTaskObj> __gen_ret = (System.Collections.Generic.List<BELROREN.BabyTaskObj>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.BabyTaskObj>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Invokes the Lua function with one table and returns its result as a List of
        /// PicTaskProcess, the last of the single-table, single-result group.
        /// </summary>
        public System.Collections.Generic.List<BELROREN.PicTaskProcess> __Gen_Delegate_Imp1313(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.PicTaskProcess> __gen_ret = (System.Collections.Generic.List<BELROREN.PicTaskProcess>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PicTaskProcess>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void delegate with one ref parameter. The Lua function receives p0, p1 and p2, and its
        /// one return value becomes the caller's new p0.
        /// </summary>
        public void __Gen_Delegate_Imp1314(ref Rc4.rc4_state p0,object p1,int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                // p0 is handed over through the object overload of Push. The caller's variable
                // changes only through the value the Lua function returns, which is read back
                // below.
                translator.Push(L, (object)p0);
                // p1 is declared object, so it goes through PushAny rather than a typed push.
                translator.PushAny(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                // Three arguments, one result. With no declared return value, the only expected
                // result is the new p0.
                int __gen_error = LuaAPI.lua_pcall(L, 3 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The out overload of Get overwrites p0 from slot errFunc + 1. If the error path
                // has thrown, this line is not reached and the caller keeps its old p0.
                translator.Get(L, errFunc + 1, out p0);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Void delegate with two ref parameters. Lua returns two values, which become the new p0
        /// and the new p1 in that order.
        /// </summary>
        public void __Gen_Delegate_Imp1315(ref Rc4.rc4_state p0,ref byte[] p1,int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, (object)p0);
                // The byte array is pushed as a Lua string, so the Lua side works on its raw
                // bytes.
                LuaAPI.lua_pushstring(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                // Two results are requested, one for each ref parameter, because the method
                // returns nothing.
                int __gen_error = LuaAPI.lua_pcall(L, 3 + 0, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                translator.Get(L, errFunc + 1, out p0);
                // The second result, at errFunc + 2, is read back from a Lua string into a byte
                // array and replaces the caller's p1.
                p1 = LuaAPI.lua_tobytes(L, errFunc + 2);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Four arguments, where only p1 is ref. The Lua function's single return value replaces
        /// the caller's byte array.
        /// </summary>
        public void __Gen_Delegate_Imp1316(object p0,ref byte[] p1,int p2,int p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushstring(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                LuaAPI.xlua_pushinteger(L, p3);
                
                // Four arguments in; one result, because p1 is the only value that flows back.
                int __gen_error = LuaAPI.lua_pcall(L, 4 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Since there is no declared return value, the new p1 is the first and only result
                // at errFunc + 1.
                p1 = LuaAPI.lua_tobytes(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Six-argument call returning a bool and an updated p0. Lua must return the boolean first
        /// and the new byte string second.
        /// </summary>
        public bool __Gen_Delegate_Imp1317(ref byte[] p0,object p1,long p2,object p3,int p4,byte p5)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                translator.PushAny(L, p1);
                // The long goes through lua_pushint64, while the int and byte arguments use
                // xlua_pushinteger.
                LuaAPI.lua_pushint64(L, p2);
                translator.PushAny(L, p3);
                LuaAPI.xlua_pushinteger(L, p4);
                // The byte p5 widens implicitly to the integer parameter of xlua_pushinteger, so
                // values 0 to 255 arrive unchanged.
                LuaAPI.xlua_pushinteger(L, p5);
                
                // Two results: the declared bool at errFunc + 1 and the new p0 at errFunc + 2.
                int __gen_error = LuaAPI.lua_pcall(L, 6 + 0, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Reading p0 before the return value is harmless, because both reads use fixed
                // slot indices rather than popping.
                p0 = LuaAPI.lua_tobytes(L, errFunc + 2);
                // Uses Lua truthiness: only nil and false give false, so a returned 0 or empty
                // string gives true.
                bool __gen_ret = LuaAPI.lua_toboolean(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes a byte string and a ushort. The Lua function's one return value becomes the new
        /// p0.
        /// </summary>
        public void __Gen_Delegate_Imp1318(ref byte[] p0,ushort p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                // No translator is fetched, because every value crossing here is a byte array or
                // an integer handled directly by LuaAPI.
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p0 = LuaAPI.lua_tobytes(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Byte-returning call with two ref parameters. Lua returns three values: the byte, then
        /// the new p0, then the new p1.
        /// </summary>
        public byte __Gen_Delegate_Imp1319(ref byte[] p0,ref ushort p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                // Even though p1 is ref, its current value is passed in. Lua receives it as an
                // ordinary integer and hands back a replacement.
                LuaAPI.xlua_pushinteger(L, p1);
                
                // Three results: the declared return at errFunc + 1, followed by p0 and p1 in
                // parameter order.
                int __gen_error = LuaAPI.lua_pcall(L, 2 + 0, 3, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p0 = LuaAPI.lua_tobytes(L, errFunc + 2);
                // In C#'s default unchecked context the cast to UInt16 keeps the low 16 bits, so a
                // returned 65537 sets p1 to 1.
                p1 = (System.UInt16)LuaAPI.xlua_tointeger(L, errFunc + 3);
                // The value is read as a double and cast to byte, truncating toward zero; a
                // returned 7.9 yields 7.
                byte __gen_ret = (System.Byte)LuaAPI.lua_tonumber(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same three-result layout as Imp1319, but the declared return value is an Int16 taken
        /// from the first result.
        /// </summary>
        public System.Int16 __Gen_Delegate_Imp1320(ref byte[] p0,ref ushort p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2 + 0, 3, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p0 = LuaAPI.lua_tobytes(L, errFunc + 2);
                p1 = (System.UInt16)LuaAPI.xlua_tointeger(L, errFunc + 3);
                // The integer is narrowed to 16 bits. In the default unchecked context a returned
                // 40000 becomes -25536 (40000 - 65536).
                System.Int16 __gen_ret = (System.Int16)LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same three-result layout as Imp1319, with an Int32 return value read from errFunc + 1.
        /// </summary>
        public System.Int32 __Gen_Delegate_Imp1321(ref byte[] p0,ref ushort p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2 + 0, 3, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p0 = LuaAPI.lua_tobytes(L, errFunc + 2);
                // p1 is narrowed the same way as in the sibling methods, so only the low 16 bits
                // of the Lua integer survive.
                p1 = (System.UInt16)LuaAPI.xlua_tointeger(L, errFunc + 3);
                System.Int32 __gen_ret = (System.Int32)LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Same three-result layout as Imp1319, with the first result read as a string.
        /// </summary>
        public System.String __Gen_Delegate_Imp1322(ref byte[] p0,ref ushort p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2 + 0, 3, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p0 = LuaAPI.lua_tobytes(L, errFunc + 2);
                p1 = (System.UInt16)LuaAPI.xlua_tointeger(L, errFunc + 3);
                // The returned value is a managed string, so it stays valid after lua_settop
                // discards the Lua slot it came from.
                System.String __gen_ret = LuaAPI.lua_tostring(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Void call with two ref parameters and a byte. With no declared return value, the refs
        /// occupy the first two result slots.
        /// </summary>
        public void __Gen_Delegate_Imp1323(ref byte[] p0,ref ushort p1,byte p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                // Three arguments in, two results out: the new p0 and the new p1.
                int __gen_error = LuaAPI.lua_pcall(L, 3 + 0, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Because there is no return value ahead of it, p0 comes from errFunc + 1 here
                // rather than errFunc + 2.
                p0 = LuaAPI.lua_tobytes(L, errFunc + 1);
                p1 = (System.UInt16)LuaAPI.xlua_tointeger(L, errFunc + 2);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as Imp1323 except the third argument is an Int16.
        /// </summary>
        public void __Gen_Delegate_Imp1324(ref byte[] p0,ref ushort p1,System.Int16 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // The Int16 is sign-extended on widening, so -5 reaches Lua as -5.
                LuaAPI.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3 + 0, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p0 = LuaAPI.lua_tobytes(L, errFunc + 1);
                p1 = (System.UInt16)LuaAPI.xlua_tointeger(L, errFunc + 2);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same as Imp1323 except the third argument is an int.
        /// </summary>
        public void __Gen_Delegate_Imp1325(ref byte[] p0,ref ushort p1,int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3 + 0, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p0 = LuaAPI.lua_tobytes(L, errFunc + 1);
                p1 = (System.UInt16)LuaAPI.xlua_tointeger(L, errFunc + 2);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Same two-result layout as Imp1323, but the third argument is an object. That is the only
        /// reason this variant fetches the translator.
        /// </summary>
        public void __Gen_Delegate_Imp1326(ref byte[] p0,ref ushort p1,object p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                LuaAPI.lua_pushstring(L, p0);
                LuaAPI.xlua_pushinteger(L, p1);
                // The object argument goes through PushAny, while the byte string and ushort use
                // the direct LuaAPI pushes.
                translator.PushAny(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3 + 0, 2, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                p0 = LuaAPI.lua_tobytes(L, errFunc + 1);
                p1 = (System.UInt16)LuaAPI.xlua_tointeger(L, errFunc + 2);
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Invokes the Lua function with one table and converts its single result to a Spine
        /// ExposedList of Timeline.
        /// </summary>
        public Spine.ExposedList<Spine.Timeline> __Gen_Delegate_Imp1327(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                Spine.ExposedList<Spine.Timeline> __gen_ret = (Spine.ExposedList<Spine.Timeline>)translator.GetObject(L, errFunc + 1, typeof(Spine.ExposedList<Spine.Timeline>));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Nine-argument void call in which nothing flows back. Floats, a bool, objects and two
        /// Spine enums are pushed in parameter order.
        /// </summary>
        public void __Gen_Delegate_Imp1328(LuaTable p0,object p1,float p2,float p3,bool p4,object p5,float p6,Spine.MixPose p7,Spine.MixDirection p8)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                translator.PushAny(L, p1);
                // Each float widens to the double parameter of lua_pushnumber, which holds any
                // float exactly.
                LuaAPI.lua_pushnumber(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                LuaAPI.lua_pushboolean(L, p4);
                translator.PushAny(L, p5);
                LuaAPI.lua_pushnumber(L, p6);
                // The two enum arguments go through type-specific translator pushes rather than
                // PushAny or an integer push.
                translator.PushSpineMixPose(L, p7);
                translator.PushSpineMixDirection(L, p8);
                
                // Zero results are requested, so every value the Lua function returns is discarded
                // by lua_pcall itself.
                int __gen_error = LuaAPI.lua_pcall(L, 9 + 0, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                
                // Still required with no results, because the error handler pushed at errFunc
                // remains on the stack.
                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        /// <summary>
        /// Int32-returning call with an object, a float and an int.
        /// </summary>
        public System.Int32 __Gen_Delegate_Imp1329(object p0,float p1,int p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                LuaAPI.xlua_pushinteger(L, p2);
                
                int __gen_error = LuaAPI.lua_pcall(L, 3 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // Assigned without a cast, because xlua_tointeger's result already fits Int32,
                // unlike the Int16 and UInt16 reads above.
                System.Int32 __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Two-argument variant of Imp1329 that drops the int argument and still returns an Int32
        /// from the single result.
        /// </summary>
        public System.Int32 __Gen_Delegate_Imp1330(object p0,float p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                LuaAPI.lua_pushnumber(L, p1);
                
                // Two arguments and one result, matching the two pushes above.
                int __gen_error = LuaAPI.lua_pcall(L, 2 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Int32 __gen_ret = LuaAPI.xlua_tointeger(L, errFunc + 1);
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Passes three objects and a float to the Lua function and converts its single result to a
        /// LuaTable.
        /// </summary>
        public XLua.LuaTable __Gen_Delegate_Imp1331(object p0,object p1,object p2,float p3)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.PushAny(L, p0);
                translator.PushAny(L, p1);
                translator.PushAny(L, p2);
                LuaAPI.lua_pushnumber(L, p3);
                
                int __gen_error = LuaAPI.lua_pcall(L, 4 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The result is requested as XLua.LuaTable through the translator, the same route
                // used for the list results.
                XLua.LuaTable __gen_ret = (XLua.LuaTable)translator.GetObject(L, errFunc + 1, typeof(XLua.LuaTable));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        /// <summary>
        /// Invokes the Lua function with one table and converts its single result to a float array.
        /// </summary>
        public System.Single[] __Gen_Delegate_Imp1332(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                
                System.IntPtr L = luaEnv.rawL;
                int errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                ObjectTranslator translator = luaEnv.translator;
                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                int __gen_error = LuaAPI.lua_pcall(L, 1 + 0, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                // The translator is asked for System.Single[], and the explicit cast checks that
                // the converted object has that array type.
                System.Single[] __gen_ret = (System.Single[])translator.GetObject(L, errFunc + 1, typeof(System.Single[]));
                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
    }
}
