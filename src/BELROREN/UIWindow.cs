/*
 * Base window object that drives one UI panel's root GameObject through init, open, update, close
 * and destroy. Each stage is forwarded to a matching Lua table when the window's config enables
 * Lua and a Lua environment exists. A window manager is expected to set Root and ConfigData, call
 * Init once, then pair Open and Close. OnOpen runs only on the first Open after construction or
 * after a Close, which _onopeninit tracks. When the config asks for an open effect, opening and
 * closing play animation clips, and the close finishes later in TweenFinish through a timer that a
 * new Open cancels. While a guide is running, open and close also dispatch guide trigger messages
 * carrying the window name.
 */
using System;
using UnityEngine;
using Common;
using XLua;
using BELROREN.Lua;

namespace BELROREN
{
    /// <summary>
    /// 界面的基类, 后面具体界面都从UIWindow继承
    /// </summary>
    [LuaCallCSharp]
    public class UIWindow : LuaObjectBase
    {
        protected GameObject _root;
        protected WindowConfig _configData = null;
            
        //是否执行过OnOpen
        private bool _onopeninit = false;
        /// <summary>
        /// Arguments of the first Open since the last Close, after long-to-int conversion; later
        /// Opens before a Close do not replace them.
        /// </summary>
        private object[] _param = null;

        public UIWindow()
        {
        }

        #region PROPERRY

        public GameObject Root
        {
            get { return _root; }
            set { _root = value; }
        }

        public WindowConfig ConfigData
        {
            get { return _configData; }
            set { _configData = value; }
        }

        public object[] param
        {
            get { return _param; }
            set { _param = value; }
        }

        #endregion

        public void Init()
        {
            OnInit();
        }

        public void Destroy()
        {
            OnDestroy();

        }

        // Open when windowmanager Open
        public bool Open(params object[] pars)
        {
            // Boxed long arguments are narrowed to int in place, e.g. 7L becomes 7, so OnOpen
            // overrides and Lua handlers receive int; the cast is unchecked, so values outside the
            // int range wrap. Null entries and a null array are skipped.
            for (int i = 0; pars != null && i < pars.Length; i++)
            {
                if (pars[i] != null)
                {
                    if (pars[i].GetType() == typeof(long))
                    {
                        pars[i] = (int)(long)pars[i];
                    }
                }
            }
            // A missing or destroyed root fails the open; the log message reads _configData, so
            // ConfigData must already be set.
            if (!_root)
            {
                Debugger.LogError("Open window " + _configData.winName + " fail!!");
                return false;
            }

            bool initonopen = false;

            _root.SetActive(true);

            // Only the first Open since construction or the last Close stores parameters and calls
            // OnOpen; repeated Opens just reactivate the root and replay the effect.
            if (!_onopeninit)
            {
                _param = pars;
                OnOpen(pars);
                _onopeninit = true;
                initonopen = true;
                if (Singleton<GuideManager>.Instance.IsGuiding)
                {
                    // Without an open animation, the guide's open trigger is delayed through
                    // AddFarmeTimer with 2; with one, it waits for the clip length further down
                    // instead.
                    if(!ConfigData.openEffect)
                        Singleton<TimerManager>.Instance.AddFarmeTimer(2, WaiteOpen);
                }
            }

            if (_configData.openEffect)
            {
                UnityEngine.Animation anim = _root.GetComponent<Animation>();
                // The open clip is attached only when this call creates the Animation component;
                // an existing component is played as is, so it must already hold a clip named
                // winopen1.
                if (anim == null)
                {
                    anim = _root.AddComponent<Animation>();
                    anim.AddClip(ResourceLoader.Load<AnimationClip>("UI/winopen1.anim"), "winopen1");
                }
                else {
                }
                
                anim.Play("winopen1");

                if (Singleton<GuideManager>.Instance.IsGuiding && initonopen)
                {
                    // The guide open trigger fires once the clip has played, and only on the first
                    // Open.
                    Singleton<TimerManager>.Instance.AddTimer(anim.GetClip("winopen1").length, WaiteOpen);
                }
            }
            // Cancels a close animation still pending from an earlier Close, so reopening
            // mid-close is not hidden or destroyed afterwards by TweenFinish.
            Singleton<TimerManager>.Instance.DelTimer(TweenFinish);
            // Clears the colour buffer to black, leaving depth untouched.
            GL.Clear(false, true, Color.black);

            return true;
        }

        //Close when windowmanager Close
        public bool Close()
        {
            if (!_root)
            {
                Debugger.LogError("Close window " + _configData.winName + " fail!!");
                return false;
            }

            // Resets the first-open flag so the next Open calls OnOpen again.
            _onopeninit = false;

            // Drops a guide open trigger that is still waiting, so a quickly closed window is not
            // reported as opened.
            Singleton<TimerManager>.Instance.DelTimer(WaiteOpen);

            // Without a close effect the window finishes closing here, in the same order as
            // TweenFinish: OnClose, the guide close trigger, then destroy or hide according to
            // closeDelete.
            if (!_configData.openEffect)
            {
                OnClose();
                if (Singleton<GuideManager>.Instance.IsGuiding)
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideTrigger, GuideTriggerType.GTT_CloseWindow, ConfigData.winName);
                }

