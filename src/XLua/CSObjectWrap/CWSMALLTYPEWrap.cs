/*
 * Makes the enum BELROREN.SMALLTYPE usable from Lua scripts running on xLua. __Register builds a
 * class table for the enum with one entry per named member, plus UnderlyingSystemType and a
 * __CastFrom function. __CastFrom turns a Lua number or a member-name string into an enum value
 * and hands it back to Lua. Neither method keeps state: each looks up the ObjectTranslator for the
 * Lua state it is given. The name strings in __CastFrom and in __Register cover the same 186
 * members in the same order, so a member added to the enum must go into both lists, and the class
 * field count in __Register must rise with it.
 */
using System;
using XLua.LuaDLL;
using UnityEngine;


namespace XLua.CSObjectWrap
{
    using LuaDLL = XLua.LuaDLL.Lua;

    /// <summary>
    /// Holds only static members and has no fields, so every call works from its Lua state argument
    /// alone and nothing carries over between calls or between Lua states.
    /// </summary>
    public class CWSMALLTYPEWrap
	{
		/// <summary>
		/// Does nothing; neither method needs an instance, and there are no fields to set up.
		/// </summary>
		public CWSMALLTYPEWrap()
		{
		}

		
        /// <summary>
        /// The MonoPInvokeCallback attribute with the lua_CSFunction delegate type lets native Lua
        /// call this static method as a C function in Unity IL2CPP builds. Like any Lua C function,
        /// it reads its argument from the stack of L and returns the number of results it pushed,
        /// or passes on the value luaL_error gives when the input is rejected.
        /// </summary>
        [MonoPInvokeCallback(typeof(lua_CSFunction))]
        static int __CastFrom(IntPtr L)
        {
            // Looks up the translator bound to this particular Lua state on every call, because
            // the method is static and may be called from more than one state. The translator does
            // the pushing of the enum value in both accepted branches.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Only the type of stack slot 1 decides the path, and only numbers and strings are
            // accepted. A numeric string such as "3" has type string, so it goes to name matching,
            // matches none of the names and ends in the invalid-string error. A call with no
            // argument reports a non-number, non-string type and ends in the final else.
            LuaTypes lua_type = LuaDLL.lua_type(L, 1);
            // The number path does no name lookup, so this is the fast way in: one conversion and
            // one push, whatever the value.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Converts the Lua number to an integer and casts it straight to the enum. A C#
                // enum cast does not check that the value belongs to a named member, so a number
                // such as 9999 is passed on as a SMALLTYPE holding 9999 and raises no error here.
                // Only the string path limits input to the names listed below.
                translator.PushCWSMALLTYPE(L, (BELROREN.SMALLTYPE)LuaDLL.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The string path tests the argument against the member names one at a time, top
                // to bottom, and stops at the first match. xlua_is_eq_str compares the whole Lua
                // string byte for byte with the given text, so the match is case-sensitive and
                // exact. For example, "smalltype_one" or "SMALLTYPE_ONE " with a trailing space
                // fails here and at every later test. The cost grows with position:
                // "SMALLTYPE_ONE" needs 1 comparison, and any string that matches nothing needs
                // all 186 before reaching the error.
                if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_ONE"))
                {
                    // Reached on the first comparison. The translator pushes the member onto the
                    // Lua stack, and that pushed value is the single result counted by the return
                    // 1 at the end of the method.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ONE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_HAIR"))
                {
                    // Reached on comparison 2, after the string has failed "SMALLTYPE_ONE". The
                    // exact comparison means "SMALLTYPE_HAIR" matches here, but a longer string
                    // that merely starts with it moves on.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HAIR);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_COAT"))
                {
                    // Comparison 3. Later tests are skipped once this branch runs, because the
                    // chain is a single if/else-if sequence.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_COAT);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PANT"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PANT);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SHOES"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SHOES);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_FACE"))
                {
                    // Comparison 6. "SMALLTYPE_FACE" matches here. "SMALLTYPE_FACEACT" is longer,
                    // fails this exact test, and matches later at comparison 108, so the shorter
                    // name coming first does not capture the longer one.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_FACE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_HAND"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HAND);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_UNDERWEAR"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_UNDERWEAR);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV1"))
                {
                    // Comparison 9. "SMALLTYPE_PARTRESERV1" stops here. "SMALLTYPE_PARTRESERV10"
                    // through "SMALLTYPE_PARTRESERV19" share this prefix but differ in length, so
                    // they fail here and match further down; "SMALLTYPE_PARTRESERV10", for
                    // instance, matches at comparison 18.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV1);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV2"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV2);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV3"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV3);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV4"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV4);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV5"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV5);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV6"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV6);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV7"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV7);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV8"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV8);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV9"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV9);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV10"))
                {
                    // Comparison 18, reached only after "SMALLTYPE_PARTRESERV1" was rejected at
                    // comparison 9 because the lengths differ.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV10);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV11"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV11);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_GIFT"))
                {
                    // Comparison 20. Names from here on do not follow the numeric PARTRESERV run,
                    // and lookup cost depends only on where a name sits in this chain.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_GIFT);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_HENGFU"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HENGFU);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_DALABA"))
                {
                    // Comparison 22. "SMALLTYPE_SUPER_DALABA" contains this name but is not equal
                    // to it, so it passes this test and matches at comparison 141.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_DALABA);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_DIYONGQUAN"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_DIYONGQUAN);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RENQI"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RENQI);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_EXP"))
                {
                    // Comparison 25. "SMALLTYPE_EXP" matches only itself; "SMALLTYPE_DOUBLEEXP",
                    // which ends with the same text, is matched separately at comparison 28.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_EXP);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_CLOSE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_CLOSE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_DOUBLEGCASH"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_DOUBLEGCASH);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_DOUBLEEXP"))
                {
                    // Comparison 28. This member is reached only by its full name; the earlier
                    // "SMALLTYPE_EXP" test does not catch it, because the comparison is not a
                    // substring test.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_DOUBLEEXP);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_DEFENCE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_DEFENCE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_ADDBLOOD"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ADDBLOOD);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LARGERBAG"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LARGERBAG);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_WEDDINGCARD"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_WEDDINGCARD);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SEPRATECARD"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SEPRATECARD);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_XIAOLABA"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_XIAOLABA);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_CHANGENICK"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_CHANGENICK);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_CHANGE_FAMILYNANME"))
                {
                    // Comparison 36. Lua code has to pass this name with exactly the spelling
                    // shown, because the lookup compares bytes and accepts no near matches.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_CHANGE_FAMILYNANME);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_FRAG"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_FRAG);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_JIAOHU"))
                {
                    // Comparison 38. "SMALLTYPE_JIAOHU_SINGLE" starts with this name but is
                    // longer, so it fails here and matches at comparison 139.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_JIAOHU);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SILIAO"))
                {
                    // Comparison 39. "SMALLTYPE_GUARD_SILIAO" contains this name, fails this exact
                    // test, and is matched at comparison 156.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SILIAO);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PETEVOL"))
                {
                    // Comparison 40, which comes before the shorter "SMALLTYPE_PET" test at
                    // comparison 61. Because matching is exact, this order changes only cost, not
                    // results: "SMALLTYPE_PET" fails here and goes on to match at 61.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PETEVOL);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_ACTIVITY"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ACTIVITY);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_ROOMTYPE"))
                {
                    // Comparison 42. "SMALLTYPE_ROOMTYPE2" begins with this name but is one
                    // character longer, so it is rejected here and matched on the very next test.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ROOMTYPE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_ROOMTYPE2"))
                {
                    // Comparison 43, right after "SMALLTYPE_ROOMTYPE". The two branches could swap
                    // places without changing which string maps to which member.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ROOMTYPE2);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_CONTRIUBTE"))
                {
                    // Comparison 44. The string must match this spelling byte for byte; any other
                    // spelling of the word ends in the invalid-string error.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_CONTRIUBTE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV33"))
                {
                    // Comparison 45. PARTRESERV33 sits here, ahead of PARTRESERV29 through 32,
                    // which are tested at comparisons 90 to 93. Lookup does not rely on numeric
                    // order within the names.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV33);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BABYFOOD"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABYFOOD);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BABYTOY"))
                {
                    // Comparison 47. "SMALLTYPE_BABYTOY2" fails this exact test and matches at
                    // comparison 48.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABYTOY);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BABYTOY2"))
                {
                    // Comparison 48. It is reached only after "SMALLTYPE_BABYTOY" was rejected
                    // because the lengths differ.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABYTOY2);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_EVOL"))
                {
                    // Comparison 49. Names with the BABY_ prefix are spread across the chain, at
                    // 49 here and at 77 to 82 below, and each is matched on its full text.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_EVOL);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_INTERFACE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_INTERFACE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_CBOX"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_CBOX);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PBOX"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PBOX);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV12"))
                {
                    // Comparison 53. The PARTRESERV names resume at 12 here and run to 19 at
                    // comparison 60.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV12);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV13"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV13);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV14"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV14);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV15"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV15);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV16"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV16);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV17"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV17);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV18"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV18);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV19"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV19);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PET"))
                {
                    // Comparison 61. "SMALLTYPE_PET" matches only here. The longer
                    // "SMALLTYPE_PETEVOL" and "SMALLTYPE_PET_DOUBLE" matched, or will match, at
                    // comparisons 40 and 155.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PET);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV20"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV20);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV21"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV21);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV22"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV22);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV23"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV23);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV24"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV24);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_TLIWU"))
                {
                    // Comparison 67. "SMALLTYPE_TLIWU", "SMALLTYPE_LIWU" and "SMALLTYPE_TTLIWU"
                    // all end in the same text, but each matches only its own branch: 67, 68 and
                    // 70 in turn.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_TLIWU);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LIWU"))
                {
                    // Comparison 68. "SMALLTYPE_LIWU" reaches this point after failing
                    // "SMALLTYPE_TLIWU" on length; it is not treated as a suffix of it.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LIWU);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_KSONGLIWU"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_KSONGLIWU);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_TTLIWU"))
                {
                    // Comparison 70. It is reached only by the exact name with the doubled letter.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_TTLIWU);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PERSONHALLLIWU"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PERSONHALLLIWU);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV25"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV25);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV26"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV26);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV27"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV27);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV28"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV28);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_ALL"))
                {
                    // Comparison 76. Despite how the name reads, it is handled like any other
                    // member: only the exact string "SMALLTYPE_ALL" reaches it, and it has nothing
                    // to do with "SMALLTYPE_EVERYTHING" at comparison 186.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ALL);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_HEAD"))
                {
                    // Comparison 77, the first of six BABY_ names tested in a row, up to
                    // comparison 82.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_HEAD);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_BODY"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_BODY);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_FACE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_FACE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_WING"))
                {
                    // Comparison 80. "SMALLTYPE_WING", "SMALLTYPE_LEFTWING" and
                    // "SMALLTYPE_RIGHTWING" contain this text without being equal to it, and they
                    // match at 87, 116 and 117.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_WING);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_PATE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_PATE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BABY_SHOUCHI"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BABY_SHOUCHI);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV29"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV29);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV30"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV30);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV31"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV31);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PARTRESERV32"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV32);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_WING"))
                {
                    // Comparison 87. It is reached after "SMALLTYPE_BABY_WING" failed at 80,
                    // because an exact comparison does not match the shorter name against the
                    // longer one.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_WING);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PATE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PATE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SHOUCHI"))
                {
                    // Comparison 89. "SMALLTYPE_SHOUCHILEFT" and "SMALLTYPE_SHOUCHIRIGHT" start
                    // with this name; they fail here and match at 149 and 150.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SHOUCHI);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SHOULDER"))
                {
                    // Comparison 90. "SMALLTYPE_LEFTSHOULDER" and "SMALLTYPE_RIGHTSHOULDER" are
                    // separate members, tested at 114 and 115.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SHOULDER);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_WAIST"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_WAIST);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LEG"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LEG);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RING"))
                {
                    // Comparison 93. "SMALLTYPE_RING" matches only itself. "SMALLTYPE_SINGLERING",
                    // "SMALLTYPE_LEFTRING", "SMALLTYPE_RIGHTRING" and "SMALLTYPE_SINGLE_RING" are
                    // matched at 100, 119, 120 and 138.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RING);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BADGE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BADGE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_GLASS"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_GLASS);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BAOZUO"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BAOZUO);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_HIDEPET"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HIDEPET);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_HIDEZUO"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HIDEZUO);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_EARRINGS"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_EARRINGS);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SINGLERING"))
                {
                    // Comparison 100. "SMALLTYPE_SINGLERING" here and "SMALLTYPE_SINGLE_RING" at
                    // comparison 138 differ only by the underscore and map to different members,
                    // so Lua code must use the exact form it means.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SINGLERING);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PLASTRON"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PLASTRON);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_HANDTAKELEFT"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HANDTAKELEFT);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_HANDTAKERIGHT"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HANDTAKERIGHT);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_HANDHALO"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_HANDHALO);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SKIN"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SKIN);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_EYES"))
                {
                    // Comparison 106. The face-part names that follow, from 106 to 112, are
                    // matched one by one by their full text.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_EYES);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_MOUTH"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_MOUTH);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_FACEACT"))
                {
                    // Comparison 108. "SMALLTYPE_FACE" was already tested at 6, and
                    // "SMALLTYPE_LEFTFACEACT" and "SMALLTYPE_RIGHTFACEACT" come at 112 and 113, so
                    // this branch takes only the exact string.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_FACEACT);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LEFTEAR"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LEFTEAR);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RIGHTEAR"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RIGHTEAR);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_NECKLACE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_NECKLACE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LEFTFACEACT"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LEFTFACEACT);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RIGHTFACEACT"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RIGHTFACEACT);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LEFTSHOULDER"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LEFTSHOULDER);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RIGHTSHOULDER"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RIGHTSHOULDER);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LEFTWING"))
                {
                    // Comparison 116. Left and right variants each get their own branch; nothing
                    // maps a side-less name such as "SMALLTYPE_WING" onto them.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LEFTWING);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RIGHTWING"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RIGHTWING);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_TAIL"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_TAIL);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LEFTRING"))
                {
                    // Comparison 119. It is reached after the string failed "SMALLTYPE_RING" at 93
                    // and "SMALLTYPE_SINGLERING" at 100.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LEFTRING);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RIGHTRING"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RIGHTRING);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LEFTWRIST"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LEFTWRIST);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RIGHTWRIST"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RIGHTWRIST);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LEFTLEG"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LEFTLEG);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RIGHTLEG"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RIGHTLEG);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_ANKLE"))
                {
                    // Comparison 125. "SMALLTYPE_LEFTANKLE" and "SMALLTYPE_RIGHTANKLE" follow at
                    // 126 and 127 as separate members.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ANKLE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LEFTANKLE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LEFTANKLE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RIGHTANKLE"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RIGHTANKLE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LEFTCALF"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LEFTCALF);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RIGHTCALF"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RIGHTCALF);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SOLEHALO"))
                {
                    // Comparison 131. Strings that get this far have been rejected 130 times, so
                    // names late in the chain are the slowest to convert by name. Passing a number
                    // skips all of this work.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SOLEHALO);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SOCKS"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SOCKS);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BACKGROUND"))
                {
                    // Comparison 132. "SMALLTYPE_BG" at comparison 142 is a different member, and
                    // neither name is accepted in place of the other.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BACKGROUND);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_THEME"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_THEME);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_INDEPENDENTRESERV1"))
                {
                    // Comparison 134, the first of three INDEPENDENTRESERV names at 134 to 136.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_INDEPENDENTRESERV1);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_INDEPENDENTRESERV2"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_INDEPENDENTRESERV2);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_INDEPENDENTRESERV3"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_INDEPENDENTRESERV3);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SAODANG"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SAODANG);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SINGLE_RING"))
                {
                    // Comparison 138. It takes only the underscored form; "SMALLTYPE_SINGLERING"
                    // already matched at 100, so it never reaches here.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SINGLE_RING);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_JIAOHU_SINGLE"))
                {
                    // Comparison 139. It is reached after "SMALLTYPE_JIAOHU" at comparison 38
                    // rejected this longer string.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_JIAOHU_SINGLE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_ERDING"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ERDING);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SUPER_DALABA"))
                {
                    // Comparison 141. It matches only the full prefixed name; the shorter
                    // "SMALLTYPE_DALABA" matched at comparison 22.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SUPER_DALABA);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_BG"))
                {
                    // Comparison 142. The shortest suffix in the list; the exact comparison keeps
                    // it from matching "SMALLTYPE_BACKGROUND" or anything else that contains it.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_BG);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_MUSIC"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_MUSIC);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_MEMBERICON"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_MEMBERICON);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SHIP_TICKET"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SHIP_TICKET);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_NAMECOLOR"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_NAMECOLOR);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_XIONGZHEN"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_XIONGZHEN);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_GUILD_LABA"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_GUILD_LABA);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SHOUCHILEFT"))
                {
                    // Comparison 149. It is reached after "SMALLTYPE_SHOUCHI" at 89 rejected the
                    // longer string.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SHOUCHILEFT);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SHOUCHIRIGHT"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SHOUCHIRIGHT);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_FERTI"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_FERTI);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SEED"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SEED);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_FLOWER"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_FLOWER);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_LIGHT"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_LIGHT);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_PET_DOUBLE"))
                {
                    // Comparison 155. It is a separate member from "SMALLTYPE_PET" at comparison
                    // 61, reached only by this full string.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_PET_DOUBLE);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_GUARD_SILIAO"))
                {
                    // Comparison 156. It is reached after "SMALLTYPE_SILIAO" at comparison 39
                    // rejected this longer string.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_GUARD_SILIAO);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_KUAFUPIC_NORMAL"))
                {
                    // Comparison 157, the first of three KUAFUPIC names matched at 157 to 159.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_KUAFUPIC_NORMAL);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_KUAFUPIC_COPY"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_KUAFUPIC_COPY);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_KUAFUPIC_CONVERT"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_KUAFUPIC_CONVERT);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_SHOUSHANGGUANGDAI"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_SHOUSHANGGUANGDAI);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_ZIXUANLIBAO"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_ZIXUANLIBAO);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED36"))
                {
                    // Comparison 162. From here the placeholder names use the RESERVED form, not
                    // PARTRESERV, so a string such as "SMALLTYPE_PARTRESERV36" matches nothing and
                    // ends in the invalid-string error.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED36);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED37"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED37);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED38"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED38);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED39"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED39);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED40"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED40);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED41"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED41);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED42"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED42);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED43"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED43);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED44"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED44);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED45"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED45);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED46"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED46);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED47"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED47);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED48"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED48);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED49"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED49);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED50"))
                {
                    // Comparison 176. The RESERVED36 to RESERVED59 run takes comparisons 162 to
                    // 185 and is checked in rising numeric order.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED50);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED51"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED51);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED52"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED52);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED53"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED53);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED54"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED54);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED55"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED55);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED56"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED56);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED57"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED57);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED58"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED58);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_RESERVED59"))
                {
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_RESERVED59);
                }
                else if(LuaDLL.xlua_is_eq_str(L, 1, "SMALLTYPE_EVERYTHING"))
                {
                    // Comparison 186, the last one. Converting "SMALLTYPE_EVERYTHING" by name
                    // costs the full chain, the same as an unknown string that goes on to the
                    // error below.
                    translator.PushCWSMALLTYPE(L, BELROREN.SMALLTYPE.SMALLTYPE_EVERYTHING);
                }
                else
                {
                    // Reached when none of the 186 names matched, for example "SMALLTYPE_NONE" or
                    // a numeric string such as "3". luaL_error reports the message to the Lua
                    // caller, and its return value is passed back in place of a result count, so
                    // nothing is pushed as a value.
                    return LuaDLL.luaL_error(L, "invalid string for CW.SMALLTYPE!");
                }
            }
            else
            {
                // Reached for any argument that is neither a number nor a string, such as nil, a
                // boolean, a table or userdata, and also when no argument is given. Joining the
                // LuaTypes value to the string calls the enum's ToString, so the message carries
                // the type name, for example LUA_TTABLE.
                return LuaDLL.luaL_error(L, "invalid lua type for CW.SMALLTYPE! Expect number or string, got + " + lua_type);
            }

            // Exactly one value, pushed by whichever PushCWSMALLTYPE call ran, is left as this
            // function's result for Lua.
            return 1;
        }
        
        
        /// <summary>
        /// Builds the Lua-side tables for the enum on the given Lua state: an object part with no
        /// instance members and a class part that holds the named values, the runtime type and
        /// __CastFrom. The Begin and End calls for each part must stay paired and in this order,
        /// with every class entry added between BeginClassRegister and EndClassRegister.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // Uses the translator for this Lua state, the same lookup __CastFrom makes, so values
            // registered here and values pushed by __CastFrom go through the same translator.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The zero counts mean no methods, getters or setters are added for individual enum
            // values; only the type is set up for the object side.
            Utils.BeginObjectRegister(typeof(BELROREN.SMALLTYPE), L, translator, 0, 0, 0, 0, -1);
			// Closes the object part with no function tables, matching the zero counts passed just
			// above.
			Utils.EndObjectRegister(typeof(BELROREN.SMALLTYPE), L, translator, null, null, null, null, null);

            // The null creator means Lua gets no constructor for the enum, so values come only
            // from the named entries or from __CastFrom. The count 188 equals the 186 member
            // names, plus UnderlyingSystemType, plus __CastFrom, so adding or removing an entry
            // below means changing this number too.
            Utils.BeginClassRegister(typeof(BELROREN.SMALLTYPE), L, null, 188, 0, 0);
            // Each RegisterObject call stores one enum member in the class table (CLS_IDX) under
            // its name string. Lua code then reads it by that exact key, and a misspelled key
            // finds no entry.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ONE", BELROREN.SMALLTYPE.SMALLTYPE_ONE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HAIR", BELROREN.SMALLTYPE.SMALLTYPE_HAIR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_COAT", BELROREN.SMALLTYPE.SMALLTYPE_COAT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PANT", BELROREN.SMALLTYPE.SMALLTYPE_PANT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SHOES", BELROREN.SMALLTYPE.SMALLTYPE_SHOES);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_FACE", BELROREN.SMALLTYPE.SMALLTYPE_FACE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HAND", BELROREN.SMALLTYPE.SMALLTYPE_HAND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_UNDERWEAR", BELROREN.SMALLTYPE.SMALLTYPE_UNDERWEAR);
			// The PARTRESERV entries are keyed by their full names, so "SMALLTYPE_PARTRESERV1" and
			// "SMALLTYPE_PARTRESERV10" are separate keys, the same separation the exact string
			// tests in __CastFrom keep.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV1", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV2", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV3", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV4", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV4);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV5", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV5);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV6", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV6);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV7", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV7);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV8", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV8);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV9", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV9);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV10", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV10);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV11", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV11);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_GIFT", BELROREN.SMALLTYPE.SMALLTYPE_GIFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HENGFU", BELROREN.SMALLTYPE.SMALLTYPE_HENGFU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_DALABA", BELROREN.SMALLTYPE.SMALLTYPE_DALABA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_DIYONGQUAN", BELROREN.SMALLTYPE.SMALLTYPE_DIYONGQUAN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RENQI", BELROREN.SMALLTYPE.SMALLTYPE_RENQI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_EXP", BELROREN.SMALLTYPE.SMALLTYPE_EXP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_CLOSE", BELROREN.SMALLTYPE.SMALLTYPE_CLOSE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_DOUBLEGCASH", BELROREN.SMALLTYPE.SMALLTYPE_DOUBLEGCASH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_DOUBLEEXP", BELROREN.SMALLTYPE.SMALLTYPE_DOUBLEEXP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_DEFENCE", BELROREN.SMALLTYPE.SMALLTYPE_DEFENCE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ADDBLOOD", BELROREN.SMALLTYPE.SMALLTYPE_ADDBLOOD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LARGERBAG", BELROREN.SMALLTYPE.SMALLTYPE_LARGERBAG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_WEDDINGCARD", BELROREN.SMALLTYPE.SMALLTYPE_WEDDINGCARD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SEPRATECARD", BELROREN.SMALLTYPE.SMALLTYPE_SEPRATECARD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_XIAOLABA", BELROREN.SMALLTYPE.SMALLTYPE_XIAOLABA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_CHANGENICK", BELROREN.SMALLTYPE.SMALLTYPE_CHANGENICK);
			// The key must match the enum member's spelling as written here; this is also the
			// string __CastFrom accepts for the same member.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_CHANGE_FAMILYNANME", BELROREN.SMALLTYPE.SMALLTYPE_CHANGE_FAMILYNANME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_FRAG", BELROREN.SMALLTYPE.SMALLTYPE_FRAG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_JIAOHU", BELROREN.SMALLTYPE.SMALLTYPE_JIAOHU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SILIAO", BELROREN.SMALLTYPE.SMALLTYPE_SILIAO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PETEVOL", BELROREN.SMALLTYPE.SMALLTYPE_PETEVOL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ACTIVITY", BELROREN.SMALLTYPE.SMALLTYPE_ACTIVITY);
			// Entry 42, the same position "SMALLTYPE_ROOMTYPE" has in the __CastFrom chain.
			// Keeping both lists in one order makes it easy to check that each name appears in
			// both.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ROOMTYPE", BELROREN.SMALLTYPE.SMALLTYPE_ROOMTYPE);
			// A separate key from "SMALLTYPE_ROOMTYPE"; table lookup by key has no prefix
			// matching, so the two never collide.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ROOMTYPE2", BELROREN.SMALLTYPE.SMALLTYPE_ROOMTYPE2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_CONTRIUBTE", BELROREN.SMALLTYPE.SMALLTYPE_CONTRIUBTE);
			// Registered between PARTRESERV28's neighbours and the BABY_ names, in the same place
			// it holds in __CastFrom. Table keys do not depend on this order.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV33", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV33);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABYFOOD", BELROREN.SMALLTYPE.SMALLTYPE_BABYFOOD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABYTOY", BELROREN.SMALLTYPE.SMALLTYPE_BABYTOY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABYTOY2", BELROREN.SMALLTYPE.SMALLTYPE_BABYTOY2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_EVOL", BELROREN.SMALLTYPE.SMALLTYPE_BABY_EVOL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_INTERFACE", BELROREN.SMALLTYPE.SMALLTYPE_INTERFACE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_CBOX", BELROREN.SMALLTYPE.SMALLTYPE_CBOX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PBOX", BELROREN.SMALLTYPE.SMALLTYPE_PBOX);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV12", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV12);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV13", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV13);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV14", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV14);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV15", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV15);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV16", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV16);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV17", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV17);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV18", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV18);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV19", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV19);
			// Entry 61. Registration order has no effect on Lua lookup, since each name becomes
			// its own key in the class table.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PET", BELROREN.SMALLTYPE.SMALLTYPE_PET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV20", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV20);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV21", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV21);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV22", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV22);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV23", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV23);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV24", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV24);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_TLIWU", BELROREN.SMALLTYPE.SMALLTYPE_TLIWU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LIWU", BELROREN.SMALLTYPE.SMALLTYPE_LIWU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_KSONGLIWU", BELROREN.SMALLTYPE.SMALLTYPE_KSONGLIWU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_TTLIWU", BELROREN.SMALLTYPE.SMALLTYPE_TTLIWU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PERSONHALLLIWU", BELROREN.SMALLTYPE.SMALLTYPE_PERSONHALLLIWU);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV25", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV25);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV26", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV26);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV27", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV27);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV28", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV28);
			// Registered like any other member; the class table applies no special meaning to this
			// name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ALL", BELROREN.SMALLTYPE.SMALLTYPE_ALL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_HEAD", BELROREN.SMALLTYPE.SMALLTYPE_BABY_HEAD);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_BODY", BELROREN.SMALLTYPE.SMALLTYPE_BABY_BODY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_FACE", BELROREN.SMALLTYPE.SMALLTYPE_BABY_FACE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_WING", BELROREN.SMALLTYPE.SMALLTYPE_BABY_WING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_PATE", BELROREN.SMALLTYPE.SMALLTYPE_BABY_PATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BABY_SHOUCHI", BELROREN.SMALLTYPE.SMALLTYPE_BABY_SHOUCHI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV29", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV29);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV30", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV30);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV31", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV31);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PARTRESERV32", BELROREN.SMALLTYPE.SMALLTYPE_PARTRESERV32);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_WING", BELROREN.SMALLTYPE.SMALLTYPE_WING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PATE", BELROREN.SMALLTYPE.SMALLTYPE_PATE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SHOUCHI", BELROREN.SMALLTYPE.SMALLTYPE_SHOUCHI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SHOULDER", BELROREN.SMALLTYPE.SMALLTYPE_SHOULDER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_WAIST", BELROREN.SMALLTYPE.SMALLTYPE_WAIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LEG", BELROREN.SMALLTYPE.SMALLTYPE_LEG);
			// "SMALLTYPE_RING" and the longer ring names each become separate keys, so reading one
			// never returns another member.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RING", BELROREN.SMALLTYPE.SMALLTYPE_RING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BADGE", BELROREN.SMALLTYPE.SMALLTYPE_BADGE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_GLASS", BELROREN.SMALLTYPE.SMALLTYPE_GLASS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BAOZUO", BELROREN.SMALLTYPE.SMALLTYPE_BAOZUO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HIDEPET", BELROREN.SMALLTYPE.SMALLTYPE_HIDEPET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HIDEZUO", BELROREN.SMALLTYPE.SMALLTYPE_HIDEZUO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_EARRINGS", BELROREN.SMALLTYPE.SMALLTYPE_EARRINGS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SINGLERING", BELROREN.SMALLTYPE.SMALLTYPE_SINGLERING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PLASTRON", BELROREN.SMALLTYPE.SMALLTYPE_PLASTRON);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HANDTAKELEFT", BELROREN.SMALLTYPE.SMALLTYPE_HANDTAKELEFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HANDTAKERIGHT", BELROREN.SMALLTYPE.SMALLTYPE_HANDTAKERIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_HANDHALO", BELROREN.SMALLTYPE.SMALLTYPE_HANDHALO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SKIN", BELROREN.SMALLTYPE.SMALLTYPE_SKIN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_EYES", BELROREN.SMALLTYPE.SMALLTYPE_EYES);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_MOUTH", BELROREN.SMALLTYPE.SMALLTYPE_MOUTH);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_FACEACT", BELROREN.SMALLTYPE.SMALLTYPE_FACEACT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LEFTEAR", BELROREN.SMALLTYPE.SMALLTYPE_LEFTEAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RIGHTEAR", BELROREN.SMALLTYPE.SMALLTYPE_RIGHTEAR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_NECKLACE", BELROREN.SMALLTYPE.SMALLTYPE_NECKLACE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LEFTFACEACT", BELROREN.SMALLTYPE.SMALLTYPE_LEFTFACEACT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RIGHTFACEACT", BELROREN.SMALLTYPE.SMALLTYPE_RIGHTFACEACT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LEFTSHOULDER", BELROREN.SMALLTYPE.SMALLTYPE_LEFTSHOULDER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RIGHTSHOULDER", BELROREN.SMALLTYPE.SMALLTYPE_RIGHTSHOULDER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LEFTWING", BELROREN.SMALLTYPE.SMALLTYPE_LEFTWING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RIGHTWING", BELROREN.SMALLTYPE.SMALLTYPE_RIGHTWING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_TAIL", BELROREN.SMALLTYPE.SMALLTYPE_TAIL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LEFTRING", BELROREN.SMALLTYPE.SMALLTYPE_LEFTRING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RIGHTRING", BELROREN.SMALLTYPE.SMALLTYPE_RIGHTRING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LEFTWRIST", BELROREN.SMALLTYPE.SMALLTYPE_LEFTWRIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RIGHTWRIST", BELROREN.SMALLTYPE.SMALLTYPE_RIGHTWRIST);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LEFTLEG", BELROREN.SMALLTYPE.SMALLTYPE_LEFTLEG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RIGHTLEG", BELROREN.SMALLTYPE.SMALLTYPE_RIGHTLEG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ANKLE", BELROREN.SMALLTYPE.SMALLTYPE_ANKLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LEFTANKLE", BELROREN.SMALLTYPE.SMALLTYPE_LEFTANKLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RIGHTANKLE", BELROREN.SMALLTYPE.SMALLTYPE_RIGHTANKLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LEFTCALF", BELROREN.SMALLTYPE.SMALLTYPE_LEFTCALF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RIGHTCALF", BELROREN.SMALLTYPE.SMALLTYPE_RIGHTCALF);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SOLEHALO", BELROREN.SMALLTYPE.SMALLTYPE_SOLEHALO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SOCKS", BELROREN.SMALLTYPE.SMALLTYPE_SOCKS);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BACKGROUND", BELROREN.SMALLTYPE.SMALLTYPE_BACKGROUND);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_THEME", BELROREN.SMALLTYPE.SMALLTYPE_THEME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_INDEPENDENTRESERV1", BELROREN.SMALLTYPE.SMALLTYPE_INDEPENDENTRESERV1);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_INDEPENDENTRESERV2", BELROREN.SMALLTYPE.SMALLTYPE_INDEPENDENTRESERV2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_INDEPENDENTRESERV3", BELROREN.SMALLTYPE.SMALLTYPE_INDEPENDENTRESERV3);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SAODANG", BELROREN.SMALLTYPE.SMALLTYPE_SAODANG);
			// A different key from "SMALLTYPE_SINGLERING" two dozen entries earlier. Lua code must
			// use the underscored spelling to reach this member.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SINGLE_RING", BELROREN.SMALLTYPE.SMALLTYPE_SINGLE_RING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_JIAOHU_SINGLE", BELROREN.SMALLTYPE.SMALLTYPE_JIAOHU_SINGLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ERDING", BELROREN.SMALLTYPE.SMALLTYPE_ERDING);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SUPER_DALABA", BELROREN.SMALLTYPE.SMALLTYPE_SUPER_DALABA);
			// A different key from "SMALLTYPE_BACKGROUND"; both names are registered and neither
			// stands in for the other.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_BG", BELROREN.SMALLTYPE.SMALLTYPE_BG);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_MUSIC", BELROREN.SMALLTYPE.SMALLTYPE_MUSIC);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_MEMBERICON", BELROREN.SMALLTYPE.SMALLTYPE_MEMBERICON);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SHIP_TICKET", BELROREN.SMALLTYPE.SMALLTYPE_SHIP_TICKET);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_NAMECOLOR", BELROREN.SMALLTYPE.SMALLTYPE_NAMECOLOR);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_XIONGZHEN", BELROREN.SMALLTYPE.SMALLTYPE_XIONGZHEN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_GUILD_LABA", BELROREN.SMALLTYPE.SMALLTYPE_GUILD_LABA);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SHOUCHILEFT", BELROREN.SMALLTYPE.SMALLTYPE_SHOUCHILEFT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SHOUCHIRIGHT", BELROREN.SMALLTYPE.SMALLTYPE_SHOUCHIRIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_FERTI", BELROREN.SMALLTYPE.SMALLTYPE_FERTI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SEED", BELROREN.SMALLTYPE.SMALLTYPE_SEED);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_FLOWER", BELROREN.SMALLTYPE.SMALLTYPE_FLOWER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_LIGHT", BELROREN.SMALLTYPE.SMALLTYPE_LIGHT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_PET_DOUBLE", BELROREN.SMALLTYPE.SMALLTYPE_PET_DOUBLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_GUARD_SILIAO", BELROREN.SMALLTYPE.SMALLTYPE_GUARD_SILIAO);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_KUAFUPIC_NORMAL", BELROREN.SMALLTYPE.SMALLTYPE_KUAFUPIC_NORMAL);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_KUAFUPIC_COPY", BELROREN.SMALLTYPE.SMALLTYPE_KUAFUPIC_COPY);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_KUAFUPIC_CONVERT", BELROREN.SMALLTYPE.SMALLTYPE_KUAFUPIC_CONVERT);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_SHOUSHANGGUANGDAI", BELROREN.SMALLTYPE.SMALLTYPE_SHOUSHANGGUANGDAI);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_ZIXUANLIBAO", BELROREN.SMALLTYPE.SMALLTYPE_ZIXUANLIBAO);
			// The RESERVED entries run from 36 to 59 in rising order, matching comparisons 162 to
			// 185 in __CastFrom.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED36", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED36);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED37", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED37);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED38", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED38);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED39", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED39);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED40", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED40);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED41", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED41);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED42", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED42);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED43", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED43);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED44", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED44);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED45", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED45);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED46", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED46);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED47", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED47);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED48", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED48);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED49", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED49);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED50", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED50);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED51", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED51);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED52", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED52);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED53", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED53);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED54", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED54);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED55", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED55);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED56", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED56);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED57", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED57);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED58", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED58);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_RESERVED59", BELROREN.SMALLTYPE.SMALLTYPE_RESERVED59);
			// Entry 186, the last enum member. With the two entries below, it brings the class
			// table to the 188 declared in BeginClassRegister.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SMALLTYPE_EVERYTHING", BELROREN.SMALLTYPE.SMALLTYPE_EVERYTHING);
			
			// Puts the System.Type for SMALLTYPE in the class table under UnderlyingSystemType, so
			// Lua code can get the runtime type from the same table that holds the values. This
			// entry counts toward the 188.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(BELROREN.SMALLTYPE));
			
			
			// Makes __CastFrom callable from Lua through the class table, taking one number or
			// member-name string as shown above. This is the last of the 188 class entries.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            // Ends class registration for SMALLTYPE on this state; the entries above must all be
            // added before this call.
            Utils.EndClassRegister(typeof(BELROREN.SMALLTYPE), L, translator);
        }
    }
}
