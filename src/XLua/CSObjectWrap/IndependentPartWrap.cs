/*
 * Exposes the IndependentPart enum to Lua. __Register creates a class table that holds every named
 * member as a constant, along with the Type object and a __CastFrom function. __CastFrom turns its
 * first argument into an IndependentPart: a number is cast straight to the enum, and a string is
 * matched against the member names one by one. The result is pushed for the Lua caller.
 * Registration lists the names once and the string branch lists them again, so adding or renaming
 * a member means changing both lists and the count passed to BeginClassRegister.
 */
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

using UnityEngine;
using XLua;


namespace XLua.CSObjectWrap
{
    using System;


    public class IndependentPartWrap
    {
        static LuaCSFunction castFromCallback;
        public static void __Register(RealStatePtr L)
        {
            // The translator is looked up from the Lua state each time, so this registration runs
            // against whichever state the caller passes.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(IndependentPart), L, translator, 0, 0, 0, 0, -1);
            
            
            
            
            Utils.EndObjectRegister(typeof(IndependentPart), L, translator, null, null,
                null, null, null);

            // The 54 counts everything added before EndClassRegister: the 52 members from All
            // through PartEnd, plus UnderlyingSystemType and __CastFrom. It has to change if a
            // member is added or removed.
            Utils.BeginClassRegister(typeof(IndependentPart), L, null, 54, 0, 0);
            // Each call binds a name in the class table to its enum value, so Lua can read
            // IndependentPart.Wing and similar fields directly.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "All", IndependentPart.All);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Wing", IndependentPart.Wing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Head", IndependentPart.Head);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HandTake", IndependentPart.HandTake);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Shoulder", IndependentPart.Shoulder);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Waist", IndependentPart.Waist);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Leg", IndependentPart.Leg);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Ring", IndependentPart.Ring);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Badge", IndependentPart.Badge);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Glass", IndependentPart.Glass);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Throne", IndependentPart.Throne);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mount", IndependentPart.Mount);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Baozuo", IndependentPart.Baozuo);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Earrings", IndependentPart.Earrings);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SingleRing", IndependentPart.SingleRing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Plastron", IndependentPart.Plastron);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HandTakeLeft", IndependentPart.HandTakeLeft);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HandTakeRight", IndependentPart.HandTakeRight);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "HandHalo", IndependentPart.HandHalo);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Skin", IndependentPart.Skin);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Eyes", IndependentPart.Eyes);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Mouth", IndependentPart.Mouth);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FaceAct", IndependentPart.FaceAct);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeftEar", IndependentPart.LeftEar);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RightEar", IndependentPart.RightEar);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Necklace", IndependentPart.Necklace);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeftFaceAct", IndependentPart.LeftFaceAct);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RightFaceAct", IndependentPart.RightFaceAct);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeftShoulder", IndependentPart.LeftShoulder);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RightShoulder", IndependentPart.RightShoulder);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeftWing", IndependentPart.LeftWing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RightWing", IndependentPart.RightWing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Tail", IndependentPart.Tail);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeftRing", IndependentPart.LeftRing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RightRing", IndependentPart.RightRing);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeftWrist", IndependentPart.LeftWrist);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RightWrist", IndependentPart.RightWrist);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeftLeg", IndependentPart.LeftLeg);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RightLeg", IndependentPart.RightLeg);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Ankle", IndependentPart.Ankle);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeftAnkle", IndependentPart.LeftAnkle);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RightAnkle", IndependentPart.RightAnkle);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LeftCalf", IndependentPart.LeftCalf);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RightCalf", IndependentPart.RightCalf);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SoleHalo", IndependentPart.SoleHalo);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Socks", IndependentPart.Socks);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BackGround", IndependentPart.BackGround);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Theme", IndependentPart.Theme);
            // These three names and PartEnd are registered just like the other members, so Lua can
            // read them as constants too.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IndependentReserv1", IndependentPart.IndependentReserv1);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IndependentReserv2", IndependentPart.IndependentReserv2);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "IndependentReserv3", IndependentPart.IndependentReserv3);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PartEnd", IndependentPart.PartEnd);
            // This entry holds the enum's Type object itself rather than one of its values.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(IndependentPart));
			
			
			// __CastFrom is the only function in the class table. It is added before
			// EndClassRegister, like the constants.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(IndependentPart), L, translator);
        }

