/*
 * Manages which full-screen UI is shown, as a lazily created singleton. On first access it finds
 * the "NormalUI" and "BottomUI" scene objects and their cameras, and it works out a scale against
 * a 960x640 layout. ChangeGroup destroys the old bottom node and the current screen and records
 * the previous screen. It then schedules Show three frames later and loads an optional "_Bottom"
 * companion prefab. Show loads the new screen prefab, and if loading fails or throws it reloads
 * the previous screen instead. Whichever screen is left current is then activated.
 */
using UnityEngine;
using Common;

namespace Old
{
    public class UIManager
    {
        private int mMask = 0;
        private GameObject mRoot;
        private GameObject mBottomRoot;
        private GameObject mBottomNode;
        private GameObject mCurrentNode;
        private UIRoot mUIRoot;
        private UICamera mCamera;
        private UICamera mBottomCamera;
        private Vector2 mScale;
        private UINames mCurrent;
        private UINames mPrevious;
        static UIManager _Instance = null;
        /// <summary>
        /// Both NormalUI and BottomUI must exist in the scene when Instance is first read. If
        /// either is missing, GameObject.Find returns null and the component lookups that follow
        /// throw.
        /// </summary>
        private UIManager()
        {
            mRoot = GameObject.Find("NormalUI");
            mUIRoot = mRoot.GetComponent<UIRoot>();
            mCamera = mRoot.GetComponentInChildren<UICamera>();
            // Worked out once, from the screen size at first access. For example, a 1920x1080
            // screen gives (2, 1.6875).
            mScale = new Vector2(Screen.width/960f, Screen.height/640f);
            mBottomRoot = GameObject.Find("BottomUI");
            mBottomCamera = mBottomRoot.GetComponentInChildren<UICamera>();  
        }

        public static UIManager Instance
        {
            get
            {
                // Created on the first read; every later read returns the same instance.
                if (_Instance == null)
                {
                    _Instance = new UIManager();
                }
                return _Instance;
            }
        }
        private void ChangeGroup(UINames ui, object data = null)
        {
            // The bottom node is cleared on every call, even when the path checked below turns out
            // empty. Unused assets are released after it is destroyed.
            if (null != mBottomNode)
            {
                GameObject.Destroy(mBottomNode);
                ResourceManager.UnloadUnusedAssets();
            }
            string uiPath = PathManager.Instance.GetUIPath(ui);
            // An empty path leaves the current screen and the history as they were.
            if (!string.IsNullOrEmpty(uiPath))
            {
                if (mCurrentNode)
                {
                    GameObject.Destroy(mCurrentNode);
                }
                // The history holds only one step. Show falls back to mPrevious when loading the
                // new screen fails.
                mPrevious = mCurrent;
                mCurrent = ui;
                // Loading waits three frames through Game.DelayFrames. During that gap mCurrent
                // already names the new screen.
                Game.Instance.DelayFrames(3, new OnUIChange(Show), ui, data);
                // init bottom ui
              

                try
                {
                    // A screen may have a companion prefab named with a "_Bottom" suffix, placed
                    // under the bottom root. Any exception while loading it is swallowed, so a
                    // screen without one simply has no bottom node.
                    mBottomNode = PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath(ui.ToString()+ "_Bottom"), mBottomRoot.transform);
                }
                catch
                { }
            }
        }
        private void Show(UINames ui, object data)
        {
            string strUiPath=PathManager.Instance.GetUIPath(ui);        
            try
            {               
                GameObject newNode = PrefabManager.Load<GameObject>(strUiPath, mRoot.transform);
                if (null != newNode)
                {
                    mCurrentNode = newNode;
                    // When given, data must be an object[] of {component Type, method name,
                    // argument}. The first component of that type under the new node is sent that
                    // message with the argument. Example: {typeof(T), "Init", 5} calls Init(5) on
                    // T.
                    if (data != null)
                    {
                        object[] args = data as object[];                       
                        mCurrentNode.GetComponentInChildren(args[0] as System.Type).SendMessage(args[1] as string, args[2]);
                    }
                }
                else
                {
                    // A null load result rolls back to the previous screen and swaps the two
                    // history entries.
                    mCurrentNode = PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPath(mPrevious), mRoot.transform);
                    mCurrent = mPrevious;
                    mPrevious = ui;
                }
            }
            catch (System.Exception e)
            {
                // Any exception, including one from the SendMessage call above, is logged and
                // triggers the same rollback to the previous screen.
                Debugger.LogError(e);
                mCurrentNode = PrefabManager.Load<GameObject>(PathManager.Instance.GetUIPath(mPrevious), mRoot.transform);
                mCurrent = mPrevious;
                mPrevious = ui;
            }
            finally
            {
                // Runs on every path, so whichever node ended up current is activated.
                mCurrentNode.SetActive(true);
            }
        }
        // entire screen coordinate
        public Vector3 GetViewPosition(Transform element)
        {
            // Viewport coordinates run from 0 to 1 across the normal UI camera's view, and z is
            // the distance from that camera.
            return mCamera.cachedCamera.WorldToViewportPoint(element.position);
        }
        public Vector3 GetViewPosition(Vector3 pos)
        {
            return mCamera.cachedCamera.WorldToViewportPoint(pos);
        }
        public Vector3 GetScreenPosition(Transform element)
        {
            // Uses WorldToViewportPoint as well, so it returns the same viewport result as
            // GetViewPosition(Transform).
            return mCamera.cachedCamera.WorldToViewportPoint(element.position);
        }

        public bool Penetration
        {
            get
            {
                // True only when mMask is zero and UICamera.current is null. mMask starts at zero
                // and is not changed anywhere in this class.
                return 0 == mMask && null == UICamera.current;
            }
        }
        public Vector2 Scale
        {
            get
            {
                return mScale;
            }
        }
        public UIRoot Root
        {
            get
            {
                return mUIRoot;
            }
        }
        public UICamera Camera
        {
            get
            {
                return mCamera;
            }
        }
        public UICamera BottomCamera
        {
            get
            {
                return mBottomCamera;
            }
        }
        public UINames Current
        {
            get
            {
                return mCurrent;
            }
        }
        public GameObject BottomRoot
        {
            get
            {
                return mBottomRoot;
            }
        }       
    }
}
