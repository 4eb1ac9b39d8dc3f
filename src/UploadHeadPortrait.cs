/*
 * A Unity component that attaches four UI buttons' onClick lists to handlers and lets Lua take
 * over any of its methods. Each method first checks a static delegate. When the delegate is set,
 * it runs in place of the C# body and receives the LuaTable that the constructor delegate returned
 * for this instance. Awake must run before any handler can fire.
 */
using XLua;
using UnityEngine;
using UnityEngine.UI;
public class UploadHeadPortrait
    :LuaBehaviour
{
        public UITexture headTexture;

        public UIButton changeButton;

        public UIButton enterButton2;

        public UIButton enterButton;

        public UIButton localButton;

        public UIButton takeButton;

        public GameObject board;

        public GameObject menu;


    /// <summary>
    /// Per-instance Lua state, assigned only when the constructor delegate exists. Otherwise it
    /// stays null, and null is what every later delegate receives.
    /// </summary>
    private XLua.LuaTable __Hotfix_xluaStateTable;
    
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_Awake;
    
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnTakePhoto;
    
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnChangeHead;
    
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnEnterCommunity;
    
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnUploadLocalFile;
    /// <summary>
    /// The delegate is given this instance, and its result becomes the state for all later calls,
    /// so it must be set before construction to take effect.
    /// </summary>
    public UploadHeadPortrait()
    {
            if (_c__Hotfix0_ctor != null) {
                this.__Hotfix_xluaStateTable = UploadHeadPortrait._c__Hotfix0_ctor(this);
            }
            
    }
    
    private void Awake()
    {
            // When the delegate is set, the early return skips the wiring below, so C# attaches
            // none of the four handlers.
            if (UploadHeadPortrait.__Hotfix0_Awake != null) {
                UploadHeadPortrait.__Hotfix0_Awake(this.__Hotfix_xluaStateTable);
                return;
            }
            
			// Callbacks are added rather than assigned, so other listeners already on each onClick
			// list remain.
			EventDelegate.Add(this.takeButton.onClick, new EventDelegate.Callback(this.OnTakePhoto));
			EventDelegate.Add(this.changeButton.onClick, new EventDelegate.Callback(this.OnChangeHead));
			EventDelegate.Add(this.enterButton.onClick, new EventDelegate.Callback(this.OnEnterCommunity));
			EventDelegate.Add(this.localButton.onClick, new EventDelegate.Callback(this.OnUploadLocalFile));
    }
    
    private void OnTakePhoto()
    {
            // With no delegate set, this handler has no C# body and does nothing.
            if (UploadHeadPortrait.__Hotfix0_OnTakePhoto != null) {
                UploadHeadPortrait.__Hotfix0_OnTakePhoto(this.__Hotfix_xluaStateTable);
                return;
            }
            
    }
    
    private void OnChangeHead()
    {
            if (UploadHeadPortrait.__Hotfix0_OnChangeHead != null) {
                UploadHeadPortrait.__Hotfix0_OnChangeHead(this.__Hotfix_xluaStateTable);
                return;
            }
            
    }
    
    private void OnEnterCommunity()
    {
            if (UploadHeadPortrait.__Hotfix0_OnEnterCommunity != null) {
                UploadHeadPortrait.__Hotfix0_OnEnterCommunity(this.__Hotfix_xluaStateTable);
                return;
            }
            
    }
    
    private void OnUploadLocalFile()
    {
            if (UploadHeadPortrait.__Hotfix0_OnUploadLocalFile != null) {
                UploadHeadPortrait.__Hotfix0_OnUploadLocalFile(this.__Hotfix_xluaStateTable);
                return;
            }
            
    }
}