        /// <summary>
        /// The attribute marks the static method so that ahead-of-time compiled builds can hand it
        /// to native Lua as a C function.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
            // As in registration, the translator comes from the Lua state of this call and is not
            // cached.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the first argument is inspected. It must be a number or a string, and any extra
            // arguments are ignored.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            // A Lua number takes this branch. A numeric string such as "3" does not, because its
            // Lua type is string, so it goes to the name comparisons and fails there.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without checking it against the named members. A value that
                // matches none of them still comes back as an IndependentPart.
                translator.PushIndependentPart(L, (IndependentPart)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are tested in order, and the first match pushes its member. For example,
                // "Head" fails the All and Wing tests and matches on the third comparison. A name
                // that appears late, such as "PartEnd", goes through all the earlier tests first.
                if(LuaAPI.xlua_is_eq_str(L, 1, "All"))
                {
                    translator.PushIndependentPart(L, IndependentPart.All);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Wing"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Wing);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Head"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Head);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HandTake"))
                {
                    // "HandTake" is compared as a whole name. The longer "HandTakeLeft" and
                    // "HandTakeRight" therefore pass this test and match their own branches below.
                    translator.PushIndependentPart(L, IndependentPart.HandTake);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Shoulder"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Shoulder);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Waist"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Waist);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Leg"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Leg);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Ring"))
                {
                    // "Ring" is separate from "SingleRing", "LeftRing" and "RightRing". Each of
                    // the four strings maps to its own member.
                    translator.PushIndependentPart(L, IndependentPart.Ring);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Badge"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Badge);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Glass"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Glass);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Throne"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Throne);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Mount"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Mount);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Baozuo"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Baozuo);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Earrings"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Earrings);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SingleRing"))
                {
                    translator.PushIndependentPart(L, IndependentPart.SingleRing);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Plastron"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Plastron);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HandTakeLeft"))
                {
                    translator.PushIndependentPart(L, IndependentPart.HandTakeLeft);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HandTakeRight"))
                {
                    translator.PushIndependentPart(L, IndependentPart.HandTakeRight);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "HandHalo"))
                {
                    translator.PushIndependentPart(L, IndependentPart.HandHalo);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Skin"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Skin);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Eyes"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Eyes);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Mouth"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Mouth);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "FaceAct"))
                {
                    // "FaceAct", "LeftFaceAct" and "RightFaceAct" are three separate strings
                    // leading to three members. No side is inferred from the plain name.
                    translator.PushIndependentPart(L, IndependentPart.FaceAct);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LeftEar"))
                {
                    translator.PushIndependentPart(L, IndependentPart.LeftEar);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RightEar"))
                {
                    translator.PushIndependentPart(L, IndependentPart.RightEar);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Necklace"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Necklace);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LeftFaceAct"))
                {
                    translator.PushIndependentPart(L, IndependentPart.LeftFaceAct);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RightFaceAct"))
                {
                    translator.PushIndependentPart(L, IndependentPart.RightFaceAct);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LeftShoulder"))
                {
                    // Paired Left and Right names each have their own branch, alongside the
                    // unsided "Shoulder" tested earlier.
                    translator.PushIndependentPart(L, IndependentPart.LeftShoulder);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RightShoulder"))
                {
                    translator.PushIndependentPart(L, IndependentPart.RightShoulder);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LeftWing"))
                {
                    translator.PushIndependentPart(L, IndependentPart.LeftWing);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RightWing"))
                {
                    translator.PushIndependentPart(L, IndependentPart.RightWing);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Tail"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Tail);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LeftRing"))
                {
                    translator.PushIndependentPart(L, IndependentPart.LeftRing);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RightRing"))
                {
                    translator.PushIndependentPart(L, IndependentPart.RightRing);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LeftWrist"))
                {
                    translator.PushIndependentPart(L, IndependentPart.LeftWrist);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RightWrist"))
                {
                    translator.PushIndependentPart(L, IndependentPart.RightWrist);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LeftLeg"))
                {
                    translator.PushIndependentPart(L, IndependentPart.LeftLeg);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RightLeg"))
                {
                    translator.PushIndependentPart(L, IndependentPart.RightLeg);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Ankle"))
                {
                    // "Ankle", "LeftAnkle" and "RightAnkle" are three distinct strings for three
                    // distinct members.
                    translator.PushIndependentPart(L, IndependentPart.Ankle);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LeftAnkle"))
                {
                    translator.PushIndependentPart(L, IndependentPart.LeftAnkle);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RightAnkle"))
                {
                    translator.PushIndependentPart(L, IndependentPart.RightAnkle);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LeftCalf"))
                {
                    translator.PushIndependentPart(L, IndependentPart.LeftCalf);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "RightCalf"))
                {
                    translator.PushIndependentPart(L, IndependentPart.RightCalf);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SoleHalo"))
                {
                    translator.PushIndependentPart(L, IndependentPart.SoleHalo);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Socks"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Socks);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BackGround"))
                {
                    translator.PushIndependentPart(L, IndependentPart.BackGround);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Theme"))
                {
                    translator.PushIndependentPart(L, IndependentPart.Theme);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "IndependentReserv1"))
                {
                    // The reserve-named members can be requested by string like any other member.
                    translator.PushIndependentPart(L, IndependentPart.IndependentReserv1);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "IndependentReserv2"))
                {
                    translator.PushIndependentPart(L, IndependentPart.IndependentReserv2);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "IndependentReserv3"))
                {
                    translator.PushIndependentPart(L, IndependentPart.IndependentReserv3);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PartEnd"))
                {
                    // PartEnd is accepted by name, so both the string path and the number path can
                    // produce it.
                    translator.PushIndependentPart(L, IndependentPart.PartEnd);
                }
                else
                {
                    // An error is reported to the Lua caller. Nothing is pushed, and there is no
                    // fallback to All or any other member.
                    return LuaAPI.luaL_error(L, "invalid string for IndependentPart!");
                }
            
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for IndependentPart! Expect number or string, got + " + lua_type);
            }
            
            // One result is returned: the IndependentPart left on the stack by one of the branches
            // above.
            return 1;
        }
        
        
    }

    
}
