using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;


#if XLUA_GENERAL || (!UNITY_5_5_OR_NEWER && !UNITY_5)
using System.Reflection.Emit;
#else
using DelegateMap = System.Collections.Generic.Dictionary<string, Delegate>;
#endif


namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        public System.Collections.Generic.List<BELROREN.HeartGift> __Gen_Delegate_Imp1199(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.HeartGift> __gen_ret = (System.Collections.Generic.List<BELROREN.HeartGift>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.HeartGift>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.BadgeInfo> __Gen_Delegate_Imp1200(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.BadgeInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.BadgeInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.BadgeInfo>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.SignInfo> __Gen_Delegate_Imp1201(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.SignInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.SignInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.SignInfo>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.ChatSettingInfo> __Gen_Delegate_Imp1202(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.ChatSettingInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.ChatSettingInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.ChatSettingInfo>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.RechargeInfo> __Gen_Delegate_Imp1203(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.RechargeInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.RechargeInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.RechargeInfo>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.RankInfo> __Gen_Delegate_Imp1204(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.RankInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.RankInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.RankInfo>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public BELROREN.USER_STATUS __Gen_Delegate_Imp1205(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BELROREN.USER_STATUS __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp1206(LuaTable p0, BELROREN.USER_STATUS p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                translator.PushCWUSER_STATUS(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public BELROREN.PENBG_TYPE __Gen_Delegate_Imp1207(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BELROREN.PENBG_TYPE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp1208(LuaTable p0, BELROREN.PENBG_TYPE p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                translator.PushCWPENBG_TYPE(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public BELROREN.ShopBatch __Gen_Delegate_Imp1209(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BELROREN.ShopBatch __gen_ret = (BELROREN.ShopBatch)translator.GetObject(L, errFunc + 1, typeof(BELROREN.ShopBatch));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public BELROREN.HENGFU_TYPE __Gen_Delegate_Imp1210(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BELROREN.HENGFU_TYPE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp1211(LuaTable p0, BELROREN.HENGFU_TYPE p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                translator.PushCWHENGFU_TYPE(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public System.Collections.Generic.List<BELROREN.BannerInfo> __Gen_Delegate_Imp1212(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.BannerInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.BannerInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.BannerInfo>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.StarReward> __Gen_Delegate_Imp1213(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.StarReward> __gen_ret = (System.Collections.Generic.List<BELROREN.StarReward>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.StarReward>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.SevenDays> __Gen_Delegate_Imp1214(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.SevenDays> __gen_ret = (System.Collections.Generic.List<BELROREN.SevenDays>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.SevenDays>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.GuildBadge> __Gen_Delegate_Imp1215(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.GuildBadge> __gen_ret = (System.Collections.Generic.List<BELROREN.GuildBadge>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.GuildBadge>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public BELROREN.MEDIA_RECORD_TYPE __Gen_Delegate_Imp1216(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BELROREN.MEDIA_RECORD_TYPE __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp1217(LuaTable p0, BELROREN.MEDIA_RECORD_TYPE p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                translator.PushCWMEDIA_RECORD_TYPE(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public BELROREN.GUILD_OPER __Gen_Delegate_Imp1218(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BELROREN.GUILD_OPER __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp1219(LuaTable p0, BELROREN.GUILD_OPER p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                translator.PushCWGUILD_OPER(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
        
        public System.Collections.Generic.List<BELROREN.PetStarUp> __Gen_Delegate_Imp1220(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.PetStarUp> __gen_ret = (System.Collections.Generic.List<BELROREN.PetStarUp>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PetStarUp>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.PetDetail> __Gen_Delegate_Imp1221(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.PetDetail> __gen_ret = (System.Collections.Generic.List<BELROREN.PetDetail>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.PetDetail>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.ChallengeBuff> __Gen_Delegate_Imp1222(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.ChallengeBuff> __gen_ret = (System.Collections.Generic.List<BELROREN.ChallengeBuff>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.ChallengeBuff>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.FriendTask> __Gen_Delegate_Imp1223(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.FriendTask> __gen_ret = (System.Collections.Generic.List<BELROREN.FriendTask>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.FriendTask>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.FriendGift> __Gen_Delegate_Imp1224(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.FriendGift> __gen_ret = (System.Collections.Generic.List<BELROREN.FriendGift>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.FriendGift>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.LadderLevellist> __Gen_Delegate_Imp1225(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.LadderLevellist> __gen_ret = (System.Collections.Generic.List<BELROREN.LadderLevellist>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.LadderLevellist>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.LadderRewardlist> __Gen_Delegate_Imp1226(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.LadderRewardlist> __gen_ret = (System.Collections.Generic.List<BELROREN.LadderRewardlist>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.LadderRewardlist>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.ClawBuyCoin> __Gen_Delegate_Imp1227(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.ClawBuyCoin> __gen_ret = (System.Collections.Generic.List<BELROREN.ClawBuyCoin>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.ClawBuyCoin>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.ClawInfo> __Gen_Delegate_Imp1228(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.ClawInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.ClawInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.ClawInfo>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.RandomGiftInfo> __Gen_Delegate_Imp1229(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.RandomGiftInfo> __gen_ret = (System.Collections.Generic.List<BELROREN.RandomGiftInfo>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.RandomGiftInfo>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public System.Collections.Generic.List<BELROREN.loadingbg> __Gen_Delegate_Imp1230(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                System.Collections.Generic.List<BELROREN.loadingbg> __gen_ret = (System.Collections.Generic.List<BELROREN.loadingbg>)translator.GetObject(L, errFunc + 1, typeof(System.Collections.Generic.List<BELROREN.loadingbg>));

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public BELROREN.LOCATION __Gen_Delegate_Imp1231(LuaTable p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);

                int __gen_error = LuaAPI.lua_pcall(L, 1, 1, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);
                BELROREN.LOCATION __gen_ret;translator.Get(L, errFunc + 1, out __gen_ret);

                LuaAPI.lua_settop(L, errFunc - 1);
                return __gen_ret;
            }
        }
        
        public void __Gen_Delegate_Imp1232(LuaTable p0, BELROREN.LOCATION p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var L = luaEnv.rawL;
                var errFunc = LuaAPI.load_error_func(L, errorFuncRef);
                var translator = luaEnv.translator;

                LuaAPI.lua_getref(L, luaReference);
                translator.Push(L, p0);
                
                translator.PushCWLOCATION(L, p1);
                
                int __gen_error = LuaAPI.lua_pcall(L, 2, 0, errFunc);
                if (__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(errFunc - 1);

                LuaAPI.lua_settop(L, errFunc - 1);
            }
        }
    }
}
