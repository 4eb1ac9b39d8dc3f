/*
 * Exposes MusicManager to Lua scripts through XLua, so Lua code can call its song, dance, star and
 * path methods and read or write a few of its properties. __Register fills the instance-side
 * tables of methods, property getters and setters first, then the class-side table for static
 * members and the constructor. Each callback finds the ObjectTranslator for the Lua state it was
 * given and reads its arguments from fixed stack slots, with the receiver in slot 1 for instance
 * members. It calls the matching MusicManager member, pushes any result and returns the count of
 * pushed values. C# exceptions thrown inside the try blocks become Lua errors, and the overloaded
 * SearchSingSongs and LoadSongData pick a target by argument count and Lua types.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// The class keeps no fields, so nothing is shared between calls except the translator that
    /// each callback looks up for the Lua state it receives.
    /// </summary>
    public class MusicManagerWrap
    {
        /// <summary>
        /// Each Begin call is closed by its End call before the next Begin. The registrations
        /// between them go into the tables that the preceding Begin opened: instance members first,
        /// then class members.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
			// The translator is tied to this Lua state and is passed to both register calls so
			// they can push and convert C# objects for it.
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// The counts 0, 25, 5 and 2 equal the metamethods, methods, getters and setters
			// registered before EndObjectRegister. Change these numbers whenever a registration
			// line is added or removed below.
			Utils.BeginObjectRegister(typeof(MusicManager), L, translator, 0, 25, 5, 2, -1);
			
			// The string is the key Lua code uses, as in obj:InitDatas(), and the callback is the
			// static wrapper that unpacks the stack for the instance method of the same name.
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "InitDatas", _m_InitDatas);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddSongData", _m_AddSongData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetMusicIdByTypeAndSongName", _m_GetMusicIdByTypeAndSongName);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "RandDanceSong", _m_RandDanceSong);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddDanceSongData", _m_AddDanceSongData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddDanceSongDataOffline", _m_AddDanceSongDataOffline);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSongData", _m_GetSongData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSingSongData", _m_GetSingSongData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetLocalSingSongs", _m_GetLocalSingSongs);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDanceSongData", _m_GetDanceSongData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDanceSongDataOffline", _m_GetDanceSongDataOffline);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SearchSingSongs", _m_SearchSingSongs);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetHasSingSongs", _m_GetHasSingSongs);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "AddHasSingSongs", _m_AddHasSingSongs);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "SearchDanceSongs", _m_SearchDanceSongs);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateSongData", _m_UpdateSongData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetFilePaths", _m_GetFilePaths);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetPostfix", _m_GetPostfix);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDataPaths", _m_GetDataPaths);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "LoadSongData", _m_LoadSongData);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetSongStar", _m_GetSongStar);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "UpdateSongStar", _m_UpdateSongStar);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetModeSongStars", _m_GetModeSongStars);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetStarInfoReq", _m_GetStarInfoReq);
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "GetDanceSongInfo", _m_GetDanceSongInfo);			
			// Getters and setters share property names but are separate callbacks. AllSingSongs,
			// AllDanceSongs and AllDanceSongsOffline get no setter here, so this wrapper gives Lua
			// no way to assign them.
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "CurrentDanceSong", _g_get_CurrentDanceSong);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllSingSongs", _g_get_AllSingSongs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllDanceSongs", _g_get_AllDanceSongs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "AllDanceSongsOffline", _g_get_AllDanceSongsOffline);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "mGotStarRewards", _g_get_mGotStarRewards);
            
			// Only CurrentDanceSong and mGotStarRewards can be written from Lua on an instance.
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "CurrentDanceSong", _s_set_CurrentDanceSong);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "mGotStarRewards", _s_set_mGotStarRewards);
            
			// The nulls pass no extra indexer or base-type handlers, so instance access from Lua
			// relies on the members registered above.
			Utils.EndObjectRegister(typeof(MusicManager), L, translator, null, null,
			    null, null, null);

			// Class-side registration: __CreateInstance is what Lua runs when MusicManager is
			// called like a constructor. The counts 2, 4 and 2 equal the class fields
			// (GetCoefficient and UnderlyingSystemType), the static getters and the static setters
			// registered before EndClassRegister.
			Utils.BeginClassRegister(typeof(MusicManager), L, __CreateInstance, 2, 4, 2);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetCoefficient", _m_GetCoefficient_xlua_st_);
			// UnderlyingSystemType is registered as a value, the C# Type object itself, not as a
			// function, so Lua reads it without calling it.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MusicManager));
			
			
			// Static getters are read on the class table, as MusicManager.Instance, not on an
			// object. Instance and Mixer get no setter, while FOLDER and SUFFIX are both readable
			// and writable.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Instance", _g_get_Instance);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "Mixer", _g_get_Mixer);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "FOLDER", _g_get_FOLDER);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "SUFFIX", _g_get_SUFFIX);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "FOLDER", _s_set_FOLDER);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "SUFFIX", _s_set_SUFFIX);
            
			Utils.EndClassRegister(typeof(MusicManager), L, translator);
        }

        /// <summary>
        /// Raises a Lua error on every call, so Lua cannot construct a MusicManager and must reach
        /// the existing one through the static Instance getter.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            return LuaDLL.Lua.luaL_error(L, "MusicManager does not have a constructor!");
        }
        
        /// <summary>
        /// Instance methods are called from Lua with a colon, so slot 1 holds the MusicManager and
        /// real arguments start at slot 2. InitDatas takes none and pushes nothing, hence the
        /// return of 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_InitDatas(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			// The receiver is fetched before the try block, so the catch below covers only
			// argument conversion and the call itself.
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                        gen_to_be_invoked.InitDatas(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                // Concatenating the exception calls its ToString, so the Lua error text holds the
                // exception type, message and stack trace after the "c# exception:" prefix.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddSongData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // The cast runs inside the try, so a value in slot 2 that does not convert to
                    // SingSongData ends as a Lua error instead of an unhandled exception.
                    SingSongData _singsong = (SingSongData)translator.GetObject(L, 2, typeof(SingSongData));
                    
                    gen_to_be_invoked.AddSongData( _singsong );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetMusicIdByTypeAndSongName(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // The media type is an enum, so it goes through translator.Get rather than a
                    // raw stack read. Slot 3 is read with lua_tostring, which also turns a Lua
                    // number into its text, so 12 arrives as "12".
                    BELROREN.MEDIA_TYPE _type;translator.Get(L, 2, out _type);
                    string _songname = LuaAPI.lua_tostring(L, 3);
                    
                        int gen_ret = gen_to_be_invoked.GetMusicIdByTypeAndSongName( _type, _songname );
                        // The int result is pushed as a Lua integer, and returning 1 tells Lua
                        // that exactly one value was left on the stack.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_RandDanceSong(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // Slot 2 is converted to the GAMEMODE enum and slot 3 read as an int level;
                    // both are passed in that order to RandDanceSong.
                    BELROREN.GAMEMODE _mode;translator.Get(L, 2, out _mode);
                    int _level = LuaAPI.xlua_tointeger(L, 3);
                    
                        int gen_ret = gen_to_be_invoked.RandDanceSong( _mode, _level );
                        // One integer is pushed as the call's only result.
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddDanceSongData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // Mirrors AddSongData but takes DanceSongData; the offline variant below
                    // differs only in the MusicManager method that receives the object.
                    DanceSongData _songData = (DanceSongData)translator.GetObject(L, 2, typeof(DanceSongData));
                    
                    gen_to_be_invoked.AddDanceSongData( _songData );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same argument handling as AddDanceSongData; only the target method changes, so keep the
        /// two wrappers in step when either signature changes.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddDanceSongDataOffline(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    DanceSongData _songData = (DanceSongData)translator.GetObject(L, 2, typeof(DanceSongData));
                    
                    gen_to_be_invoked.AddDanceSongDataOffline( _songData );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSongData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // xlua_touint reads slot 2 as an unsigned id to match GetSongData's uint
                    // parameter. GetSingSongData, GetDanceSongData and GetDanceSongDataOffline
                    // below read their ids the same way.
                    uint _musicID = LuaAPI.xlua_touint(L, 2);
                    
                        SongData gen_ret = gen_to_be_invoked.GetSongData( _musicID );
                        // translator.Push picks the Lua form for the returned value, and a null
                        // result reaches Lua as nil, which the caller must check before indexing
                        // it.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSingSongData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    uint _musicID = LuaAPI.xlua_touint(L, 2);
                    
                        // Same shape as GetSongData, but the result is typed SingSongData, so Lua
                        // receives that type's members.
                        SingSongData gen_ret = gen_to_be_invoked.GetSingSongData( _musicID );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetLocalSingSongs(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                        // The enumerable is pushed as a single C# object, not converted into a Lua
                        // table, so Lua code works with it through the object's own members.
                        System.Collections.Generic.IEnumerable<SingSongData> gen_ret = gen_to_be_invoked.GetLocalSingSongs(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDanceSongData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    uint _musicID = LuaAPI.xlua_touint(L, 2);
                    
                        // Looks up the dance song by the unsigned id from slot 2 and pushes
                        // whatever GetDanceSongData returns, nil included.
                        DanceSongData gen_ret = gen_to_be_invoked.GetDanceSongData( _musicID );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDanceSongDataOffline(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    uint _musicID = LuaAPI.xlua_touint(L, 2);
                    
                        // Same as GetDanceSongData but routed to the offline lookup; both take the
                        // same uint id.
                        DanceSongData gen_ret = gen_to_be_invoked.GetDanceSongDataOffline( _musicID );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SearchSingSongs(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
            
            // The count includes the receiver in slot 1, so mm:SearchSingSongs("abc") gives 2 and
            // a call with no argument gives 1, which matches none of the branches.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
		    try {
            
                // Overloads are tried in order: number, then string or nil, then Gender. Because
                // the number test runs first, a Gender passed from Lua as a plain number such as 1
                // takes the int overload; only values that are neither numbers, strings nor nil
                // reach the Gender test.
                if(gen_param_count == 2&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    int _key = LuaAPI.xlua_tointeger(L, 2);
                    
                        System.Collections.Generic.IEnumerable<SingSongData> gen_ret = gen_to_be_invoked.SearchSingSongs( _key );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    
                    return 1;
                }
                // nil is accepted by this branch and arrives at SearchSingSongs(string) as a null
                // key, so a nil argument never falls through to the Gender branch.
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING))
                {
                    string _key = LuaAPI.lua_tostring(L, 2);
                    
                        System.Collections.Generic.IEnumerable<SingSongData> gen_ret = gen_to_be_invoked.SearchSingSongs( _key );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    
                    return 1;
                }
                // Assignable<Gender> checks that slot 2 can become a Gender before translator.Get
                // performs the conversion.
                if(gen_param_count == 2&& (translator.Assignable<Gender>(L, 2)))
                {
                    Gender _singer;translator.Get(L, 2, out _singer);
                    
                        System.Collections.Generic.IEnumerable<SingSongData> gen_ret = gen_to_be_invoked.SearchSingSongs( _singer );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Reached when no branch returned, meaning the count was not 2 or slot 2 fit none of
            // the three overloads; the message names the method so the Lua caller can locate the
            // bad call.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MusicManager.SearchSingSongs!");
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetHasSingSongs(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                        // The returned List is pushed as one C# object, the same way the
                        // enumerables above are.
                        System.Collections.Generic.List<SingSongData> gen_ret = gen_to_be_invoked.GetHasSingSongs(  );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AddHasSingSongs(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // The song id is read as a signed int here, unlike the uint ids read by
                    // GetSongData and the other lookups, so negative Lua numbers pass through
                    // unchanged.
                    int songId = LuaAPI.xlua_tointeger(L, 2);
                    
                    gen_to_be_invoked.AddHasSingSongs( songId );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_SearchDanceSongs(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // With no overload check, a nil in slot 2 reaches SearchDanceSongs as a null
                    // string and a number arrives as its text.
                    string keyStr = LuaAPI.lua_tostring(L, 2);
                    
                        DanceSongData[] gen_ret = gen_to_be_invoked.SearchDanceSongs( keyStr );
                        // The whole DanceSongData array is pushed as a single value.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateSongData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    uint _musicID = LuaAPI.xlua_touint(L, 2);
                    // lua_toboolean follows Lua truth rules: only nil and false give false. So 0
                    // or "" give true, and a missing third argument reads as nil and gives false.
                    bool isDownLoad = LuaAPI.lua_toboolean(L, 3);
                    
                    gen_to_be_invoked.UpdateSongData( _musicID, isDownLoad );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetFilePaths(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    uint _musicID = LuaAPI.xlua_touint(L, 2);
                    
                        // Pushes the string array as one value; GetDataPaths below has the
                        // identical shape with a different target method.
                        string[] gen_ret = gen_to_be_invoked.GetFilePaths( _musicID );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetPostfix(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    uint _musicID = LuaAPI.xlua_touint(L, 2);
                    
                        string gen_ret = gen_to_be_invoked.GetPostfix( _musicID );
                        // The postfix string is pushed directly; XLua's lua_pushstring pushes nil
                        // when the string is null.
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDataPaths(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    uint _musicID = LuaAPI.xlua_touint(L, 2);
                    
                        string[] gen_ret = gen_to_be_invoked.GetDataPaths( _musicID );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_LoadSongData(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
            
            // Counts slots including the receiver, so mm:LoadSongData(7) gives 2 and
            // mm:LoadSongData(7, fn) gives 3.
            int gen_param_count = LuaAPI.lua_gettop(L);
            
		    try {
            
                // The three-slot form is checked first. It needs a Lua number in slot 2 and a
                // value assignable to MethodCallback1 in slot 3, so mm:LoadSongData(7, fn) takes
                // this branch.
                if(gen_param_count == 3&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER) && (translator.Assignable<MethodCallback1>(L, 3)))
                {
                    uint _musicID = LuaAPI.xlua_touint(L, 2);
                    // GetDelegate turns the Lua value in slot 3 into a MethodCallback1 delegate
                    // that is handed to LoadSongData with the id.
                    MethodCallback1 downLoadComplete = translator.GetDelegate<MethodCallback1>(L, 3);
                    
                    gen_to_be_invoked.LoadSongData( _musicID, downLoadComplete );
                    
                    
                    
                    return 0;
                }
                // The two-slot form needs a real Lua number: mm:LoadSongData("7") fails the
                // lua_type test because its type is string, and it ends in the "invalid arguments"
                // error below.
                if(gen_param_count == 2&& (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    uint _musicID = LuaAPI.xlua_touint(L, 2);
                    
                    gen_to_be_invoked.LoadSongData( _musicID );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Covers every argument count other than 2 or 3 and any type mismatch in the branches
            // above.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to MusicManager.LoadSongData!");
        }
        
        /// <summary>
        /// Static function with no receiver, so the BpmLevel argument is in slot 1 and Lua calls it
        /// with a dot, as MusicManager.GetCoefficient(lv).
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetCoefficient_xlua_st_(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            
		    try {
                
                {
                    BpmLevel _bpmLv;translator.Get(L, 1, out _bpmLv);
                    
                        float gen_ret = MusicManager.GetCoefficient( _bpmLv );
                        // The float result is pushed as a Lua number.
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetSongStar(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // Mode, music id and level occupy slots 2 to 4 in the C# parameter order; slot
                    // numbers run one ahead of the Lua argument list because slot 1 is the
                    // receiver.
                    BELROREN.GAMEMODE _mode;translator.Get(L, 2, out _mode);
                    int _musicId = LuaAPI.xlua_tointeger(L, 3);
                    int _level = LuaAPI.xlua_tointeger(L, 4);
                    
                        int gen_ret = gen_to_be_invoked.GetSongStar( _mode, _musicId, _level );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UpdateSongStar(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // Slots 2 to 5 hold mode, music id, star and level. Star comes before level
                    // here, while in GetSongStar level follows the id directly, and both are plain
                    // integers, so the order must be matched by hand in Lua.
                    BELROREN.GAMEMODE _mode;translator.Get(L, 2, out _mode);
                    int _musicId = LuaAPI.xlua_tointeger(L, 3);
                    int _star = LuaAPI.xlua_tointeger(L, 4);
                    int _level = LuaAPI.xlua_tointeger(L, 5);
                    
                    gen_to_be_invoked.UpdateSongStar( _mode, _musicId, _star, _level );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetModeSongStars(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // Takes only the mode enum from slot 2 and pushes the single integer that
                    // GetModeSongStars returns.
                    BELROREN.GAMEMODE _mode;translator.Get(L, 2, out _mode);
                    
                        int gen_ret = gen_to_be_invoked.GetModeSongStars( _mode );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetStarInfoReq(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    
                    // No arguments are read and nothing is pushed, so the callback returns 0 and
                    // the Lua call yields no values.
                    gen_to_be_invoked.GetStarInfoReq(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetDanceSongInfo(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                
			MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
            
		    try {
                
                {
                    // The id is read as a signed int, and the BELROREN.DanceSongInfo result goes
                    // through translator.Push like the other object results.
                    int songId = LuaAPI.xlua_tointeger(L, 2);
                    
                        BELROREN.DanceSongInfo gen_ret = gen_to_be_invoked.GetDanceSongInfo( songId );
                        translator.Push(L, gen_ret);
                    
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Static getter: no receiver is read, and MusicManager.Instance is read again on every Lua
        /// access, so Lua always gets the value current at that moment.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Instance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                translator.Push(L, MusicManager.Instance);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Instance getters read the receiver inside the try, unlike the method wrappers above, so
        /// a failed receiver conversion here also becomes a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_CurrentDanceSong(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.CurrentDanceSong);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllSingSongs(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
			    // The collection is pushed as one C# object; AllDanceSongs and
			    // AllDanceSongsOffline below are pushed the same way.
			    translator.Push(L, gen_to_be_invoked.AllSingSongs);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllDanceSongs(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.AllDanceSongs);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_AllDanceSongsOffline(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
			    translator.Push(L, gen_to_be_invoked.AllDanceSongsOffline);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_Mixer(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Mixer is static, so like Instance it reads no receiver and pushes the current
                // value through the translator.
                translator.Push(L, MusicManager.Mixer);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// No translator is needed because the value is a string pushed straight with
        /// lua_pushstring; SUFFIX below works the same way.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_FOLDER(RealStatePtr L)
        {
            try {
                LuaAPI.lua_pushstring(L, MusicManager.FOLDER);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_SUFFIX(RealStatePtr L)
        {
            try {
                LuaAPI.lua_pushstring(L, MusicManager.SUFFIX);
            } catch (System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_mGotStarRewards(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
			    // Pushes the mGotStarRewards List<int> as one C# object.
			    translator.Push(L, gen_to_be_invoked.mGotStarRewards);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Instance setters take the receiver from slot 1 and the new value from slot 2 and push
        /// nothing, hence the return of 0.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_CurrentDanceSong(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                // The cast runs inside the try, so a value that does not convert to DanceSongData
                // becomes a Lua error and leaves CurrentDanceSong unchanged.
                gen_to_be_invoked.CurrentDanceSong = (DanceSongData)translator.GetObject(L, 2, typeof(DanceSongData));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Static setters have no receiver, so the assigned value is in slot 1. lua_tostring stores
        /// a Lua number as its text, so MusicManager.FOLDER = 3 stores "3".
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_FOLDER(RealStatePtr L)
        {
		    try {
                MusicManager.FOLDER = LuaAPI.lua_tostring(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_SUFFIX(RealStatePtr L)
        {
		    try {
                // Same conversion as FOLDER: numbers become their text form before being stored in
                // SUFFIX.
                MusicManager.SUFFIX = LuaAPI.lua_tostring(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the whole mGotStarRewards field with the object converted from slot 2.
        /// Converting to List&lt;int&gt; and casting both run inside the try, so a mismatch
        /// surfaces as a Lua error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_mGotStarRewards(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                MusicManager gen_to_be_invoked = (MusicManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.mGotStarRewards = (System.Collections.Generic.List<int>)translator.GetObject(L, 2, typeof(System.Collections.Generic.List<int>));
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
