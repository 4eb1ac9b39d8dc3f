/*
 * Drives the in-house screen of the couple house. It shows the current baby's feed, happiness and
 * activity values and lets the player switch babies, feed, play with or take out a baby, open the
 * task, growth and shop windows, and sit on a chair or the bed by tapping it in the 3D scene.
 * OnInit registers network and message handlers that lead to UpdateBaby, UpdateRedDot and
 * UpdateUI, and OnDestroy removes them. OnOpen looks up every widget and scene object and then
 * runs those three updates once. Each OnUpdate runs CheckInput, which turns a fresh scene tap into
 * HitTest, SelectObj and UseHouseObj, and then steps the bottom-right button bar toward shown or
 * hidden. Every method first hands its call to a Lua replacement when the matching static delegate
 * is set, and then skips its own body.
 */
using UnityEngine;
using XLua;
using System.Collections.Generic;
using BELROREN;
using System.IO;


public class CoupleHouseWindow : UIWindow
{
	private GameObject adoptLayer;
	private GameObject topRight;
	private GameObject topRight1;
	private GameObject BottomRight;
	//baby info
	private UIProgressBar barBabyFeed;
	private UILabel labelBabyFeed;
	private UIButton btnBabyFeed;
	private UISprite genderFeed;
	private UIProgressBar barBabyHappy;
	private UILabel labelBabyHappy;
	private UIButton btnBabyPlay;
	private UISprite genderHappy;
	private UIProgressBar barBabyActivity;
	private UILabel labelBabyActivity;
	private UIButton btnBabyOut;
	private UISprite genderActivity;
	private UIButton btnCancelOut;
	private UIButton feedhelp;
	private UIButton happyhelp;
	private UIButton activityhelp;

	//挑选性别
	private GameObject babySelect;
	private UIButton btnMale;
	private UIButton btnFemale;
	private GameObject spriteMaleSelect;
	private GameObject spriteFemaleSelect;

	/// <summary>
	/// State of the bottom-right grid: 1 is shown, -1 is hidden, 2 is opening and -2 is closing.
	/// OnHide sets the moving values and OnUpdate settles them into the resting ones; it starts at
	/// 1, so the first Hide click starts a close.
	/// </summary>
	private int hidestate = 1;
	private GameObject _buttonbg;
	private UIGrid _bottomrightgrid;
	private UISprite _hidebuttonsprite;


	private UIButton adoptBtn;
	private UIButton taskBtn;
	private GameObject taskDot;
	private UIButton growthBtn;
	private GameObject growthDot;
	private UIButton shopBtn;
	private UIButton photoBtn;
	private Stick _controller;

	/// <summary>
	/// Three chair objects that OnOpen finds in the scene; the array index is the seat index
	/// UseHouseObj passes to MoveAndTryToUseObj.
	/// </summary>
	GameObject[] yizi = new GameObject[3];
	GameObject bed;
	/// <summary>
	/// The highlighted chair or bed. SelectObj sets it; UnSelectObj puts back its normal material
	/// but leaves the reference set.
	/// </summary>
	GameObject m_CurrentHitObj;
	/// <summary>
	/// Normal and highlight materials that are swapped onto the renderer of the touched chair or
	/// bed.
	/// </summary>
	Material _MaterialNormal;
	Material _MaterialHighLight;

	UIButton leaveBtn;


	/// <summary>
	/// Gesture state shared across frames by CheckInput; it is reset to NONE, with a zero last
	/// position and a distance of -1, whenever no finger is on the scene.
	/// </summary>
	TOUCHSTATE touchstate;
	Vector2 lasttouchpos = Vector2.zero;
	/// <summary>
	/// -1 means no previous two-finger distance; it is reset whenever fewer than two fingers are on
	/// the scene.
	/// </summary>
	float lastdistance = -1f;

	/// <summary>
	/// Per finger ID, whether the touch started over UI or over the scene. Entries are never
	/// removed: a lifted finger is set back to TOUCH_NONE, so an ID reused later is classified
	/// again.
	/// </summary>
	Dictionary<int, LocalTouchState> touchStates = new Dictionary<int, LocalTouchState>();

	/// <summary>
	/// Lua-side state table returned by the constructor's replacement and passed to every other
	/// replacement call.
	/// </summary>
	LuaTable __Hotfix_xluaStateTable;

    /// <summary>
    /// One static delegate per method. When a delegate is set, the method invokes it and returns
    /// instead of running its own body.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnInit;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnDestroy;
    private static XLua.__Gen_Hotfix_Delegate610 __Hotfix0_OnOpen;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnClose;
    private static XLua.__Gen_Hotfix_Delegate466 __Hotfix0_OnUpdate;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_CheckInput;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnHide;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnReturnClicked;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnAdoptClicked;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnBtnTaskClicked;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnBtnGrowthClicked;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnTakePhoto;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnBtnShopClicked;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnFeedHelpClicked;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnHappyHelpClicked;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnActivityHelpClicked;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnBabySelectMale;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnBabySelectFemale;
    private static XLua.__Gen_Hotfix_Delegate610 __Hotfix0_UpdateBaby;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_UpdateBabyInfo;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnFeedClicked;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnPlayClicked;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnOutClicked;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_OnCancelOutClicked;
    private static XLua.__Gen_Hotfix_Delegate50 __Hotfix0_OnTakeOutConfirmed;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_OnGetBabyInfo;
    private static XLua.__Gen_Hotfix_Delegate610 __Hotfix0_UpdateRedDot;
    private static XLua.__Gen_Hotfix_Delegate610 __Hotfix0_UpdateUI;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_onBtnLeaveClicked;
    private static XLua.__Gen_Hotfix_Delegate605 __Hotfix0_HitTest;
    private static XLua.__Gen_Hotfix_Delegate72 __Hotfix0_SelectObj;
    private static XLua.__Gen_Hotfix_Delegate46 __Hotfix0_UnSelectObj;
    private static XLua.__Gen_Hotfix_Delegate51 __Hotfix0_UseHouseObj;

