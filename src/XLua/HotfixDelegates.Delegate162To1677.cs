/*
 * Declares delegate types that xLua's hotfix support can use to send a call on a patched C# member
 * to a Lua function. Each type carries [HotfixDelegate], and a Lua function is bound to the type
 * whose parameter list and return type match the patched member. No type here holds state or calls
 * another; each one only fixes the shape of the values that pass between the C# caller and Lua.
 * Parameters are named p0, p1 and so on in call order. Many reference types are widened to object,
 * while value types such as float, Vector3, Color and enums keep their exact types, so they cross
 * without boxing. ref and out parameters keep their position so that values can flow back to the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using CWUtils;
using BELROREN;
#region CustomdelegateGen
namespace XLua
{
    /// <summary>
    /// Takes an object, a float and an int and returns a TweenHeight. The same object-float-value
    /// shape repeats for TweenOrthoSize, TweenPosition, TweenScale, TweenVolume and TweenWidth,
    /// each with its own return type. A Lua function bound to one of these must therefore return
    /// something convertible to that exact tween type.
    /// </summary>
    [HotfixDelegate]
    public delegate TweenHeight __Gen_Hotfix_Delegate162(object p0,float p1,int p2);
    [HotfixDelegate]
    public delegate TweenOrthoSize __Gen_Hotfix_Delegate163(object p0,float p1,float p2);
    [HotfixDelegate]
    public delegate TweenPosition __Gen_Hotfix_Delegate164(object p0,float p1,UnityEngine.Vector3 p2);
    /// <summary>
    /// Differs from Delegate164 only by the trailing bool p3. C# delegate binding needs an exact
    /// parameter match, so a member with the extra bool cannot use the shorter type and needs this
    /// separate one.
    /// </summary>
    [HotfixDelegate]
    public delegate TweenPosition __Gen_Hotfix_Delegate165(object p0,float p1,UnityEngine.Vector3 p2,bool p3);
    /// <summary>
    /// Delegate166 and Delegate167 form a get/set pair over a LuaTable. One returns a Quaternion
    /// from the table, and the other takes a Quaternion and returns nothing. The same pairing
    /// recurs below for FontStyle, Alignment, SymbolStyle, Overflow, Effect, Clipping and uint.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Quaternion __Gen_Hotfix_Delegate166(LuaTable p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate167(LuaTable p0,UnityEngine.Quaternion p1);
    [HotfixDelegate]
    public delegate TweenRotation __Gen_Hotfix_Delegate168(object p0,float p1,UnityEngine.Quaternion p2);
    [HotfixDelegate]
    public delegate TweenScale __Gen_Hotfix_Delegate169(object p0,float p1,UnityEngine.Vector3 p2);
    /// <summary>
    /// Within the run from 162 to 30, the types are ordered by comparing their numbers as text, not
    /// by value. "169" sorts before "17" because the second characters compare '6' before '7', and
    /// "17" sorts before "170" because it is a prefix of it. Delegate17 therefore sits between 169
    /// and 170.
    /// </summary>
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate17(int p0);
    /// <summary>
    /// Both target parameters are typed object, so the signature puts no limit on what the Lua
    /// function receives. The Lua side must handle whatever the patched member passes in p2, and in
    /// p3 for Delegate171.
    /// </summary>
    [HotfixDelegate]
    public delegate TweenTransform __Gen_Hotfix_Delegate170(object p0,float p1,object p2);
    [HotfixDelegate]
    public delegate TweenTransform __Gen_Hotfix_Delegate171(object p0,float p1,object p2,object p3);
    /// <summary>
    /// Only a LuaTable comes in, so every input the Lua function needs to produce the AudioSource
    /// must be reachable from that table.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.AudioSource __Gen_Hotfix_Delegate172(LuaTable p0);
    [HotfixDelegate]
    public delegate TweenVolume __Gen_Hotfix_Delegate173(object p0,float p1,float p2);
    [HotfixDelegate]
    public delegate TweenWidth __Gen_Hotfix_Delegate174(object p0,float p1,int p2);
    [HotfixDelegate]
    public delegate UIAtlas __Gen_Hotfix_Delegate175(LuaTable p0);
    /// <summary>
    /// Returns a whole List&lt;BMSymbol&gt;. The Lua function must hand back a value convertible to
    /// that generic list type, not a bare Lua table of symbols.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BMSymbol> __Gen_Hotfix_Delegate176(LuaTable p0);
    /// <summary>
    /// Delegate177 and Delegate178 both return a BMSymbol from the table and an object. One
    /// distinguishes its request by a bool, the other by two ints, so they cannot share a type.
    /// </summary>
    [HotfixDelegate]
    public delegate BMSymbol __Gen_Hotfix_Delegate177(LuaTable p0,object p1,bool p2);
    [HotfixDelegate]
    public delegate BMSymbol __Gen_Hotfix_Delegate178(LuaTable p0,object p1,int p2,int p3);
    [HotfixDelegate]
    public delegate FontSymbols __Gen_Hotfix_Delegate179(LuaTable p0);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate18(object p0);
    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate180(LuaTable p0,object p1,int p2);
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<UISpriteData> __Gen_Hotfix_Delegate181(LuaTable p0);
    [HotfixDelegate]
    public delegate UISpriteData __Gen_Hotfix_Delegate182(LuaTable p0,object p1);
    [HotfixDelegate]
    public delegate BetterList<string> __Gen_Hotfix_Delegate183(LuaTable p0,object p1);
    /// <summary>
    /// Delegate184 through Delegate189, except 186, take no parameters at all. A Lua function bound
    /// to them receives no arguments and only returns the Ray, GameObject, int, Camera or UICamera.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Ray __Gen_Hotfix_Delegate184();
    [HotfixDelegate]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate185();
    /// <summary>
    /// Keeps UICamera.ControlScheme as a typed enum parameter instead of widening it to object, so
    /// the value arrives as that enum. The void return means the Lua function's result is not used.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate186(object p0,UICamera.ControlScheme p1);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate187();
    [HotfixDelegate]
    public delegate UnityEngine.Camera __Gen_Hotfix_Delegate188();
    [HotfixDelegate]
    public delegate UICamera __Gen_Hotfix_Delegate189();
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate19(object p0,bool p1);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate190(UnityEngine.Vector3 p0);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate191(UnityEngine.Vector3 p0,object p1);
    [HotfixDelegate]
    public delegate UICamera __Gen_Hotfix_Delegate192(int p0);
    /// <summary>
    /// Delegate193 takes two KeyCode values and Delegate194 takes four, each returning an int.
    /// Because a delegate's parameter count is fixed, each arity needs its own type.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate193(UnityEngine.KeyCode p0,UnityEngine.KeyCode p1);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate194(UnityEngine.KeyCode p0,UnityEngine.KeyCode p1,UnityEngine.KeyCode p2,UnityEngine.KeyCode p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate195(object p0,object p1,object p2);
    [HotfixDelegate]
    public delegate UICamera.MouseOrTouch __Gen_Hotfix_Delegate196(int p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate197(int p0);
    [HotfixDelegate]
    public delegate BMFont __Gen_Hotfix_Delegate198(LuaTable p0);
    [HotfixDelegate]
    public delegate UnityEngine.Texture2D __Gen_Hotfix_Delegate199(LuaTable p0);
    /// <summary>
    /// The return type is the base class System.Enum, so a value of any enum type, boxed, satisfies
    /// this signature.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Enum __Gen_Hotfix_Delegate2(object p0,object p1);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate20(uint p0,bool p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate200(LuaTable p0,UnityEngine.Rect p1);
    [HotfixDelegate]
    public delegate UISpriteData __Gen_Hotfix_Delegate201(LuaTable p0);
    [HotfixDelegate]
    public delegate UIFont __Gen_Hotfix_Delegate202(LuaTable p0);
    [HotfixDelegate]
    public delegate UnityEngine.Font __Gen_Hotfix_Delegate203(LuaTable p0);
    [HotfixDelegate]
    public delegate UnityEngine.FontStyle __Gen_Hotfix_Delegate204(LuaTable p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate205(LuaTable p0,UnityEngine.FontStyle p1);
    [HotfixDelegate]
    public delegate UITexture __Gen_Hotfix_Delegate206(LuaTable p0);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate207(LuaTable p0,object p1);
    /// <summary>
    /// Passes a char in as p3 and expects a char back. The remaining inputs are the table, an
    /// object and an int position value.
    /// </summary>
    [HotfixDelegate]
    public delegate char __Gen_Hotfix_Delegate208(LuaTable p0,object p1,int p2,char p3);
    [HotfixDelegate]
    public delegate NGUIText.Alignment __Gen_Hotfix_Delegate209(LuaTable p0);
    [HotfixDelegate]
    public delegate uint __Gen_Hotfix_Delegate21(object p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate210(LuaTable p0,NGUIText.Alignment p1);
    [HotfixDelegate]
    public delegate NGUIText.SymbolStyle __Gen_Hotfix_Delegate211(LuaTable p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate212(LuaTable p0,NGUIText.SymbolStyle p1);
    [HotfixDelegate]
    public delegate UILabel.Overflow __Gen_Hotfix_Delegate213(LuaTable p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate214(LuaTable p0,UILabel.Overflow p1);
    [HotfixDelegate]
    public delegate UILabel.Effect __Gen_Hotfix_Delegate215(LuaTable p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate216(LuaTable p0,UILabel.Effect p1);
    /// <summary>
    /// Two bools and an object go in and nothing comes back. Any effect of a Lua function bound
    /// here must happen through the table or the object it receives.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate217(LuaTable p0,bool p1,bool p2,object p3);
    /// <summary>
    /// Delegate218 through Delegate221 differ only in Vector3 against Vector2 and in an optional
    /// trailing bool. That gives four separate types, since each parameter list is distinct.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate218(LuaTable p0,UnityEngine.Vector3 p1);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate219(LuaTable p0,UnityEngine.Vector2 p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate22(object p0,object p1);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate220(LuaTable p0,UnityEngine.Vector3 p1,bool p2);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate221(LuaTable p0,UnityEngine.Vector2 p1,bool p2);
    /// <summary>
    /// Delegate222 and Delegate223 repeat the Vector3/Vector2 split, this time returning a string
    /// instead of an int.
    /// </summary>
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate222(LuaTable p0,UnityEngine.Vector3 p1);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate223(LuaTable p0,UnityEngine.Vector2 p1);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate224(LuaTable p0,int p1);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate225(LuaTable p0,int p1,UnityEngine.KeyCode p2);
    /// <summary>
    /// Seven parameters: the table, two ints, two objects and two Color values. The Colors stay
    /// typed structs, and the call returns nothing.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate226(LuaTable p0,int p1,int p2,object p3,object p4,UnityEngine.Color p5,UnityEngine.Color p6);
    [HotfixDelegate]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate227(LuaTable p0,object p1,int p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate228(LuaTable p0,object p1,object p2,object p3,int p4,int p5,float p6,float p7);
    /// <summary>
    /// Because p2 is an out string, it must be assigned before the call returns. For a Lua function
    /// serving this shape, xLua takes the string from a further return value after the bool.
    /// Delegate230 is the same with an int p3 after the out parameter.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate229(LuaTable p0,object p1,out string p2);
    [HotfixDelegate]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate23();
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate230(LuaTable p0,object p1,out string p2,int p3);
    [HotfixDelegate]
    public delegate UIDrawCall.Clipping __Gen_Hotfix_Delegate231(LuaTable p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate232(LuaTable p0,UIDrawCall.Clipping p1);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate233(LuaTable p0,UnityEngine.Vector3 p1,UnityEngine.Vector3 p2,UnityEngine.Vector3 p3,UnityEngine.Vector3 p4);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate234(LuaTable p0,UnityEngine.Vector3 p1);
    [HotfixDelegate]
    public delegate UIDrawCall __Gen_Hotfix_Delegate235(LuaTable p0,object p1);
    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate236(LuaTable p0,UnityEngine.Vector2 p1,UnityEngine.Vector2 p2);
    /// <summary>
    /// p2 is a ref Bounds. The caller's Bounds goes in, and any changed value comes back to the
    /// caller through the same parameter, alongside the bool result.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate237(LuaTable p0,object p1,ref UnityEngine.Bounds p2,bool p3);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate238(LuaTable p0,object p1,bool p2);
    /// <summary>
    /// Delegate239, Delegate240 and Delegate241 all return a UIPanel from an object. They add a
    /// bool, and then a bool and an int, so each parameter list needs its own type.
    /// </summary>
    [HotfixDelegate]
    public delegate UIPanel __Gen_Hotfix_Delegate239(object p0);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate24(object p0,object p1);
    [HotfixDelegate]
    public delegate UIPanel __Gen_Hotfix_Delegate240(object p0,bool p1);
    [HotfixDelegate]
    public delegate UIPanel __Gen_Hotfix_Delegate241(object p0,bool p1,int p2);
    [HotfixDelegate]
    public delegate UIRoot.Constraint __Gen_Hotfix_Delegate242(LuaTable p0);
    [HotfixDelegate]
    public delegate UIRoot.Scaling __Gen_Hotfix_Delegate243(LuaTable p0);
    [HotfixDelegate]
    public delegate float __Gen_Hotfix_Delegate244(object p0);
    [HotfixDelegate]
    public delegate DancingEditorController __Gen_Hotfix_Delegate245();
    /// <summary>
    /// Returns an IEnumerator, which fits a member whose result is driven step by step, such as a
    /// Unity coroutine. The Lua function must return an object implementing IEnumerator.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate246(LuaTable p0,object p1,object p2);
    /// <summary>
    /// Delegate247 and Delegate248 share the parameters (LuaTable, float, object, object[]) and
    /// differ only in returning void or IEnumerator. A delegate's return type is part of its
    /// signature, so they are separate types.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate247(LuaTable p0,float p1,object p2,object[] p3);
    [HotfixDelegate]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate248(LuaTable p0,float p1,object p2,object[] p3);
    /// <summary>
    /// Returns BELROREN.TCPClient, spelled out with its namespace, from the table alone.
    /// </summary>
    [HotfixDelegate]
    public delegate BELROREN.TCPClient __Gen_Hotfix_Delegate249(LuaTable p0);
    [HotfixDelegate]
    public delegate UnityEngine.GameObject __Gen_Hotfix_Delegate25(object p0,object p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate250(LuaTable p0,uint p1);
    [HotfixDelegate]
    public delegate uint __Gen_Hotfix_Delegate251(LuaTable p0);
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate252(LuaTable p0);
    [HotfixDelegate]
    public delegate PatchChannel __Gen_Hotfix_Delegate253(LuaTable p0,object p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate254(LuaTable p0,object p1,int p2,object p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate255(LuaTable p0,object p1,int p2,object p3,bool p4);
    /// <summary>
    /// Delegate256 and Delegate258 take MsgHandle and MsgAction typed, not widened to object. They
    /// differ in passing a single object or an object[] last. Delegate257 and Delegate259 split the
    /// same way with two ints. A delegate parameter declared as a plain object[] arrives as one
    /// array argument.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate256(LuaTable p0,MsgHandle p1,MsgAction p2,object p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate257(LuaTable p0,int p1,int p2,object p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate258(LuaTable p0,MsgHandle p1,MsgAction p2,object[] p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate259(LuaTable p0,int p1,int p2,object[] p3);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate26(System.DateTime p0);
    [HotfixDelegate]
    public delegate GameUpdater __Gen_Hotfix_Delegate260();
    /// <summary>
    /// Carries UnityEngine.LogType as a typed enum after two objects and returns nothing.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate261(LuaTable p0,object p1,object p2,UnityEngine.LogType p3);
    [HotfixDelegate]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate262(LuaTable p0,float p1);
    [HotfixDelegate]
    public delegate TimerFinish __Gen_Hotfix_Delegate263(LuaTable p0);
    /// <summary>
    /// Delegate264 and Delegate265 return a LuaTable, but their first parameter is object rather
    /// than LuaTable. They differ only in float against int for p1.
    /// </summary>
    [HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate264(object p0,float p1,object p2,object p3);
    [HotfixDelegate]
    public delegate LuaTable __Gen_Hotfix_Delegate265(object p0,int p1,object p2,object p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate266(LuaTable p0,int p1,object p2,object[] p3);
    [HotfixDelegate]
    public delegate BadgeMgr __Gen_Hotfix_Delegate267();
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<bool> __Gen_Hotfix_Delegate268(LuaTable p0);
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.QuestProcessInfo> __Gen_Hotfix_Delegate269(LuaTable p0);
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate27(int p0);
    /// <summary>
    /// Returns a Dictionary keyed by int whose values are List&lt;BadgeInfo&gt;. Delegate273 has
    /// the same return type and takes an extra object parameter.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<BELROREN.BadgeInfo>> __Gen_Hotfix_Delegate270(LuaTable p0);
    [HotfixDelegate]
    public delegate BELROREN.BadgeInfo __Gen_Hotfix_Delegate271(LuaTable p0,int p1);
    [HotfixDelegate]
    public delegate BELROREN.QuestProcessInfo __Gen_Hotfix_Delegate272(LuaTable p0,int p1);
    [HotfixDelegate]
    public delegate System.Collections.Generic.Dictionary<int,System.Collections.Generic.List<BELROREN.BadgeInfo>> __Gen_Hotfix_Delegate273(LuaTable p0,object p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate274(LuaTable p0,int p1,bool p2);
    /// <summary>
    /// Delegate275 is another parameterless shape, returning a BagDataManager. Delegate276 through
    /// Delegate281 then work on BagData values through the table, using int and uint arguments.
    /// </summary>
    [HotfixDelegate]
    public delegate BagDataManager __Gen_Hotfix_Delegate275();
    [HotfixDelegate]
    public delegate BagData __Gen_Hotfix_Delegate276(LuaTable p0,int p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate277(LuaTable p0,int p1,uint p2);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate278(LuaTable p0,BagData p1);
    /// <summary>
    /// Takes two BagData values and returns an int, so a Lua function bound here must return a
    /// number convertible to int.
    /// </summary>
    [HotfixDelegate]
    public delegate int __Gen_Hotfix_Delegate279(LuaTable p0,BagData p1,BagData p2);
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<int> __Gen_Hotfix_Delegate28();
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BagData> __Gen_Hotfix_Delegate280(LuaTable p0);
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<Item> __Gen_Hotfix_Delegate281(LuaTable p0);
    [HotfixDelegate]
    public delegate BlendManager __Gen_Hotfix_Delegate282();
    /// <summary>
    /// Carries BlendMode as a typed argument and returns the matching BlendModeData for it from the
    /// table.
    /// </summary>
    [HotfixDelegate]
    public delegate BlendModeData __Gen_Hotfix_Delegate283(LuaTable p0,BlendMode p1);
    [HotfixDelegate]
    public delegate CameraAnimationManager __Gen_Hotfix_Delegate284();
    [HotfixDelegate]
    public delegate float[] __Gen_Hotfix_Delegate285(LuaTable p0,object p1);
    [HotfixDelegate]
    public delegate ChallengeDaceMgr __Gen_Hotfix_Delegate286();
    [HotfixDelegate]
    public delegate BELROREN.NpcInfo __Gen_Hotfix_Delegate287(LuaTable p0);
    [HotfixDelegate]
    public delegate RoleData __Gen_Hotfix_Delegate288(LuaTable p0);
    [HotfixDelegate]
    public delegate ChatManager __Gen_Hotfix_Delegate289();
    [HotfixDelegate]
    public delegate int[] __Gen_Hotfix_Delegate29(int p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate290(LuaTable p0,object p1,int p2,bool p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate291(LuaTable p0,int p1,object p2,int p3);
    [HotfixDelegate]
    public delegate BELROREN.ChatSettingInfo __Gen_Hotfix_Delegate292(LuaTable p0,int p1);
    /// <summary>
    /// Delegate293, Delegate294 and Delegate295 accept a ChatChannel[] or a single ChatChannel. The
    /// array form is one parameter holding all channels, not a variable argument list.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate293(LuaTable p0,ChatChannel[] p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate294(LuaTable p0,int p1,ChatChannel[] p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate295(LuaTable p0,ChatChannel p1,int p2);
    [HotfixDelegate]
    public delegate UserSimpleInfo __Gen_Hotfix_Delegate296(LuaTable p0,int p1);
    /// <summary>
    /// Delegate297, Delegate298 and Delegate299 each return List&lt;ChatMessage&gt;. They take a
    /// channel with two ints, two ints, or one int, and each parameter list needs its own type.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<ChatMessage> __Gen_Hotfix_Delegate297(LuaTable p0,ChatChannel p1,int p2,int p3);
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<ChatMessage> __Gen_Hotfix_Delegate298(LuaTable p0,int p1,int p2);
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<ChatMessage> __Gen_Hotfix_Delegate299(LuaTable p0,int p1);
    /// <summary>
    /// Delegate3 has no object or LuaTable parameter. It works only on a Rect and a Vector3 and
    /// returns a bool.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate3(UnityEngine.Rect p0,UnityEngine.Vector3 p1);
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate30(object p0,bool p1);
    /// <summary>
    /// Delegate1613 through Delegate1616 return a Spine.AtlasRegion, each adding parameters such as
    /// a float, a TextureFormat, a bool and a trailing object. Each added parameter gives a
    /// distinct signature.
    /// </summary>
    [HotfixDelegate]
    public delegate Spine.AtlasRegion __Gen_Hotfix_Delegate1613(object p0,object p1,float p2);
    [HotfixDelegate]
    public delegate Spine.AtlasRegion __Gen_Hotfix_Delegate1614(object p0,object p1,float p2,object p3);
    [HotfixDelegate]
    public delegate Spine.AtlasRegion __Gen_Hotfix_Delegate1615(object p0,object p1,UnityEngine.TextureFormat p2,bool p3);
    [HotfixDelegate]
    public delegate Spine.AtlasRegion __Gen_Hotfix_Delegate1616(object p0,object p1,UnityEngine.TextureFormat p2,bool p3,object p4);
    [HotfixDelegate]
    public delegate Spine.AtlasPage __Gen_Hotfix_Delegate1617(object p0);
    [HotfixDelegate]
    public delegate Spine.AtlasRegion __Gen_Hotfix_Delegate1618(object p0,object p1);
    [HotfixDelegate]
    public delegate Spine.AtlasRegion __Gen_Hotfix_Delegate1619(object p0,bool p1);
    /// <summary>
    /// Eleven parameters, with p3 and p4 as out Material and out Texture2D. Both must be assigned
    /// before returning, and the void return means the outputs come back through them. Delegate1621
    /// and Delegate1622 have the same out pair but also return a Spine.Skin.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1620(object p0,object p1,object p2,out UnityEngine.Material p3,out UnityEngine.Texture2D p4,int p5,int p6,UnityEngine.TextureFormat p7,bool p8,object p9,bool p10);
    [HotfixDelegate]
    public delegate Spine.Skin __Gen_Hotfix_Delegate1621(object p0,object p1,object p2,out UnityEngine.Material p3,out UnityEngine.Texture2D p4,int p5,int p6,UnityEngine.TextureFormat p7,bool p8);
    [HotfixDelegate]
    public delegate Spine.Skin __Gen_Hotfix_Delegate1622(object p0,object p1,object p2,out UnityEngine.Material p3,out UnityEngine.Texture2D p4,int p5,int p6,UnityEngine.TextureFormat p7,bool p8,object p9,bool p10);
    [HotfixDelegate]
    public delegate UnityEngine.Sprite __Gen_Hotfix_Delegate1623(object p0,float p1);
    [HotfixDelegate]
    public delegate UnityEngine.Texture2D __Gen_Hotfix_Delegate1624(object p0,bool p1,UnityEngine.TextureFormat p2,bool p3);
    /// <summary>
    /// Takes a Rect by value with an int and returns a new Rect. Since Rect is a struct, the
    /// caller's copy is not changed by the call.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1625(UnityEngine.Rect p0,int p1);
    [HotfixDelegate]
    public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1626(object p0);
    [HotfixDelegate]
    public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1627(object p0,int p1);
    [HotfixDelegate]
    public delegate UnityEngine.Rect __Gen_Hotfix_Delegate1628(object p0,bool p1);
    [HotfixDelegate]
    public delegate Spine.AtlasRegion __Gen_Hotfix_Delegate1629(UnityEngine.Rect p0,object p1,object p2,float p3,float p4,bool p5);
    [HotfixDelegate]
    public delegate UnityEngine.Texture2D __Gen_Hotfix_Delegate1630(object p0);
    [HotfixDelegate]
    public delegate Spine.Skin __Gen_Hotfix_Delegate1631(object p0,bool p1,bool p2,object p3);
    [HotfixDelegate]
    public delegate Spine.Skin __Gen_Hotfix_Delegate1632(object p0,object p1,bool p2,bool p3,bool p4);
    [HotfixDelegate]
    public delegate Spine.Skin __Gen_Hotfix_Delegate1633(object p0);
    /// <summary>
    /// Returns the base type Spine.Attachment. The Lua function may return any value convertible to
    /// it, while Delegate1640 to Delegate1648 return specific attachment subtypes.
    /// </summary>
    [HotfixDelegate]
    public delegate Spine.Attachment __Gen_Hotfix_Delegate1634(object p0,object p1,object p2,object p3);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1635(object p0,int p1,object p2,object p3);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1636(object p0,object p1,object p2,object p3);
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1637(object p0,int p1,object p2);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1638(object p0,object p1,bool p2,bool p3,bool p4);
    [HotfixDelegate]
    public delegate Spine.Attachment __Gen_Hotfix_Delegate1639(object p0,bool p1);
    [HotfixDelegate]
    public delegate Spine.RegionAttachment __Gen_Hotfix_Delegate1640(object p0);
    [HotfixDelegate]
    public delegate Spine.ClippingAttachment __Gen_Hotfix_Delegate1641(object p0);
    [HotfixDelegate]
    public delegate Spine.PointAttachment __Gen_Hotfix_Delegate1642(object p0);
    [HotfixDelegate]
    public delegate Spine.BoundingBoxAttachment __Gen_Hotfix_Delegate1643(object p0);
    [HotfixDelegate]
    public delegate Spine.MeshAttachment __Gen_Hotfix_Delegate1644(object p0,bool p1);
    [HotfixDelegate]
    public delegate Spine.MeshAttachment __Gen_Hotfix_Delegate1645(object p0);
    [HotfixDelegate]
    public delegate Spine.PathAttachment __Gen_Hotfix_Delegate1646(object p0);
    [HotfixDelegate]
    public delegate Spine.MeshAttachment __Gen_Hotfix_Delegate1647(object p0,object p1,object p2,bool p3);
    [HotfixDelegate]
    public delegate Spine.MeshAttachment __Gen_Hotfix_Delegate1648(object p0,object p1,object p2,bool p3,object p4);
    [HotfixDelegate]
    public delegate Spine.Attachment __Gen_Hotfix_Delegate1649(object p0,object p1,object p2,bool p3,bool p4,bool p5);
    [HotfixDelegate]
    public delegate Spine.Attachment __Gen_Hotfix_Delegate1650(object p0,object p1,bool p2,bool p3,float p4);
    /// <summary>
    /// Delegate1651, Delegate1652 and Delegate1653 form a colour get/set group over an object. The
    /// setters take either Color with float channels or Color32 with byte channels, so each needs
    /// its own type.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Color __Gen_Hotfix_Delegate1651(object p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1652(object p0,UnityEngine.Color p1);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1653(object p0,UnityEngine.Color32 p1);
    [HotfixDelegate]
    public delegate UnityEngine.Vector2 __Gen_Hotfix_Delegate1654(object p0,UnityEngine.Vector2 p1);
    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1655(object p0,object p1);
    [HotfixDelegate]
    public delegate UnityEngine.Vector3 __Gen_Hotfix_Delegate1656(object p0,object p1,float p2);
    [HotfixDelegate]
    public delegate UnityEngine.Quaternion __Gen_Hotfix_Delegate1657(object p0);
    [HotfixDelegate]
    public delegate UnityEngine.Matrix4x4 __Gen_Hotfix_Delegate1658(object p0);
    /// <summary>
    /// Returns nothing and gives back four floats through out parameters p1 to p4. A Lua function
    /// serving it must supply all four.
    /// </summary>
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1659(object p0,out float p1,out float p2,out float p3,out float p4);
    [HotfixDelegate]
    public delegate UnityEngine.Material __Gen_Hotfix_Delegate1660(object p0);
    [HotfixDelegate]
    public delegate UnityEngine.Vector2[] __Gen_Hotfix_Delegate1661(object p0,object p1,object p2);
    /// <summary>
    /// Takes only a Spine.TransformMode enum value and returns a bool, with no object or table
    /// argument.
    /// </summary>
    [HotfixDelegate]
    public delegate bool __Gen_Hotfix_Delegate1662(Spine.TransformMode p0);
    [HotfixDelegate]
    public delegate void __Gen_Hotfix_Delegate1663(object p0,object p1,float p2,bool p3);
    [HotfixDelegate]
    public delegate System.Text.StringBuilder __Gen_Hotfix_Delegate1664(int p0);
    /// <summary>
    /// Returns the closed generic CWUtils.DataHash&lt;Common.NewResourceData&gt;. Delegate1666 then
    /// returns a single NewResourceData from two objects.
    /// </summary>
    [HotfixDelegate]
    public delegate CWUtils.DataHash<Common.NewResourceData> __Gen_Hotfix_Delegate1665(object p0);
    [HotfixDelegate]
    public delegate Common.NewResourceData __Gen_Hotfix_Delegate1666(object p0,object p1);
    /// <summary>
    /// Delegate1667 and Delegate1669 return a ready AssetBundle. Delegate1670 returns an
    /// AssetBundleCreateRequest, which is an in-progress load whose bundle is read from the request
    /// once it completes. Delegate1668 returns an IEnumerator instead.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.AssetBundle __Gen_Hotfix_Delegate1667(object p0,object p1,object p2);
    [HotfixDelegate]
    public delegate System.Collections.IEnumerator __Gen_Hotfix_Delegate1668(object p0,object p1,object p2,float p3,object p4);
    [HotfixDelegate]
    public delegate UnityEngine.AssetBundle __Gen_Hotfix_Delegate1669(object p0,object p1,bool p2);
    [HotfixDelegate]
    public delegate UnityEngine.AssetBundleCreateRequest __Gen_Hotfix_Delegate1670(object p0,object p1,bool p2);
    /// <summary>
    /// p2 is a ref bool, so the caller's flag is passed in and a possibly changed value comes back,
    /// alongside the string result.
    /// </summary>
    [HotfixDelegate]
    public delegate string __Gen_Hotfix_Delegate1671(object p0,object p1,ref bool p2);
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.DownloadFile> __Gen_Hotfix_Delegate1672(object p0,object p1);
    [HotfixDelegate]
    public delegate BELROREN.DownloadFile __Gen_Hotfix_Delegate1673(object p0,object p1,object p2,object p3,object p4);
    /// <summary>
    /// Delegate1674 returns one UnityEngine.Object and Delegate1675 returns an array of them, from
    /// the same three object parameters.
    /// </summary>
    [HotfixDelegate]
    public delegate UnityEngine.Object __Gen_Hotfix_Delegate1674(object p0,object p1,object p2);
    [HotfixDelegate]
    public delegate UnityEngine.Object[] __Gen_Hotfix_Delegate1675(object p0,object p1,object p2);
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.StarEvaluate> __Gen_Hotfix_Delegate1676(LuaTable p0);
    /// <summary>
    /// Like Delegate1676, returns a typed List from the table alone, here of
    /// BELROREN.Advertisement.
    /// </summary>
    [HotfixDelegate]
    public delegate System.Collections.Generic.List<BELROREN.Advertisement> __Gen_Hotfix_Delegate1677(LuaTable p0);
}
#endregion
