/*
 * Binds DataManager to Lua through xLua. __Register fills the instance tables with one method and
 * a getter and setter for every field, then builds a class table holding a constructor and
 * UnderlyingSystemType. Each callback looks up the ObjectTranslator for the calling Lua state and
 * reads the DataManager at stack index 1. It turns a thrown C# exception into luaL_error carrying
 * the exception text. Object getters go through PushField and leave one value; object setters go
 * through SetField<T>, converting stack index 2 to the field's type and leaving none.
 * _ServerConfigPath alone uses raw string push and read calls.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using XLua;
using System.Collections.Generic;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;

    /// <summary>
    /// Holds no state between calls. Every callback takes the Lua state pointer and fetches its
    /// translator again.
    /// </summary>
    public class DataManagerWrap
    {
        /// <summary>
        /// The RegisterFunc calls between BeginObjectRegister and EndObjectRegister write into the
        /// tables that Begin set up, so they must stay between those two calls. Class registration
        /// follows only after the instance side is closed.
        /// </summary>
        public static void __Register(RealStatePtr L)
        {
            // The translator is what pushes C# objects onto this state's stack and fetches them
            // back. The callbacks below repeat this lookup per call instead of reusing this local.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(DataManager);
            // The counts 0, 1, 66 and 66 match the registrations that follow: no metamethods, the
            // Load method, 66 getters and 66 setters. Adding a field to DataManager means adding a
            // getter and a setter callback, registering both, and raising both 66 values.
            Utils.BeginObjectRegister(type, L, translator, 0, 1, 66, 66, -1);

            // Load is the single method entry. Lua must pass the instance as the first argument,
            // as obj:Load() does, because _m_Load reads the receiver from index 1.
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Load", _m_Load);

            // Getter names repeat the C# field names exactly, including leading underscores and
            // mixed case such as _WeddingnpcDatas and _RedBag_info. Lua code must index the
            // instance with those same strings.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "configDatas", _g_get_configDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_clientConfigs", _g_get__clientConfigs);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_windowConfigDatas", _g_get__windowConfigDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_soundEffectDatas", _g_get__soundEffectDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_roleInitialDatas", _g_get__roleInitialDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_rankRewardInfoDatas", _g_get__rankRewardInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_throneDatas", _g_get__throneDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_weddingPlanningDatas", _g_get__weddingPlanningDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_reverbDatas", _g_get__reverbDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_WeddingnpcDatas", _g_get__WeddingnpcDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_modelExpressions", _g_get__modelExpressions);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_guideDatas", _g_get__guideDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_pitchDatas", _g_get__pitchDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_videoSoundSets", _g_get__videoSoundSets);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_DanceMovie", _g_get__DanceMovie);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_DanceGuide", _g_get__DanceGuide);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_RedBag_info", _g_get__RedBag_info);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_Partner", _g_get__Partner);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_channelConfigDatas", _g_get__channelConfigDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_PhotoAnimations", _g_get__PhotoAnimations);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_sceneWaitingRooms", _g_get__sceneWaitingRooms);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_levelExpDatas", _g_get__levelExpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_guildLevelDatas", _g_get__guildLevelDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_guildRightDatas", _g_get__guildRightDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_contributeLevelExpDatas", _g_get__contributeLevelExpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_contributeReturnDatas", _g_get__contributeReturnDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_guildGiftDatas", _g_get__guildGiftDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_guildGiftOpenDatas", _g_get__guildGiftOpenDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_coupleLevelExpDatas", _g_get__coupleLevelExpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_popularLevelExpDatas", _g_get__popularLevelExpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_charmLevelExpDatas", _g_get__charmLevelExpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_consumeLevelExpDatas", _g_get__consumeLevelExpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_singSongDatas", _g_get__singSongDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_danceSongDatas", _g_get__danceSongDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_sceneDatas", _g_get__sceneDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_heartGiftDatas", _g_get__heartGiftDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_chatSettingDatas", _g_get__chatSettingDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_signInfoDatas", _g_get__signInfoDatas);
            // _rechargeDatas, like _guideDatas and _starRewardDatas, is a loader object rather
            // than a generic container. Its getter is registered the same way because PushField
            // works on object.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_rechargeDatas", _g_get__rechargeDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_rankInfoDatas", _g_get__rankInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_buyMoneyDatas", _g_get__buyMoneyDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_buyTiliDatas", _g_get__buyTiliDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_exchangeShopDatas", _g_get__exchangeShopDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_bannerInfoDatas", _g_get__bannerInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_mysteryShopDatas", _g_get__mysteryShopDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_BadgeDatas", _g_get__BadgeDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_starRewardDatas", _g_get__starRewardDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_SevenDaysDatas", _g_get__SevenDaysDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_guildBadgeDatas", _g_get__guildBadgeDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_petInfoDatas", _g_get__petInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_petStarUpDatas", _g_get__petStarUpDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_petLevelListDatas", _g_get__petLevelListDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_partyChallengeBuffDatas", _g_get__partyChallengeBuffDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_friendTaskInfoDatas", _g_get__friendTaskInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_friendGiftInfoDatas", _g_get__friendGiftInfoDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_ladderLevellistDatas", _g_get__ladderLevellistDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_ladderRewardlistDatas", _g_get__ladderRewardlistDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_clawBuyCoinDatas", _g_get__clawBuyCoinDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_clawListDatas", _g_get__clawListDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_loadingBGDatas", _g_get__loadingBGDatas);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_wawaExchange", _g_get__wawaExchange);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_inviteTaskInfo", _g_get__inviteTaskInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_pinTuTaskInfo", _g_get__pinTuTaskInfo);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_rankRewardInfo", _g_get__rankRewardInfo);
            // The getter list ends with these two names. _ServerConfigPath is the only one whose
            // callback does not go through PushField.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_ServerConfigPath", _g_get__ServerConfigPath);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "_serverDataLoaders", _g_get__serverDataLoaders);

            // Setters mirror the getter list name for name and in the same order. This keeps the
            // setter count equal to the getter count of 66.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "configDatas", _s_set_configDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_clientConfigs", _s_set__clientConfigs);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_windowConfigDatas", _s_set__windowConfigDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_soundEffectDatas", _s_set__soundEffectDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_roleInitialDatas", _s_set__roleInitialDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_rankRewardInfoDatas", _s_set__rankRewardInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_throneDatas", _s_set__throneDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_weddingPlanningDatas", _s_set__weddingPlanningDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_reverbDatas", _s_set__reverbDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_WeddingnpcDatas", _s_set__WeddingnpcDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_modelExpressions", _s_set__modelExpressions);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_guideDatas", _s_set__guideDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_pitchDatas", _s_set__pitchDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_videoSoundSets", _s_set__videoSoundSets);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_DanceMovie", _s_set__DanceMovie);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_DanceGuide", _s_set__DanceGuide);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_RedBag_info", _s_set__RedBag_info);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_Partner", _s_set__Partner);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_channelConfigDatas", _s_set__channelConfigDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_PhotoAnimations", _s_set__PhotoAnimations);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_sceneWaitingRooms", _s_set__sceneWaitingRooms);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_levelExpDatas", _s_set__levelExpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_guildLevelDatas", _s_set__guildLevelDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_guildRightDatas", _s_set__guildRightDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_contributeLevelExpDatas", _s_set__contributeLevelExpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_contributeReturnDatas", _s_set__contributeReturnDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_guildGiftDatas", _s_set__guildGiftDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_guildGiftOpenDatas", _s_set__guildGiftOpenDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_coupleLevelExpDatas", _s_set__coupleLevelExpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_popularLevelExpDatas", _s_set__popularLevelExpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_charmLevelExpDatas", _s_set__charmLevelExpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_consumeLevelExpDatas", _s_set__consumeLevelExpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_singSongDatas", _s_set__singSongDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_danceSongDatas", _s_set__danceSongDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_sceneDatas", _s_set__sceneDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_heartGiftDatas", _s_set__heartGiftDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_chatSettingDatas", _s_set__chatSettingDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_signInfoDatas", _s_set__signInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_rechargeDatas", _s_set__rechargeDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_rankInfoDatas", _s_set__rankInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_buyMoneyDatas", _s_set__buyMoneyDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_buyTiliDatas", _s_set__buyTiliDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_exchangeShopDatas", _s_set__exchangeShopDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_bannerInfoDatas", _s_set__bannerInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_mysteryShopDatas", _s_set__mysteryShopDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_BadgeDatas", _s_set__BadgeDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_starRewardDatas", _s_set__starRewardDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_SevenDaysDatas", _s_set__SevenDaysDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_guildBadgeDatas", _s_set__guildBadgeDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_petInfoDatas", _s_set__petInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_petStarUpDatas", _s_set__petStarUpDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_petLevelListDatas", _s_set__petLevelListDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_partyChallengeBuffDatas", _s_set__partyChallengeBuffDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_friendTaskInfoDatas", _s_set__friendTaskInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_friendGiftInfoDatas", _s_set__friendGiftInfoDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_ladderLevellistDatas", _s_set__ladderLevellistDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_ladderRewardlistDatas", _s_set__ladderRewardlistDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_clawBuyCoinDatas", _s_set__clawBuyCoinDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_clawListDatas", _s_set__clawListDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_loadingBGDatas", _s_set__loadingBGDatas);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_wawaExchange", _s_set__wawaExchange);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_inviteTaskInfo", _s_set__inviteTaskInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_pinTuTaskInfo", _s_set__pinTuTaskInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_rankRewardInfo", _s_set__rankRewardInfo);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_ServerConfigPath", _s_set__ServerConfigPath);
            // This is the last setter registration. Together with the previous 65 it fills the
            // setter count given to BeginObjectRegister.
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "_serverDataLoaders", _s_set__serverDataLoaders);

            // Closes the instance-side tables without supplying any fallback indexer functions or
            // a base type.
            Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Starts the class table. __CreateInstance becomes the constructor, and the counts 1,
            // 0, 0 match the single class field registered next and the absence of static getters
            // and setters.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 0, 0);
            // Stores DataManager's System.Type on the class table under UnderlyingSystemType so
            // Lua can reach the type object itself.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", type);
            // Ends class registration. Nothing else static is exposed, and DataManager declares no
            // static members.
            Utils.EndClassRegister(type, L, translator);
        }

        /// <summary>
        /// The attribute marks the static method as a native-callable callback, which ahead-of-time
        /// Unity platforms need for every function handed to Lua as a C function.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            // Wraps construction and push so that any exception reaches Lua as an error, not as a
            // C# exception crossing the native boundary.
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // When Lua calls DataManager() with no arguments, the stack holds only the class
                // table, so a top of 1 is the parameterless case. DataManager(x) gives a top of 2
                // and falls through to the invalid-arguments error below.
                if (LuaAPI.lua_gettop(L) == 1)
                {
                    DataManager result = new DataManager();
                    // Hands the new instance to Lua through the translator. Returning 1 tells Lua
                    // that one result sits on the stack.
                    translator.Push(L, result);
                    return 1;
                }
            }
            catch (System.Exception e)
            {
                // The message is the prefix followed by the exception's ToString, which carries
                // its type, message and stack trace.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Reached only when the argument count is not 1. No DataManager is created in that
            // case.
            return LuaAPI.luaL_error(L, "invalid arguments to DataManager constructor!");
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _m_Load(RealStatePtr L)
        {
            // Index 1 holds the receiver. Load takes no arguments, and nothing checks the stack
            // top, so extra values passed from Lua are ignored.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            DataManager self = (DataManager)translator.FastGetCSObj(L, 1);
            try
            {
                // The bool result becomes a Lua boolean, so scripts receive true or false rather
                // than a userdata.
                bool result = self.Load();
                LuaAPI.lua_pushboolean(L, result);
                return 1;
            }
            catch (System.Exception e)
            {
                // Exceptions thrown inside Load surface in Lua with the same prefix as the
                // constructor and field errors.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }

        /// <summary>
        /// Shared body of the 65 getters other than _ServerConfigPath. Each wrapper passes a lambda
        /// that reads one field, and the result is typed object, so one helper serves every field
        /// type. It has no callback attribute because Lua never calls it directly; only the
        /// attributed wrappers do.
        /// </summary>
        static int PushField(RealStatePtr L, System.Func<DataManager, object> read)
        {
            try
            {
                // The state pointer is the only link back to the translator, so the lookup happens
                // inside the try, where a failure is still reported to Lua.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                // The cast assumes the value at index 1 is a DataManager. Any other value throws
                // InvalidCastException, which the catch turns into a Lua error.
                DataManager self = (DataManager)translator.FastGetCSObj(L, 1);
                // Because the lambda returns object, the translator decides how to push the value
                // from its runtime type. A field whose type changes in DataManager needs no edit
                // here.
                translator.Push(L, read(self));
            }
            catch (System.Exception e)
            {
                // Error path shared by all 65 object getters. The Lua error text does not name
                // which field was being read.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Placed after the try, so it runs only when the push succeeded. It reports one value
            // left on the stack for Lua.
            return 1;
        }

        /// <summary>
        /// Shared body of the 65 setters other than _ServerConfigPath. T is the field's declared
        /// type, and each wrapper's lambda assigns a T to its field. If a field's type changes in
        /// DataManager without T changing to match, that wrapper stops compiling.
        /// </summary>
        static int SetField<T>(RealStatePtr L, System.Action<DataManager, T> write)
        {
            try
            {
                // The translator is looked up per call here as well, so the helper works for
                // whichever Lua state invokes the setter.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DataManager self = (DataManager)translator.FastGetCSObj(L, 1);
                // Stack index 2 holds the value being assigned. GetObject converts it toward
                // typeof(T), and the explicit cast enforces the type: a non-null result that is
                // not a T throws InvalidCastException, which the catch reports to Lua.
                write(self, (T)translator.GetObject(L, 2, typeof(T)));
            }
            catch (System.Exception e)
            {
                // Error path shared by all 65 object setters. A failed conversion or cast leaves
                // the field with its previous value because the write lambda never runs.
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // An assignment produces no Lua results, so the count is 0.
            return 0;
        }

        /// <summary>
        /// Each getter below differs only in the field its lambda reads. All take the receiver from
        /// index 1 via PushField and return 1 on success.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get_configDatas(RealStatePtr L) { return PushField(L, self => self.configDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__clientConfigs(RealStatePtr L) { return PushField(L, self => self._clientConfigs); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__windowConfigDatas(RealStatePtr L) { return PushField(L, self => self._windowConfigDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__soundEffectDatas(RealStatePtr L) { return PushField(L, self => self._soundEffectDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__roleInitialDatas(RealStatePtr L) { return PushField(L, self => self._roleInitialDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__rankRewardInfoDatas(RealStatePtr L) { return PushField(L, self => self._rankRewardInfoDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__throneDatas(RealStatePtr L) { return PushField(L, self => self._throneDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__weddingPlanningDatas(RealStatePtr L) { return PushField(L, self => self._weddingPlanningDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__reverbDatas(RealStatePtr L) { return PushField(L, self => self._reverbDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__WeddingnpcDatas(RealStatePtr L) { return PushField(L, self => self._WeddingnpcDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__modelExpressions(RealStatePtr L) { return PushField(L, self => self._modelExpressions); }
        /// <summary>
        /// Reads the DataGuideLoader field. PushField handles it exactly like the container fields
        /// because the lambda's result is object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__guideDatas(RealStatePtr L) { return PushField(L, self => self._guideDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__pitchDatas(RealStatePtr L) { return PushField(L, self => self._pitchDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__videoSoundSets(RealStatePtr L) { return PushField(L, self => self._videoSoundSets); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__DanceMovie(RealStatePtr L) { return PushField(L, self => self._DanceMovie); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__DanceGuide(RealStatePtr L) { return PushField(L, self => self._DanceGuide); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__RedBag_info(RealStatePtr L) { return PushField(L, self => self._RedBag_info); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__Partner(RealStatePtr L) { return PushField(L, self => self._Partner); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__channelConfigDatas(RealStatePtr L) { return PushField(L, self => self._channelConfigDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__PhotoAnimations(RealStatePtr L) { return PushField(L, self => self._PhotoAnimations); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__sceneWaitingRooms(RealStatePtr L) { return PushField(L, self => self._sceneWaitingRooms); }
        /// <summary>
        /// _levelExpDatas is a DataVector of PlayerLevelInfo records, unlike the integer level
        /// vectors that follow. The getter shape does not depend on the element type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__levelExpDatas(RealStatePtr L) { return PushField(L, self => self._levelExpDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__guildLevelDatas(RealStatePtr L) { return PushField(L, self => self._guildLevelDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__guildRightDatas(RealStatePtr L) { return PushField(L, self => self._guildRightDatas); }
        /// <summary>
        /// This is the first of the DataVector&lt;int&gt; getters. Integer vectors are pushed as
        /// the vector object, the same as record containers.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__contributeLevelExpDatas(RealStatePtr L) { return PushField(L, self => self._contributeLevelExpDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__contributeReturnDatas(RealStatePtr L) { return PushField(L, self => self._contributeReturnDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__guildGiftDatas(RealStatePtr L) { return PushField(L, self => self._guildGiftDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__guildGiftOpenDatas(RealStatePtr L) { return PushField(L, self => self._guildGiftOpenDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__coupleLevelExpDatas(RealStatePtr L) { return PushField(L, self => self._coupleLevelExpDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__popularLevelExpDatas(RealStatePtr L) { return PushField(L, self => self._popularLevelExpDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__charmLevelExpDatas(RealStatePtr L) { return PushField(L, self => self._charmLevelExpDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__consumeLevelExpDatas(RealStatePtr L) { return PushField(L, self => self._consumeLevelExpDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__singSongDatas(RealStatePtr L) { return PushField(L, self => self._singSongDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__danceSongDatas(RealStatePtr L) { return PushField(L, self => self._danceSongDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__sceneDatas(RealStatePtr L) { return PushField(L, self => self._sceneDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__heartGiftDatas(RealStatePtr L) { return PushField(L, self => self._heartGiftDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__chatSettingDatas(RealStatePtr L) { return PushField(L, self => self._chatSettingDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__signInfoDatas(RealStatePtr L) { return PushField(L, self => self._signInfoDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__rechargeDatas(RealStatePtr L) { return PushField(L, self => self._rechargeDatas); }
        /// <summary>
        /// Reads _rankInfoDatas, which shares its record type with _rankRewardInfo. The two getters
        /// reach different fields.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__rankInfoDatas(RealStatePtr L) { return PushField(L, self => self._rankInfoDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__buyMoneyDatas(RealStatePtr L) { return PushField(L, self => self._buyMoneyDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__buyTiliDatas(RealStatePtr L) { return PushField(L, self => self._buyTiliDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__exchangeShopDatas(RealStatePtr L) { return PushField(L, self => self._exchangeShopDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__bannerInfoDatas(RealStatePtr L) { return PushField(L, self => self._bannerInfoDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__mysteryShopDatas(RealStatePtr L) { return PushField(L, self => self._mysteryShopDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__BadgeDatas(RealStatePtr L) { return PushField(L, self => self._BadgeDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__starRewardDatas(RealStatePtr L) { return PushField(L, self => self._starRewardDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__SevenDaysDatas(RealStatePtr L) { return PushField(L, self => self._SevenDaysDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__guildBadgeDatas(RealStatePtr L) { return PushField(L, self => self._guildBadgeDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__petInfoDatas(RealStatePtr L) { return PushField(L, self => self._petInfoDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__petStarUpDatas(RealStatePtr L) { return PushField(L, self => self._petStarUpDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__petLevelListDatas(RealStatePtr L) { return PushField(L, self => self._petLevelListDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__partyChallengeBuffDatas(RealStatePtr L) { return PushField(L, self => self._partyChallengeBuffDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__friendTaskInfoDatas(RealStatePtr L) { return PushField(L, self => self._friendTaskInfoDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__friendGiftInfoDatas(RealStatePtr L) { return PushField(L, self => self._friendGiftInfoDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__ladderLevellistDatas(RealStatePtr L) { return PushField(L, self => self._ladderLevellistDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__ladderRewardlistDatas(RealStatePtr L) { return PushField(L, self => self._ladderRewardlistDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__clawBuyCoinDatas(RealStatePtr L) { return PushField(L, self => self._clawBuyCoinDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__clawListDatas(RealStatePtr L) { return PushField(L, self => self._clawListDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__loadingBGDatas(RealStatePtr L) { return PushField(L, self => self._loadingBGDatas); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__wawaExchange(RealStatePtr L) { return PushField(L, self => self._wawaExchange); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__inviteTaskInfo(RealStatePtr L) { return PushField(L, self => self._inviteTaskInfo); }
        /// <summary>
        /// Pushes the DataDekeyHash field. Only its setter names that type in this file.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__pinTuTaskInfo(RealStatePtr L) { return PushField(L, self => self._pinTuTaskInfo); }
        /// <summary>
        /// Reads _rankRewardInfo, the second RankInfo hash, separate from _rankInfoDatas.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__rankRewardInfo(RealStatePtr L) { return PushField(L, self => self._rankRewardInfo); }

        /// <summary>
        /// The string getter is written out in full instead of via PushField. lua_pushstring puts a
        /// native Lua string on the stack, so scripts get a plain string value rather than a pushed
        /// C# object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__ServerConfigPath(RealStatePtr L)
        {
            try
            {
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DataManager self = (DataManager)translator.FastGetCSObj(L, 1);
                // Reads the field at call time, so Lua sees the latest value set from either C# or
                // the matching setter.
                LuaAPI.lua_pushstring(L, self._ServerConfigPath);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Returns 1 for the single string pushed. This matches what PushField returns for the
            // other getters.
            return 1;
        }

        /// <summary>
        /// _serverDataLoaders uses PushField again. The whole dictionary of loader lists goes to
        /// Lua as one object.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _g_get__serverDataLoaders(RealStatePtr L) { return PushField(L, self => self._serverDataLoaders); }

        /// <summary>
        /// T is Dictionary&lt;string, LuaTable&gt;, so assigning configDatas from Lua requires a
        /// value the translator can convert to that dictionary type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set_configDatas(RealStatePtr L) { return SetField<Dictionary<string, LuaTable>>(L, (self, value) => self.configDatas = value); }
        /// <summary>
        /// Setter type arguments carry the CWUtils prefix. Whatever they name must be assignable to
        /// the field DataManager declares, or the lambda does not compile.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__clientConfigs(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.ClientConfig>>(L, (self, value) => self._clientConfigs = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__windowConfigDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.WindowConfig>>(L, (self, value) => self._windowConfigDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__soundEffectDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.SoundEffect>>(L, (self, value) => self._soundEffectDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__roleInitialDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.RoleInitial>>(L, (self, value) => self._roleInitialDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__rankRewardInfoDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.RankRewardInfo>>(L, (self, value) => self._rankRewardInfoDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__throneDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.Throne>>(L, (self, value) => self._throneDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__weddingPlanningDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.WeddingPlanning>>(L, (self, value) => self._weddingPlanningDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__reverbDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.Reverb>>(L, (self, value) => self._reverbDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__WeddingnpcDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.Weddingnpc>>(L, (self, value) => self._WeddingnpcDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__modelExpressions(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.ModelExpression>>(L, (self, value) => self._modelExpressions = value); }
        /// <summary>
        /// T is DataGuideLoader, named without a namespace prefix, matching the field declaration
        /// in DataManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__guideDatas(RealStatePtr L) { return SetField<DataGuideLoader>(L, (self, value) => self._guideDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__pitchDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.Pitch>>(L, (self, value) => self._pitchDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__videoSoundSets(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.VideoSoundSet>>(L, (self, value) => self._videoSoundSets = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__DanceMovie(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.DanceMovie>>(L, (self, value) => self._DanceMovie = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__DanceGuide(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.DanceGuide>>(L, (self, value) => self._DanceGuide = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__RedBag_info(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.RedBag>>(L, (self, value) => self._RedBag_info = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__Partner(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.Partner>>(L, (self, value) => self._Partner = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__channelConfigDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.ChannelConfig>>(L, (self, value) => self._channelConfigDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__PhotoAnimations(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.PhotoAnimation>>(L, (self, value) => self._PhotoAnimations = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__sceneWaitingRooms(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.SceneWaiting>>(L, (self, value) => self._sceneWaitingRooms = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__levelExpDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.PlayerLevelInfo>>(L, (self, value) => self._levelExpDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__guildLevelDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.GuildLevellist>>(L, (self, value) => self._guildLevelDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__guildRightDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.GuildRight>>(L, (self, value) => self._guildRightDatas = value); }
        /// <summary>
        /// T is DataVector&lt;int&gt;. The couple, popular, charm, consume and pet level setters
        /// use the same type argument, each writing only its own field.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__contributeLevelExpDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<int>>(L, (self, value) => self._contributeLevelExpDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__contributeReturnDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.ContributeReturn>>(L, (self, value) => self._contributeReturnDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__guildGiftDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.GuildGift>>(L, (self, value) => self._guildGiftDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__guildGiftOpenDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.GuildGiftOpen>>(L, (self, value) => self._guildGiftOpenDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__coupleLevelExpDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<int>>(L, (self, value) => self._coupleLevelExpDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__popularLevelExpDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<int>>(L, (self, value) => self._popularLevelExpDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__charmLevelExpDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<int>>(L, (self, value) => self._charmLevelExpDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__consumeLevelExpDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<int>>(L, (self, value) => self._consumeLevelExpDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__singSongDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.KSongInfo>>(L, (self, value) => self._singSongDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__danceSongDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.DanceSongInfo>>(L, (self, value) => self._danceSongDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__sceneDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.SceneInfo>>(L, (self, value) => self._sceneDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__heartGiftDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.HeartGift>>(L, (self, value) => self._heartGiftDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__chatSettingDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.ChatSettingInfo>>(L, (self, value) => self._chatSettingDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__signInfoDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.SignInfo>>(L, (self, value) => self._signInfoDatas = value); }
        /// <summary>
        /// T is DataRechargeLoader, one of the three loader-typed fields. The assignment replaces
        /// the loader reference held by DataManager.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__rechargeDatas(RealStatePtr L) { return SetField<DataRechargeLoader>(L, (self, value) => self._rechargeDatas = value); }
        /// <summary>
        /// Writes only _rankInfoDatas. _rankRewardInfo keeps its own value even though both setters
        /// take the same type.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__rankInfoDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.RankInfo>>(L, (self, value) => self._rankInfoDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__buyMoneyDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.BuyMoneyInfo>>(L, (self, value) => self._buyMoneyDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__buyTiliDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.BuyTiliInfo>>(L, (self, value) => self._buyTiliDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__exchangeShopDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.ExchangeShopInfo>>(L, (self, value) => self._exchangeShopDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__bannerInfoDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.BannerInfo>>(L, (self, value) => self._bannerInfoDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__mysteryShopDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.ShenmiShopDetail>>(L, (self, value) => self._mysteryShopDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__BadgeDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.BadgeInfo>>(L, (self, value) => self._BadgeDatas = value); }
        /// <summary>
        /// T is DataStarRewardLoader, the last of the three loader-typed fields that bypass the
        /// generic containers.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__starRewardDatas(RealStatePtr L) { return SetField<DataStarRewardLoader>(L, (self, value) => self._starRewardDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__SevenDaysDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.SevenDays>>(L, (self, value) => self._SevenDaysDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__guildBadgeDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.GuildBadge>>(L, (self, value) => self._guildBadgeDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__petInfoDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.PetDetail>>(L, (self, value) => self._petInfoDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__petStarUpDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.PetStarUp>>(L, (self, value) => self._petStarUpDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__petLevelListDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<int>>(L, (self, value) => self._petLevelListDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__partyChallengeBuffDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.ChallengeBuff>>(L, (self, value) => self._partyChallengeBuffDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__friendTaskInfoDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.FriendTask>>(L, (self, value) => self._friendTaskInfoDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__friendGiftInfoDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.FriendGift>>(L, (self, value) => self._friendGiftInfoDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__ladderLevellistDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.LadderLevellist>>(L, (self, value) => self._ladderLevellistDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__ladderRewardlistDatas(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.LadderRewardlist>>(L, (self, value) => self._ladderRewardlistDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__clawBuyCoinDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.ClawBuyCoin>>(L, (self, value) => self._clawBuyCoinDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__clawListDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.ClawInfo>>(L, (self, value) => self._clawListDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__loadingBGDatas(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.loadingbg>>(L, (self, value) => self._loadingBGDatas = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__wawaExchange(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.WawaRewardInfo>>(L, (self, value) => self._wawaExchange = value); }
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__inviteTaskInfo(RealStatePtr L) { return SetField<CWUtils.DataVector<BELROREN.InviteTaskInfo>>(L, (self, value) => self._inviteTaskInfo = value); }
        /// <summary>
        /// This is the only setter with a DataDekeyHash type argument. The value from Lua must
        /// convert to that type to be stored.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__pinTuTaskInfo(RealStatePtr L) { return SetField<CWUtils.DataDekeyHash<BELROREN.PicTaskInfo>>(L, (self, value) => self._pinTuTaskInfo = value); }
        /// <summary>
        /// Writes _rankRewardInfo, using the same RankInfo hash type as the _rankInfoDatas setter.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__rankRewardInfo(RealStatePtr L) { return SetField<CWUtils.DataHash<BELROREN.RankInfo>>(L, (self, value) => self._rankRewardInfo = value); }

        /// <summary>
        /// The string setter is written out in full, like its getter. lua_tostring reads index 2
        /// directly as a string, skipping the translator and the typed cast that SetField would
        /// apply.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__ServerConfigPath(RealStatePtr L)
        {
            try
            {
                // Looks up the translator only to fetch the receiver. The value itself is read
                // through the raw Lua API below.
                ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
                DataManager self = (DataManager)translator.FastGetCSObj(L, 1);
                // Overwrites the field in place, so the initial /config value or any earlier
                // assignment is replaced.
                self._ServerConfigPath = LuaAPI.lua_tostring(L, 2);
            }
            catch (System.Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
            // Returns 0 and pushes nothing, like every other setter.
            return 0;
        }

        /// <summary>
        /// This is the last setter. T is Dictionary&lt;string,
        /// List&lt;CWUtils.ConfigLoaderBase&gt;&gt;, so a Lua value must convert to that nested
        /// generic type before the dictionary of loader lists is replaced.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int _s_set__serverDataLoaders(RealStatePtr L) { return SetField<Dictionary<string, List<CWUtils.ConfigLoaderBase>>>(L, (self, value) => self._serverDataLoaders = value); }
    }
}