    public CoupleHouseWindow() {
        if (_c__Hotfix0_ctor != null) {
            this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
        }
    }
	/// <summary>
	/// The four registrations here must stay paired with the four Unregister calls in OnDestroy, or
	/// the dispatchers would keep calling into this window after it is gone.
	/// </summary>
	protected override void OnInit ()
	{
        if (__Hotfix0_OnInit != null) {
            __Hotfix0_OnInit.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// A baby-info packet from the server only triggers UpdateBaby; the packet body is not read
		// here.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, OnGetBabyInfo);
		Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby, UpdateBaby);
		Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_Baby, MsgAction.MA_RedDot, UpdateRedDot);
		Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_Baby, MsgAction.MA_Refresh, UpdateUI);

	}

	protected override void OnDestroy ()
	{
        if (__Hotfix0_OnDestroy != null) {
            __Hotfix0_OnDestroy.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister (PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, OnGetBabyInfo);
		Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby, UpdateBaby);
		Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_Baby, MsgAction.MA_RedDot, UpdateRedDot);
		Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_Baby, MsgAction.MA_Refresh, UpdateUI);

		// Closes the feed and play windows that OnFeedClicked and OnPlayClicked may have opened,
		// so they do not stay open without this window.
		BabyFeedWindow feedwin = UIManager.GetWindow ("BabyFeedWindow") as BabyFeedWindow;
		if (feedwin != null)
			UIManager.CloseWindow ("BabyFeedWindow", true);
		BabyPlayWindow playwin = UIManager.GetWindow ("BabyPlayWindow") as BabyPlayWindow;
		if (playwin != null)
			UIManager.CloseWindow ("BabyPlayWindow", true);




	}

	/// <summary>
	/// Order matters here: every field is looked up before UpdateBaby, UpdateRedDot and UpdateUI
	/// run, because those methods use the fields. CoupleHouse.CurrentHouse and the scene controller
	/// with its yizi and bed children must already exist.
	/// </summary>
	protected override void OnOpen (params object[] pars)
	{
        if (__Hotfix0_OnOpen != null) {
            __Hotfix0_OnOpen.Invoke(this.__Hotfix_xluaStateTable, pars);
            return;
        }
		TopUI.Instance.Show (TopName.ChatCoupleHouse);

		EventDelegate.Add (this.GetChildComponent<UIButton> ("Container/TopLeft/Return").onClick, OnReturnClicked);

		// The adopt layer, the bottom-right bar and both top-right panels start hidden; UpdateBaby
		// and UpdateBabyInfo decide which of them to show.
		adoptLayer = GetChild ("Container/BabyAdopt");
		adoptLayer.SetActive (false);
		BottomRight = GetChild ("Container/BottomRight");
		BottomRight.SetActive (false);
		//baby info
		topRight = GetChild ("Container/TopRight");
		topRight.SetActive (false);


		topRight1 = GetChild ("Container/TopRight1");
		topRight1.SetActive (false);
		//baby info
		barBabyFeed = this.GetChildComponent<UIProgressBar> ("Container/TopRight/BabyFeed/progressBar");
		barBabyHappy = this.GetChildComponent<UIProgressBar> ("Container/TopRight/BabyHappy/progressBar");
		barBabyActivity = this.GetChildComponent<UIProgressBar> ("Container/TopRight/BabyActivity/progressBar");

		labelBabyFeed = this.GetChildComponent<UILabel> ("Container/TopRight/BabyFeed/progressBar/label");
		labelBabyHappy = this.GetChildComponent<UILabel> ("Container/TopRight/BabyHappy/progressBar/label");
		labelBabyActivity = this.GetChildComponent<UILabel> ("Container/TopRight/BabyActivity/progressBar/label");

		genderFeed = this.GetChildComponent<UISprite> ("Container/TopRight/BabyFeed/gender");
		genderHappy = this.GetChildComponent<UISprite> ("Container/TopRight/BabyHappy/gender");
		genderActivity = this.GetChildComponent<UISprite> ("Container/TopRight/BabyActivity/gender");


		btnBabyFeed = this.GetChildComponent<UIButton> ("Container/TopRight/BabyFeed/button");
		btnBabyPlay = this.GetChildComponent<UIButton> ("Container/TopRight/BabyHappy/button");
		btnBabyOut = this.GetChildComponent<UIButton> ("Container/TopRight/BabyActivity/button");
		btnCancelOut = this.GetChildComponent<UIButton> ("Container/TopRight/BabyActivity/buttonCancel");

		EventDelegate.Add (btnBabyFeed.onClick, OnFeedClicked);
		EventDelegate.Add (btnBabyPlay.onClick, OnPlayClicked);
		EventDelegate.Add (btnBabyOut.onClick, OnOutClicked);
		EventDelegate.Add (btnCancelOut.onClick, OnCancelOutClicked);

		feedhelp = this.GetChildComponent<UIButton> ("Container/TopRight/BabyFeed/btnHelp");
		EventDelegate.Add (feedhelp.onClick, OnFeedHelpClicked);
		happyhelp = this.GetChildComponent<UIButton> ("Container/TopRight/BabyHappy/btnHelp");
		EventDelegate.Add (happyhelp.onClick, OnHappyHelpClicked);
		activityhelp = this.GetChildComponent<UIButton> ("Container/TopRight/BabyActivity/btnHelp");
		EventDelegate.Add (activityhelp.onClick, OnActivityHelpClicked);


		//挑选性别
		babySelect = GetChild ("Container/TopRight/babySelect");
		babySelect.SetActive (false);

		btnMale = this.GetChildComponent<UIButton> ("Container/TopRight/babySelect/btnMale");
		EventDelegate.Add (btnMale.onClick, OnBabySelectMale);
		btnFemale = this.GetChildComponent<UIButton> ("Container/TopRight/babySelect/btnFemale");
		EventDelegate.Add (btnFemale.onClick, OnBabySelectFemale);
		spriteMaleSelect = GetChild ("Container/TopRight/babySelect/btnMale/selected");
		spriteMaleSelect.SetActive (false);
		spriteFemaleSelect = GetChild ("Container/TopRight/babySelect/btnFemale/selected");
		spriteFemaleSelect.SetActive (false);


		_buttonbg = GetChild ("Container/BottomRight/Background");
		_bottomrightgrid = this.GetChildComponent<UIGrid> ("Container/BottomRight/Grid");
		_hidebuttonsprite = this.GetChildComponent<UISprite> ("Container/BottomRight/Hide/Sprite");
		// Hide uses UIEventListener, so OnHide receives the clicked GameObject, unlike the other
		// buttons, which use EventDelegate.
		UIEventListener.Get (GetChild ("Container/BottomRight/Hide")).onClick = OnHide;
		adoptBtn = this.GetChildComponent<UIButton> ("Container/BottomRight/btnAdopt");
		EventDelegate.Add (adoptBtn.onClick, OnAdoptClicked);

		taskBtn = this.GetChildComponent<UIButton> ("Container/BottomRight/Grid/btnTask");
		EventDelegate.Add (taskBtn.onClick, OnBtnTaskClicked);
		taskDot = GetChild ("Container/BottomRight/Grid/btnTask/RedDot");

		growthBtn = this.GetChildComponent<UIButton> ("Container/BottomRight/Grid/btnGrowth");
		EventDelegate.Add (growthBtn.onClick, OnBtnGrowthClicked);
		growthDot = GetChild ("Container/BottomRight/Grid/btnGrowth/RedDot");

		photoBtn = this.GetChildComponent<UIButton> ("Container/BottomRight/Grid/TakePhoto");
		EventDelegate.Add (photoBtn.onClick, OnTakePhoto);

		shopBtn = this.GetChildComponent<UIButton> ("Container/BottomRight/Grid/btnShop");
		EventDelegate.Add (shopBtn.onClick, OnBtnShopClicked);


		_controller = this.GetChildComponent<Stick> ("Container/Left/Controller");
		_controller.AlwaysShow = true;
		// The stick stays visible and drives the player's own role in the house.
		_controller.mRole = CoupleHouse.CurrentHouse.GetRole (RoleManager.Instance.UID);

		// The adopt level from global config is formatted into the adopt layer's label text.
		int adoptlv = Helper.GetGlobalConfig ("ADOPT_LEVEL");
		string txt = string.Format (Helper.GetLanguage (8253), adoptlv);
		this.GetChildComponent<UILabel> ("Container/BabyAdopt/label").text = txt;



		// Chair names are 1-based: for i = 0, 1, 2 the paths are yizi/yizi1, yizi/yizi2 and
		// yizi/yizi3.
		for (int i = 0; i < yizi.Length; i++) {
			yizi [i] = SceneManager.Instance.CurrentController.transform.Find (string.Format ("yizi/yizi{0}", i + 1)).gameObject;
		}
		bed = SceneManager.Instance.CurrentController.transform.Find ("bed/bed1").gameObject;


		_MaterialNormal = Common.ResourceLoader.Load<Material> ("Texture/Materials/bed.mat");
		_MaterialHighLight = Common.ResourceLoader.Load<Material> ("Texture/Materials/bed 1.mat");


		leaveBtn = this.GetChildComponent<UIButton> ("Container/BottomRight/Leave");
		// The leave button stays hidden until UpdateUI finds the player on furniture.
		leaveBtn.gameObject.SetActive (false);
		EventDelegate.Add (leaveBtn.onClick, onBtnLeaveClicked);

		// The first refresh on open; the message handlers call the same three methods later.
		UpdateBaby ();
		UpdateRedDot ();
		UpdateUI ();

		StartUpdate ();
	}



	protected override void OnClose ()
	{
        if (__Hotfix0_OnClose != null) {
            __Hotfix0_OnClose.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
	}

	/// <summary>
	/// Without a Lua replacement this always returns false after input and animation handling.
	/// </summary>
	protected override bool OnUpdate (float time)
	{
        if (__Hotfix0_OnUpdate != null) {
            return __Hotfix0_OnUpdate.Invoke(this.__Hotfix_xluaStateTable, time);
        }
		CheckInput ();
		// Opening: each frame adds 10 to the cell width and moves the grid 10 left. From a closed
		// width of 0 this takes nine frames (0 to 80 in eight steps, then 90, clamped to 85), and
		// the x position then snaps to -160.
		if (hidestate == 2) {
			_buttonbg.SetActive (true);
			_bottomrightgrid.gameObject.SetActive (true);
			if (_bottomrightgrid.cellWidth < 85) {
				_bottomrightgrid.cellWidth += 10;
				_bottomrightgrid.gameObject.transform.localPosition += new Vector3 (-10, 0, 0);
				// At full width the bar settles as shown: the arrow is flipped, the chat top bar
				// returns, and the top-left and top-right panels show again.
				if (_bottomrightgrid.cellWidth >= 85) {
					_bottomrightgrid.cellWidth = 85;
					_bottomrightgrid.gameObject.transform.localPosition = new Vector3 (-160, _bottomrightgrid.gameObject.transform.localPosition.y, _bottomrightgrid.gameObject.transform.localPosition.z);
					hidestate = 1;
					_hidebuttonsprite.flip = UIBasicSprite.Flip.Horizontally;
					TopUI.Instance.Show (TopName.ChatCoupleHouse);
					GetChild ("Container/TopLeft").gameObject.SetActive (true);
					GetChild ("Container/TopRight").gameObject.SetActive (true);
				}
			}
			// Re-lays out the cells with the new width on every opening frame, including the frame
			// that reaches 85.
			_bottomrightgrid.Reposition ();
		} else if (hidestate == -2) {
			if (_bottomrightgrid.cellWidth > 0) {
				_bottomrightgrid.cellWidth -= 10;
				_bottomrightgrid.gameObject.transform.localPosition += new Vector3 (10, 0, 0);
				// Once fully closed, the grid and background are hidden, the top UI switches to
				// its default Show, and the top-left and top-right panels are hidden.
				if (_bottomrightgrid.cellWidth <= 0) {
					_bottomrightgrid.cellWidth = 0;
					_bottomrightgrid.gameObject.transform.localPosition = new Vector3 (-75, _bottomrightgrid.gameObject.transform.localPosition.y, _bottomrightgrid.gameObject.transform.localPosition.z);
					hidestate = -1;
					_hidebuttonsprite.flip = UIBasicSprite.Flip.Nothing;
					_bottomrightgrid.gameObject.SetActive (false);
					_buttonbg.SetActive (false);
					TopUI.Instance.Show ();
					GetChild ("Container/TopLeft").gameObject.SetActive (false);
					GetChild ("Container/TopRight").gameObject.SetActive (false);
				}
				_bottomrightgrid.Reposition ();
			}
		}
		return false;
	}

	/// <summary>
	/// Works in two passes: first it records where each finger started (UI or scene), then it
	/// counts the scene fingers and acts on one or two of them.
	/// </summary>
	private void CheckInput()
	{
        if (__Hotfix0_CheckInput != null) {
            __Hotfix0_CheckInput.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }


		// Input is ignored while no couple house is current.
		if (CoupleHouse.CurrentHouse == null)
			return;
		
		if (Input.touchCount > 0)
		{   

			for (int i = 0; i < Input.touches.Length; i++)
			{
				Touch finger = Input.touches[i];
				if (finger.phase == TouchPhase.Began)
				{
					// A new touch is classified by the UI raycast. A hit on a collider without a
					// TouchCheck component counts as UI; a TouchCheck collider, or no hit at all,
					// counts as the scene (TOUCH_EMPTY).
					if (!touchStates.ContainsKey(finger.fingerId))
						touchStates.Add(finger.fingerId, LocalTouchState.TOUCH_NONE);
					if(UICamera.Raycast(finger.position))
					{
                        if(UICamera.lastHit.collider.gameObject.GetComponent<TouchCheck>() == null)
                            touchStates[finger.fingerId] = LocalTouchState.TOUCH_UI;
                        else
                            touchStates[finger.fingerId] = LocalTouchState.TOUCH_EMPTY;
					}
					else
						touchStates[finger.fingerId] = LocalTouchState.TOUCH_EMPTY;
				}
				else if (finger.phase == TouchPhase.Moved)
				{
					// A moving finger is classified only if it is unknown or was reset, for
					// example a touch whose Began frame was not seen; a finger already classified
					// keeps its class while it moves.
					if (!touchStates.ContainsKey(finger.fingerId) || touchStates[finger.fingerId] == LocalTouchState.TOUCH_NONE)
					{
						if (!touchStates.ContainsKey(finger.fingerId))
							touchStates.Add(finger.fingerId, LocalTouchState.TOUCH_NONE);
						
						if(UICamera.Raycast(finger.position))
						{
                            if(UICamera.lastHit.collider.gameObject.GetComponent<TouchCheck>() == null)
                                touchStates[finger.fingerId] = LocalTouchState.TOUCH_UI;
                            else
                                touchStates[finger.fingerId] = LocalTouchState.TOUCH_EMPTY;
						}
						else
							touchStates[finger.fingerId] = LocalTouchState.TOUCH_EMPTY;
					}
				}
				else if (finger.phase == TouchPhase.Ended)
				{
					// Lifting a finger resets it to TOUCH_NONE, so it no longer counts as a scene
					// finger.
					if (!touchStates.ContainsKey(finger.fingerId))
						touchStates.Add(finger.fingerId, LocalTouchState.TOUCH_NONE);
					else
						touchStates[finger.fingerId] = LocalTouchState.TOUCH_NONE;
				}
			}


			// Counts the scene fingers and keeps the first two IDs met while iterating over the
			// dictionary.
			int iCount = 0;
			int iFirstFinger = -1;
			int iSecondFinger = -1;

			foreach (int fingerId in touchStates.Keys)
			{
				if (touchStates[fingerId] == LocalTouchState.TOUCH_EMPTY)
				{
					iCount++;

					if (iFirstFinger < 0)
						iFirstFinger = fingerId;
					else if (iFirstFinger >= 0 && iSecondFinger < 0)
						iSecondFinger = fingerId;
				}
			}


			// With no scene finger, the gesture is reset and any chair or bed highlight is
			// removed.
			if(iCount == 0)
			{
				touchstate = TOUCHSTATE.TOUCHSTATE_NONE;
				lasttouchpos = Vector2.zero;
				lastdistance = -1;

				// unselect
				UnSelectObj();
			}
			else if(iCount == 1 && iFirstFinger >=0)
			{
				for (int i = 0; i < Input.touches.Length; i++)
				{
					Touch touch = Input.touches[i];
					if(touch.fingerId == iFirstFinger)
					{
						lastdistance = -1;

						if(touchstate == TOUCHSTATE.TOUCHSTATE_ROTATING)
						{
							Vector2 offset = touch.position - lasttouchpos;
							lasttouchpos = touch.position;
						}
						else 
						{
							if(touch.phase == TouchPhase.Began && SelectObj(HitTest(touch.position)))
							{
								UseHouseObj (m_CurrentHitObj);
							}
						}
					}
				}
			}
			else if(iCount >=2 && iFirstFinger >=0 && iSecondFinger >=0)
			{
				Touch test1 = Input.touches[0];
				Touch test2 = Input.touches[0];
				
				for (int i = 0; i < Input.touches.Length; i++)
				{
					Touch touch = Input.touches[i];
					if(touch.fingerId == iFirstFinger)
						test1 = touch;
					if(touch.fingerId == iSecondFinger)
						test2 = touch;
				}
				
				// Both copies start as the first touch, so this check confirms that each finger
				// was actually found in this frame's touches.
				if(test1.fingerId == iFirstFinger && test2.fingerId == iSecondFinger)
				{
					float distance = Vector2.Distance(test1.position, test2.position);
					if(touchstate == TOUCHSTATE.TOUCHSTATE_SCALING)
					{
						float offset = distance - lastdistance;
					}
					else
					{
						
					}
					
					lastdistance = distance;
				}
			}
		}
	}

	/// <summary>
	/// Hide toggles by sign: a shown or opening bar (1 or 2) starts closing (-2), and a hidden or
	/// closing bar (-1 or -2) starts opening (2). A click during an animation therefore reverses it
	/// from the current width.
	/// </summary>
	private void OnHide(GameObject go)
	{
        if (__Hotfix0_OnHide != null) {
            __Hotfix0_OnHide.Invoke(this.__Hotfix_xluaStateTable, go);
            return;
        }
		if (hidestate>0) {
			hidestate = -2;
		} else if (hidestate<0) {
			hidestate = 2;
		}
	}

	enum TOUCHSTATE
	{
		TOUCHSTATE_NONE = 0,
		TOUCHSTATE_ROTATING = 1, 
		TOUCHSTATE_SCALING = 2,
	}

	/// <summary>
	/// Where a finger started: NONE means not classified yet or lifted, UI means over a widget, and
	/// EMPTY means over the scene, either on a TouchCheck collider or on no UI collider.
	/// </summary>
	enum LocalTouchState
	{
		TOUCH_NONE = 0,
		TOUCH_UI = 1,
		TOUCH_EMPTY = 2,
	}


	void OnReturnClicked ()
	{
        if (__Hotfix0_OnReturnClicked != null) {
            __Hotfix0_OnReturnClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// Return does not close this window here; it sends the couple-house enter request with
		// false.
		CoupleHouse.SendEnterCoupleHouse (false);
	}

	void OnAdoptClicked ()
	{
        if (__Hotfix0_OnAdoptClicked != null) {
            __Hotfix0_OnAdoptClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// Adopting is refused with a short tip while the first baby's evol is below 3; with no
		// babies, or evol 3 or more, the adopt window opens.
		if (BabyManager.Instance.MyBabyInfo.Count > 0 && BabyManager.Instance.MyBabyInfo [0].evol < 3) {
			TopUI.Instance.ShowTip (Helper.GetLanguage (8288), 0.5f);
			return;
		}
		UIManager.OpenWindow ("BabyAdoptWindow");
	}

	void OnBtnTaskClicked ()
	{
        if (__Hotfix0_OnBtnTaskClicked != null) {
            __Hotfix0_OnBtnTaskClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// The task, growth and shop windows each receive the current baby's id as their open
		// parameter.
		UIManager.OpenWindow ("BabyTaskWindow", CoupleHouse.CurrentHouse.m_CurrentBabyId);
	}

	void OnBtnGrowthClicked ()
	{
        if (__Hotfix0_OnBtnGrowthClicked != null) {
            __Hotfix0_OnBtnGrowthClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		UIManager.OpenWindow ("BabyGrowthWindow", CoupleHouse.CurrentHouse.m_CurrentBabyId);
	}

	private void OnTakePhoto()
	{
        if (__Hotfix0_OnTakePhoto != null) {
            __Hotfix0_OnTakePhoto.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// Hides this window's root, switches the top UI to its default Show, and deactivates the
		// parent of the touch effect. It then starts the coroutine by name on GameUpdater, passing
		// the file name, so that behaviour must have a ScreenSnapshot coroutine method.
		Root.SetActive (false);
		TopUI.Instance.Show ();
		TopTouchEffect.Instance.transform.parent.gameObject.SetActive (false);
		string name = "test.jpg";
		GameUpdater.Instance.StartCoroutine ("ScreenSnapshot", name);
	}

	void OnBtnShopClicked ()
	{
        if (__Hotfix0_OnBtnShopClicked != null) {
            __Hotfix0_OnBtnShopClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// A BABY_SHOP_OPEN value of 0 blocks the shop with a tip; any other value opens it.
		if (Helper.GetGlobalConfig ("BABY_SHOP_OPEN") == 0) {
			TopUI.Instance.ShowTip (Helper.GetLanguage (8301), 0.5f);
			return;
		}
		UIManager.OpenWindow ("BabyShopWindow", CoupleHouse.CurrentHouse.m_CurrentBabyId);
	}

	void OnFeedHelpClicked()
	{
        if (__Hotfix0_OnFeedHelpClicked != null) {
            __Hotfix0_OnFeedHelpClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// Each help button opens the shared message box with its own language text.
		UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (8321));
	}

	void OnHappyHelpClicked()
	{
        if (__Hotfix0_OnHappyHelpClicked != null) {
            __Hotfix0_OnHappyHelpClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (8322));
	}

	void OnActivityHelpClicked()
	{
        if (__Hotfix0_OnActivityHelpClicked != null) {
            __Hotfix0_OnActivityHelpClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (8323));
	}

	void OnBabySelectMale()
	{
        if (__Hotfix0_OnBabySelectMale != null) {
            __Hotfix0_OnBabySelectMale.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// ChangeSelect runs before the refresh. If the current baby is still not male afterwards,
		// the switch did not take, and a message box says so.
		CoupleHouse.CurrentHouse.ChangeSelect (GENDER.GENDER_MALE);
		UpdateBabyInfo();

		if (CoupleHouse.CurrentHouse.CurrentBabyData.gender != GENDER.GENDER_MALE)
		{
			UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (8319));
		}
	}

	void OnBabySelectFemale()
	{
        if (__Hotfix0_OnBabySelectFemale != null) {
            __Hotfix0_OnBabySelectFemale.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// Same flow as the male choice, checked against female.
		CoupleHouse.CurrentHouse.ChangeSelect (GENDER.GENDER_FEMALE);
		UpdateBabyInfo();

		if (CoupleHouse.CurrentHouse.CurrentBabyData.gender != GENDER.GENDER_FEMALE)
		{
			UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (8319));
		}
	}

	/// <summary>
	/// With no babies, a player below ADOPT_LEVEL sees the adopt layer while the stick and top UI
	/// are hidden, and a player at or above it gets the adopt window opened straight away.
	/// Otherwise the adopt layer is hidden and the baby panel is refreshed.
	/// </summary>
	void UpdateBaby (params object[] pars)
	{
        if (__Hotfix0_UpdateBaby != null) {
            __Hotfix0_UpdateBaby.Invoke(this.__Hotfix_xluaStateTable, pars);
            return;
        }
		if (BabyManager.Instance.MyBabyInfo.Count == 0) {
			if (RoleManager.Instance.SelfData.CoupleLv < Helper.GetGlobalConfig ("ADOPT_LEVEL")) {
				adoptLayer.SetActive (true);
				_controller.gameObject.SetActive (false);
				TopUI.Instance.HideAll ();
			} else {
				UIManager.OpenWindow ("BabyAdoptWindow");
			}
		} else {
			adoptLayer.SetActive (false);
			UpdateBabyInfo ();
			TopUI.Instance.Show (TopName.ChatCoupleHouse);

		}
	}

	void UpdateBabyInfo ()
	{
        if (__Hotfix0_UpdateBabyInfo != null) {
            __Hotfix0_UpdateBabyInfo.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// The current baby is looked up by the house's current id. If it is not found, the stat
		// panel hides but the bottom-right bar still shows.
		BabyInfo baby = BabyManager.Instance.GetBaby (CoupleHouse.CurrentHouse.m_CurrentBabyId);
		topRight.SetActive (baby != null);
		BottomRight.SetActive (true);
		if (baby == null) {
			return;
		}
		BabyManager.ShowValues (baby, barBabyFeed, labelBabyFeed, barBabyHappy, labelBabyHappy, barBabyActivity, labelBabyActivity);
		// With two babies the gender choice shows, the current baby's marked.
		babySelect.SetActive (BabyManager.Instance.MyBabyInfo.Count > 1);
		spriteMaleSelect.SetActive (baby.gender == GENDER.GENDER_MALE);
		spriteFemaleSelect.SetActive (baby.gender == GENDER.GENDER_FEMALE);
		// A baby out with the player is called back; any other is taken out.
		btnBabyOut.gameObject.SetActive (baby.usersn != RoleManager.Instance.UID);
		btnCancelOut.gameObject.SetActive (baby.usersn == RoleManager.Instance.UID);
	}

	void OnFeedClicked()
	{
        if (__Hotfix0_OnFeedClicked != null) {
            __Hotfix0_OnFeedClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// Reuses an open feed window through showWin rather than opening a second one.
		BabyFeedWindow win = UIManager.GetWindow ("BabyFeedWindow") as BabyFeedWindow;
		if (win == null) {
			UIManager.OpenWindow ("BabyFeedWindow");
		} else {
			win.showWin ();
		}
		//停止baby动作
		CoupleHouse.CurrentHouse.CurrentBaby.Stop(true);
		CameraControl.Instance.SetSpecialCamera(CoupleHouse.CurrentHouse.CurrentBaby.transform.position);
		foreach(Baby baby in CoupleHouse.CurrentHouse.m_Babies)
		{
			if((baby == null)||(baby.babyData.id == CoupleHouse.CurrentHouse.m_CurrentBabyId)) continue ;
			baby.Hide(true);
		}
	
		foreach(Role role in CoupleHouse.CurrentHouse.m_Roles){
			if(role == null) continue;
			role.Hide(true);
		}

	}

	void OnPlayClicked()
	{
        if (__Hotfix0_OnPlayClicked != null) {
            __Hotfix0_OnPlayClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// Same open-or-reuse pattern as feeding, but without stopping the baby, moving the camera
		// or hiding anyone.
		BabyPlayWindow win = UIManager.GetWindow ("BabyPlayWindow") as BabyPlayWindow;
		if (win == null) {
			UIManager.OpenWindow ("BabyPlayWindow");
		} else {
			win.showWin ();
		}
	}

	void OnOutClicked()
	{
        if (__Hotfix0_OnOutClicked != null) {
            __Hotfix0_OnOutClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// Taking out is allowed only when the baby is out with nobody (usersn 0) or with the
		// player; otherwise the click does nothing.
		if (CoupleHouse.CurrentHouse.CurrentBabyData.usersn != 0 && CoupleHouse.CurrentHouse.CurrentBabyData.usersn != RoleManager.Instance.UID)
			return;
		// The confirm window gets OnTakeOutConfirmed as its callback; only a true answer sends the
		// request.
		UIManager.OpenWindow ("BabyOutConfirmWindow", new OnBoolChange (OnTakeOutConfirmed));
	}

	void OnCancelOutClicked()
	{
        if (__Hotfix0_OnCancelOutClicked != null) {
            __Hotfix0_OnCancelOutClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// Calls the current baby back by sending the out request with out set to false.
		CS_PacketBabyOutReq req = new CS_PacketBabyOutReq ();
		req.id1 = PacketID.SOCIAL_PROTOCOL;
		req.id2 = PacketID2.SOCIAL_COUPLE_BABY_OUT;
		req.babyid = CoupleHouse.CurrentHouse.m_CurrentBabyId;
		req.@out = false;
		Singleton<Client>.Instance._tcpClient.Channel.Send (req);
	}

	void OnTakeOutConfirmed (bool b)
	{
        if (__Hotfix0_OnTakeOutConfirmed != null) {
            __Hotfix0_OnTakeOutConfirmed.Invoke(this.__Hotfix_xluaStateTable, b);
            return;
        }
		if (b) {
			// The same packet as the cancel path, but with out set to true to take the baby out.
			CS_PacketBabyOutReq req = new CS_PacketBabyOutReq ();
			req.id1 = PacketID.SOCIAL_PROTOCOL;
			req.id2 = PacketID2.SOCIAL_COUPLE_BABY_OUT;
			req.babyid = CoupleHouse.CurrentHouse.m_CurrentBabyId;
			req.@out = true;
			Singleton<Client>.Instance._tcpClient.Channel.Send (req);
		}
	}

	void OnGetBabyInfo (MemoryStream ms)
	{
        if (__Hotfix0_OnGetBabyInfo != null) {
            __Hotfix0_OnGetBabyInfo.Invoke(this.__Hotfix_xluaStateTable, ms);
            return;
        }
		UpdateBaby ();
	}

	void UpdateRedDot (params object[] pars)
	{
        if (__Hotfix0_UpdateRedDot != null) {
            __Hotfix0_UpdateRedDot.Invoke(this.__Hotfix_xluaStateTable, pars);
            return;
        }
		// The task dot shows when either a task or a task reward is ready; the growth dot shows
		// when evolution is ready.
		taskDot.SetActive (BabyManager.Instance.m_BabyTaskReady || BabyManager.Instance.m_BabyTaskRewardReady);
		growthDot.SetActive (BabyManager.Instance.m_BabyEvolutionReady);
	}

	// 更新界面
	void UpdateUI (params object[] pars)
	{
        if (__Hotfix0_UpdateUI != null) {
            __Hotfix0_UpdateUI.Invoke(this.__Hotfix_xluaStateTable, pars);
            return;
        }
		// 自己在家具上时，显示离开按钮
		if (CoupleHouse.CurrentHouse.GetSlotInfo (RoleManager.Instance.UID).pos != SOCIAL_ROOM_POS.POS_NONE) {
			// The stick and the leave button are exclusive: exactly one of them is active after
			// every refresh.
			_controller.gameObject.SetActive (false);
			leaveBtn.gameObject.SetActive (true);
		} else {
			_controller.gameObject.SetActive (true);
			leaveBtn.gameObject.SetActive (false);
		}
	}

	void onBtnLeaveClicked ()
	{
        if (__Hotfix0_onBtnLeaveClicked != null) {
            __Hotfix0_onBtnLeaveClicked.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
		// Passing null makes UseHouseObj stand the player up instead of using an object.
		UseHouseObj (null);
	}
	/// <summary>
	/// Casts from the main camera through the touch point and returns a chair or the bed only when
	/// the first physics hit is that exact object; a hit on a child or on anything else returns
	/// null. The hit object's name is logged.
	/// </summary>
	GameObject HitTest (Vector3 touchpos)
	{
        if (__Hotfix0_HitTest != null) {
            return __Hotfix0_HitTest.Invoke(this.__Hotfix_xluaStateTable, touchpos);
        }
		GameObject go = null;

		Ray ray = CameraControl.Instance.MainCamera.ScreenPointToRay(touchpos);
		RaycastHit hit;
		if (Physics.Raycast (ray, out hit)) {
			Debugger.Log(hit.transform.name);
			for (int i = 0; i < yizi.Length; i++) {
				if (hit.transform.gameObject == yizi [i]) {
					go = yizi [i];
					return go;
				}
			}

			if (hit.transform.gameObject == bed) {
				go = bed;
				return go;
			}

		}
		return go;
	}

	/// <summary>
	/// Any previous highlight is removed first, so at most one object carries the highlight
	/// material. The result is true for any non-null object, even one without a mesh or skinned
	/// mesh renderer.
	/// </summary>
	bool SelectObj(GameObject go)
	{
        if (__Hotfix0_SelectObj != null) {
            return __Hotfix0_SelectObj.Invoke(this.__Hotfix_xluaStateTable, go);
        }
        UnSelectObj();
        m_CurrentHitObj = go;

        if(m_CurrentHitObj)
        {

            // A plain MeshRenderer is preferred; the SkinnedMeshRenderer is used only when there
            // is no MeshRenderer.
            MeshRenderer mesh = m_CurrentHitObj.GetComponent<MeshRenderer>();

            if(mesh)
            {
                mesh.material = _MaterialHighLight;
            }
            else
            {
                SkinnedMeshRenderer smesh = m_CurrentHitObj.GetComponent<SkinnedMeshRenderer>();
                
                if (smesh)
                {
                    smesh.material = _MaterialHighLight;
                }
            }
            return true;
        }

		return false;
	}

    /// <summary>
    /// Puts the normal material back on the highlighted object, using the same renderer lookup
    /// order as SelectObj. It does nothing when nothing was selected.
    /// </summary>
    public void UnSelectObj()
	{
        if (__Hotfix0_UnSelectObj != null) {
            __Hotfix0_UnSelectObj.Invoke(this.__Hotfix_xluaStateTable);
            return;
        }
        if(m_CurrentHitObj)
        {
            MeshRenderer mesh = m_CurrentHitObj.GetComponent<MeshRenderer>();

            if(mesh)
            {
                mesh.material = _MaterialNormal;
            }
            else
            {
                SkinnedMeshRenderer smesh = m_CurrentHitObj.GetComponent<SkinnedMeshRenderer>();
                
                if (smesh)
                {
                    smesh.material = _MaterialNormal;
                }
            }
        }
	}

	void UseHouseObj (GameObject go)
	{
        if (__Hotfix0_UseHouseObj != null) {
            __Hotfix0_UseHouseObj.Invoke(this.__Hotfix_xluaStateTable, go);
            return;
        }
		// Acts on the player's own role in the current house.
		Role role = CoupleHouse.CurrentHouse.GetRole (RoleManager.Instance.UID);

		// A role that has a driver or carries passengers cannot use furniture; a tip shows and
		// nothing else happens.
		if(role.Data.mDriver != 0 || (role.Data.mPassengers != null && role.Data.mPassengers.Count>0))
		{
			TopUI.Instance.ShowTip(8414, 0.5f);
			return;
		}
		//至此 role可以做出动作了

		if(go)
		{
			// Chair i is used as seat i at POS_HOUSE_CHAIR; the bed is always seat 0 at
			// POS_HOUSE_BED. The role walks to the object's position, with 1 passed as the last
			// argument.
			for (int i = 0; i < yizi.Length; i++) 
			{
				if (go == yizi [i]) 
				{
					role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_HOUSE_CHAIR, i, go.transform.position, 1f);
					return;
				}
			}
			

			if(go == bed)
			{
				role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_HOUSE_BED, 0, go.transform.position, 1f);
				return;
			}
		}else if(role.player.pos != SOCIAL_ROOM_POS.POS_NONE)
		{
			if (role.isMoving )
				role.EndMoving ();

			CoupleHouse.SendCoupleHouseEnterPos (SOCIAL_ROOM_POS.POS_NONE, 0, Vector3.zero, Vector3.forward);
		}

	}
}