                if (_configData.closeDelete)
                {
                    GameObject.DestroyImmediate(_root);
                }
                else
                {
                    _root.SetActive(false);
                }
            }
            else
            {
                UnityEngine.Animation anim = _root.GetComponent<Animation>();
                if (anim == null)
                {
                    anim = _root.AddComponent<Animation>();
                    anim.AddClip(ResourceLoader.Load<AnimationClip>("UI/winclose.anim"), "winclose");
                }
                else {
                    anim.AddClip(ResourceLoader.Load<AnimationClip>("UI/winclose.anim"), "winclose");
                }
               
                anim.Play("winclose");

                // Finishing is deferred to TweenFinish after the clip length; until then the root
                // stays active and IsOpen returns true.
                Singleton<TimerManager>.Instance.AddTimer(anim.GetClip("winclose").length, TweenFinish);
            }
            GL.Clear(false, true, Color.black);
                return true;
        }

        /// <summary>
        /// Timer callback that reports the window as opened to the guide; its parameters are not
        /// read.
        /// </summary>
        private void WaiteOpen(object[] pars)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideTrigger, GuideTriggerType.GTT_OpenWindow, ConfigData.winName);
        }

        /// <summary>
        /// Completes a close that Close animated. With closeDelete the root is destroyed
        /// immediately, so _root then compares equal to null and later Open or Close calls log an
        /// error and return false.
        /// </summary>
        private void TweenFinish(object[] pars)
        {
            OnClose();
            if (Singleton<GuideManager>.Instance.IsGuiding)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideTrigger, GuideTriggerType.GTT_CloseWindow, ConfigData.winName);
            }

            if (_configData.closeDelete)
            {
                GameObject.DestroyImmediate(_root);
            }
            else
            {
                _root.SetActive(false);
            }
        }

        /// <summary>
        /// Returns whatever OnUpdate reports; the base returns true when Lua is not used.
        /// </summary>
        public bool Update(float time)
        {
            return OnUpdate(time);
        }

        /// <summary>
        /// Each lifecycle hook below forwards to Lua only when a Lua environment exists and
        /// ConfigData.useInLua is set; overrides that skip the base call lose that forwarding.
        /// </summary>
        protected virtual void OnInit()
        {
            if (XLuaManager.Instance.luaenv != null && ConfigData.useInLua)
            {
                CSharpCallLuaFunctions.LuaWindowOnInit(luaObj);
            }
        }
        protected virtual void OnDestroy()
        {
            if (XLuaManager.Instance.luaenv != null && ConfigData.useInLua)
            {
                CSharpCallLuaFunctions.LuaWindowOnDestroy(luaObj);
            }
        }
        protected virtual void OnOpen(params object[] pars)
        {
            if (XLuaManager.Instance.luaenv != null && ConfigData.useInLua)
            {
                CSharpCallLuaFunctions.LuaWindowOnOpen(luaObj, pars);
            }
        }
        protected virtual void OnClose()
        {
            if (XLuaManager.Instance.luaenv != null && ConfigData.useInLua)
            {
                CSharpCallLuaFunctions.LuaWindowOnClose(luaObj);
            }
        }
        protected virtual bool OnUpdate(float time)
        {
            if (XLuaManager.Instance.luaenv != null && ConfigData.useInLua)
            {
                return CSharpCallLuaFunctions.LuaWindowOnUpdate(luaObj, time);
            }
            return true;
        }
        public virtual void OnRefresh()
        {
            if (XLuaManager.Instance.luaenv != null && ConfigData.useInLua)
            {
                CSharpCallLuaFunctions.LuaWindowOnRefresh(luaObj);
            }
        }
        /// <summary>
        /// Reports the root's own active flag, so a window whose parent is inactive still counts as
        /// open.
        /// </summary>
        public virtual bool IsOpen()
        {
            return _root != null ? _root.activeSelf : false;
        }

        protected void StartUpdate() {
            UIManager.AddUpdateWindow(this);
        }

        #region COMPONENT FUNCTION

        /// <summary>
        /// Looks up a descendant by a Transform.Find path relative to the root; returns null when
        /// the root or the child is missing.
        /// </summary>
        protected GameObject GetChild(string path)
        {
            if (_root)
            {
                Transform target = _root.transform.Find(path);
                if (target)
                {
                    return target.gameObject;
                }
            }
            return null;
        }

        protected T GetChildComponent<T>(string path) where T : Component
        {

            var go = GetChild(path);
            if (go)
            {
                return go.GetComponent<T>();
            }

            return null;
        }
        /// <summary>
        /// Lua-facing variant that resolves the component type from a name string through
        /// Type.GetType, which needs an assembly-qualified name for types outside the calling and
        /// core assemblies.
        /// </summary>
        public Component GetChildComponentLua(string typename, string path)
        {
            var go = GetChild(path);
            if (go)
            {
                var type = System.Type.GetType(typename);
                return go.GetComponent(type);
            }
            return null;    
        }

        protected T GetParentComponent<T>() where T : Component
        {
            if (!_root)
            {
                return null;
            }

            // Searches the root and its ancestors; returns null without a root.
            return _root.GetComponentInParent<T>();
        }

        #endregion COMPONENT FUNCTION

        #region Method and Event

        /// <summary>
        /// Does nothing when the root is missing; otherwise hands the callback and interval to
        /// RepeatActionDone together with the root.
        /// </summary>
        public void RepeatAction(float repeattime, RepeatActionDone.RepeatActionNode fun)
        {
            if (_root)
            {
                RepeatActionDone.Add(_root, fun, repeattime);
            }
        }

        #endregion Method and Event
    }
}
