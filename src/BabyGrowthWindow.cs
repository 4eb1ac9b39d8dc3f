/*
 * Shows one of the player's babies as a draggable 3D model, with its feed, happiness and activity
 * bars, name, parents and two right-hand tabs: an evolution page and an items page for outfit
 * pieces. OnInit registers server packet handlers and a client message handler, and OnDestroy
 * removes them. OnOpen picks the baby, binds every widget, builds the model under a dedicated
 * avatar camera and pools the sub-category toggles. Picking outfit items edits the model's local
 * part list. CheckEquipChanged compares that list with the stored baby data and uses the save red
 * dot as the "unsaved changes" flag. Switching tab or baby, returning and opening the shop all
 * check that flag, ask for confirmation and then run a matching Do* method that saves or drops the
 * flag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
using XLua;

[Hotfix]
public class BabyGrowthWindow : UIWindow
{
	/// <summary>
	/// Id of the baby on screen; every BabyManager lookup, request and child window opened here
	/// uses it.
	/// </summary>
	int m_babyId;
	/// <summary>
	/// Camera taken from AvatarCameras that renders only the baby model; OnClose hands it back.
	/// </summary>
	Camera CameraBaby;

	GameObject m_layerSelect;

	UIButton m_btnLeft;
	UIButton m_btnRight;
	/// <summary>
	/// Two baby selector toggles; index i always refers to MyBabyInfo[i].
	/// </summary>
	UIToggle[] m_ToggleBaby;

	/// <summary>
	/// Displayed model. Its babyData.mParts is the working copy of the outfit that OnSelect edits
	/// and OnBtnSave sends.
	/// </summary>
	Baby m_Baby;

	//page1
	GameObject topLeft;
	GameObject topRight;
	GameObject boardRight;
	UISprite m_babyDizuo;
	UIProgressBar m_feedBar;
	UIProgressBar m_happyBar;
	UIProgressBar m_activityBar;
	UILabel m_feedLabel;
	UILabel m_happyLabel;
	UILabel m_activityLabel;

	UIToggle m_toggleEvolution;
	UIToggle m_toggleItems;
	GameObject m_layerEvolution;
	GameObject m_layerItems;
	//layer1
	UILabel m_labelName;
	UIButton m_btnChangeName;
	UILabel m_labelFatherName;
	UILabel m_labelMatherName;
	UILabel m_labelLevel;
	UIProgressBar m_progressExp;
	UILabel m_labelExp;
	MyUILabel m_labelCondition1;
	MyUILabel m_labelCondition2;
	UISprite[] m_ItemQualitys;
	UITexture[] m_Items;
	UILabel[] m_ItemCounts;
	UILabel m_labelMaxEvol;
	UIButton m_EvolutionBtn;

	//layer2
	UIButton m_SaveBtn;
	/// <summary>
	/// Its active state is the only record of unsaved outfit changes; navigation handlers and
	/// OnBtnSave read it instead of a separate flag.
	/// </summary>
	GameObject m_SaveRedDot;
	UIScrollView m_scrollView;
	UIPanel m_panelRect;
	/// <summary>
	/// Loop view that recycles BabyBagItem rows over m_loopSrollViewItems and calls OnRefreshItem
	/// to fill each row.
	/// </summary>
	UIScrollViewLoop m_loopSrollView;
	GameObject m_BagItem;
	List<object> m_loopSrollViewItems;
	BabyBagItem _SelectItem;

	UIScrollView secondClassificationScroll;
	UIGrid secondClassificationGrid;
	UIScrollAdjust scrollAdjust;
	GameObject secondClassificationPfb;
	/// <summary>
	/// Ten toggles cloned from a template in OnOpen; DoChangePage shows only as many as the current
	/// group needs.
	/// </summary>
	List<UIToggle> secondClassification;
	/// <summary>
	/// Toggle count for each first-level group; only one group exists, with three entries.
	/// </summary>
	readonly int[] _SecondClassificationNum = { 3 };
	/// <summary>
	/// Language ids for the toggle labels, indexed by the running count of earlier groups plus the
	/// toggle's position.
	/// </summary>
	readonly int[] _SecondClassificationName = { 257, 4353, 101 };

	/// <summary>
	/// Index of the checked sub-category toggle, cast to BabyBagClassification in UpdateItems;
	/// starts at 0.
	/// </summary>
	int _SelectSecond;

	/// <summary>
	/// Counts OnSelect calls so unused assets are unloaded once every ten selections.
	/// </summary>
	int times = 0;

	public BabyGrowthWindow()
	{
		// Sizes match the two baby toggles and the three evolution material slots that OnOpen
		// fills.
		m_ToggleBaby = new UIToggle[2];
		m_ItemQualitys = new UISprite[3];
		m_Items = new UITexture[3];
		m_ItemCounts = new UILabel[3];

		secondClassification = new List<UIToggle>();
	}

	/// <summary>
	/// Raises the init event.
	/// </summary>
	protected override void OnInit()
	{
		// These handlers stay registered for the window's whole lifetime; OnDestroy must remove
		// the same four plus the avatar-select check.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, new HandleMsgCallback(OnBabyInfoRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, new HandleMsgCallback(OnBabyEvolUpRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, new HandleMsgCallback(OnBabyRenameRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_AVATAR, new HandleMsgCallback(OnBabyEquipRes));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_BabyAvatarSelect, OnAvatarSelectCheck);
	}

	/// <summary>
	/// Raises the destroy event.
	/// </summary>
	protected override void OnDestroy()
	{
		// Mirrors OnInit one for one; keep both lists in step when adding a packet.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, new HandleMsgCallback(OnBabyInfoRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_EVOLUP, new HandleMsgCallback(OnBabyEvolUpRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, new HandleMsgCallback(OnBabyRenameRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_AVATAR, new HandleMsgCallback(OnBabyEquipRes));
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_BabyAvatarSelect, OnAvatarSelectCheck);
	}

	/// <summary>
	/// Raises the open event.
	/// </summary>
	/// <param name="pars">Pars.</param>
	protected override void OnOpen(params object[] pars)
	{
		TopUI.Instance.Show(TopName.Riches);
		// Baby id comes from the first open parameter if one is given, otherwise from the house's
		// current baby. If that is 0, the first owned baby is used.
		if (pars.Length > 0)
		{
			m_babyId = (int)pars [0];
		}
		else
		{
			m_babyId = CoupleHouse.CurrentHouse.m_CurrentBabyId;
		}
		if (m_babyId == 0)
		{
			m_babyId = BabyManager.Instance.MyBabyInfo [0].id;
		}

		EventDelegate.Add (GetChildComponent<UIButton> ("Mask/TopLeft/Return").onClick, onBtnReturnClicked);
		topLeft = GetChild("Mask/TopLeft");
		topRight = GetChild("Mask/TopRight");
		boardRight = GetChild("Mask/BoardRight");
		m_feedBar  = GetChildComponent<UIProgressBar>("Mask/TopLeft/BabyFeed/progressBar");
		m_happyBar = GetChildComponent<UIProgressBar>("Mask/TopLeft/BabyHappy/progressBar");
		m_activityBar = GetChildComponent<UIProgressBar>("Mask/TopLeft/BabyActivity/progressBar");
		m_feedLabel  = GetChildComponent<UILabel>("Mask/TopLeft/BabyFeed/progressBar/label");
		m_happyLabel = GetChildComponent<UILabel>("Mask/TopLeft/BabyHappy/progressBar/label");
		m_activityLabel = GetChildComponent<UILabel>("Mask/TopLeft/BabyActivity/progressBar/label");
		EventDelegate.Add (GetChildComponent<UIButton> ("Mask/TopLeft/btnHelp").onClick, onBtnHelpClicked);

		m_babyDizuo = GetChildComponent<UISprite> ("Mask/BoardLeft/dizuo");
		m_toggleEvolution = GetChildComponent<UIToggle> ("Mask/BoardRight/Top/ToggleGrowth");
		EventDelegate.Add (m_toggleEvolution.onChange, UpdatePages);
		m_toggleItems = GetChildComponent<UIToggle> ("Mask/BoardRight/Top/ToggleItems");
		EventDelegate.Add (m_toggleItems.onChange, UpdatePages);
		m_layerEvolution = GetChild ("Mask/BoardRight/layerGrowth");
		m_layerItems = GetChild ("Mask/BoardRight/layerItems");
		m_labelName = GetChildComponent<UILabel> ("Mask/BoardRight/layerGrowth/name/labelname");
		m_btnChangeName = GetChildComponent<UIButton> ("Mask/BoardRight/layerGrowth/name/btnChangeName");
		EventDelegate.Add (m_btnChangeName.onClick, onBtnChangeNameClicked);
		m_labelFatherName = GetChildComponent<UILabel> ("Mask/BoardRight/layerGrowth/parent/labelfather");
        m_labelMatherName = GetChildComponent<UILabel>("Mask/BoardRight/layerGrowth/parent/sprite/labelmother");
		m_labelLevel = GetChildComponent<UILabel> ("Mask/BoardRight/layerGrowth/level/labellevel");
		m_progressExp = GetChildComponent<UIProgressBar> ("Mask/BoardRight/layerGrowth/level/progressBar");
		m_labelExp = GetChildComponent<UILabel> ("Mask/BoardRight/layerGrowth/level/progressBar/label");
		m_labelCondition1 = GetChildComponent<MyUILabel> ("Mask/BoardRight/layerGrowth/condition/labelcondition1");
		m_labelCondition2 = GetChildComponent<MyUILabel> ("Mask/BoardRight/layerGrowth/condition/labelcondition2");
		for (int i = 0; i < 3; ++i)
		{
			m_ItemQualitys [i] = GetChildComponent<UISprite> (string.Format ("Mask/BoardRight/layerGrowth/items/item{0}/frame", (i+1)));
			m_Items [i] = GetChildComponent<UITexture> (string.Format ("Mask/BoardRight/layerGrowth/items/item{0}/tex_icon", (i+1)));
			m_ItemCounts [i] = GetChildComponent<UILabel> (string.Format ("Mask/BoardRight/layerGrowth/items/item{0}/count", (i+1)));
		}
		EventDelegate.Add(GetChildComponent<UIButton> ("Mask/BoardRight/layerGrowth/items/item1/frame").onClick, OnShowTips1);
		EventDelegate.Add(GetChildComponent<UIButton> ("Mask/BoardRight/layerGrowth/items/item2/frame").onClick, OnShowTips2);
		EventDelegate.Add(GetChildComponent<UIButton> ("Mask/BoardRight/layerGrowth/items/item3/frame").onClick, OnShowTips3);
		m_labelMaxEvol = GetChildComponent<UILabel> ("Mask/BoardRight/layerGrowth/items/LabelMaxEvol");
		m_EvolutionBtn = GetChildComponent<UIButton> ("Mask/BoardRight/layerGrowth/btn_Evolution");
        EventDelegate.Add (m_EvolutionBtn.onClick, onBtnEvolutionClicked);

		m_layerSelect = GetChild ("Mask/BoardLeft/select");
		// The left/right selector only makes sense with more than one baby.
		if (BabyManager.Instance.MyBabyInfo.Count > 1) {
			m_layerSelect.SetActive (true);
		} else {
			m_layerSelect.SetActive (false);
		}
		m_btnLeft = GetChildComponent<UIButton> ("Mask/BoardLeft/select/btnLeft");
		EventDelegate.Add (m_btnLeft.onClick, OnBtnLeft);
		m_btnRight = GetChildComponent<UIButton> ("Mask/BoardLeft/select/btnRight");
		EventDelegate.Add (m_btnRight.onClick, OnBtnRight);

        m_SaveBtn = GetChildComponent<UIButton>("Mask/BoardLeft/btn_save");
		// Save button and red dot start hidden; DoChangePage shows the button only on the items
		// tab.
		m_SaveBtn.gameObject.SetActive (false);
        EventDelegate.Add (m_SaveBtn.onClick, OnBtnSave);
		m_SaveRedDot = GetChild ("Mask/BoardLeft/btn_save/redSpr");
		m_SaveRedDot.SetActive (false);

		for (int i = 0; i < 2; ++i)
		{
			m_ToggleBaby [i] = GetChildComponent<UIToggle> (string.Format ("Mask/BoardLeft/select/selectGrid/selectToggle{0}", (i+1)));
			EventDelegate.Add (m_ToggleBaby [i].onChange, OnChangeBaby);
			// A toggle is checked only if a baby exists at that index and it is the one shown.
			// With a single baby, toggle 2 is always unchecked.
			if (BabyManager.Instance.MyBabyInfo.Count > i && m_babyId == BabyManager.Instance.MyBabyInfo [i].id) {
				m_ToggleBaby [i].value = true;
			}
			else
			{
				m_ToggleBaby [i].value = false;
			}
		}

		//leftBabyMode
		if (CoupleHouse.CurrentHouse.GetBabyData (m_babyId).gender == GENDER.GENDER_MALE) {
			m_babyDizuo.spriteName = "pic_child_nanbaby_bg";
		} else {
			m_babyDizuo.spriteName = "pic_child_nvbaby_bg";
		}
		// Avatar camera draws into the rectangle between the TopLeft and BottomRight markers,
		// under the window's own UI camera.
		CameraBaby = AvatarCameras.Instance.AddCamera (_root.GetComponentInParent<Camera> (), GetChild ("Mask/BoardLeft/dizuo/AvatarShow/TopLeft").transform, GetChild ("Mask/BoardLeft/dizuo/AvatarShow/BottomRight").transform);
        UIEventListener.Get(GetChild("Mask/BoardLeft/dizuo/AvatarShow")).onDrag = OnDrag;
		// Built from CoupleHouse data here, but ChangeBaby builds from BabyManager data. Both then
		// get the same placement and scaling.
		m_Baby = Baby.CreateBaby(CoupleHouse.CurrentHouse.GetBabyData(m_babyId), CameraBaby.transform, true);
		// Moves the model onto the avatar camera's layer so that camera renders it.
		Helper.SetLayer (m_Baby.gameObject, CameraBaby.gameObject.layer);
		m_Baby.transform.localPosition = new Vector3 (0f, -0.1f, 0.625f);
		// Scale shrinks with evolution stage: stage 3 gives 0.7, stage 2 gives 0.85, any other
		// stage gives 1. ChangeBaby repeats this table.
		if (m_Baby.babyData.evol == 3) {
			m_Baby.transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
		} else if (m_Baby.babyData.evol == 2) {
			m_Baby.transform.localScale = new Vector3 (0.85f, 0.85f, 0.85f);
		} else {
			m_Baby.transform.localScale = new Vector3 (1f, 1f, 1f);
		}
		// OnDrag later adds its rotation on top of this starting yaw.
		m_Baby.transform.localEulerAngles = new Vector3 (0f, -180f, 0f);
		m_Baby.ShowName (true, true);

		RefreshBabyInfo ();

        //layer2
        m_scrollView = GetChildComponent<UIScrollView>("Mask/BoardRight/layerItems/DragablePanel");
        m_panelRect = GetChildComponent<UIPanel>("Mask/BoardRight/layerItems/DragablePanel");
        m_loopSrollView = GetChildComponent<UIScrollViewLoop>("Mask/BoardRight/layerItems/DragablePanel");
        m_BagItem = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("BabyBagItem") + ".prefab");
		secondClassificationScroll = GetChildComponent<UIScrollView> ("Mask/BoardRight/layerItems/SecondClassification/Scroll View");
		secondClassificationGrid = GetChildComponent<UIGrid> ("Mask/BoardRight/layerItems/SecondClassification/Scroll View/Grid");
		scrollAdjust = GetChildComponent<UIScrollAdjust> ("Mask/BoardRight/layerItems/SecondClassification/Scroll View/Grid");
		secondClassificationPfb = GetChild ("Mask/BoardRight/layerItems/SecondClassification/Scroll View/Grid/Toggle");
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/BoardRight/layerItems/Shop").onClick, OnBtnBabyShopClicked);

		// Toggles are created once and reused; their onChange handlers are attached once, below.
		for (int i = 0; i < 10; i++)
		{
			var obj = PrefabManager.Instantiate (secondClassificationPfb, secondClassificationGrid.transform);
			obj.name = "item_" + i.ToString ("00");
			obj.SetActive (false);
			secondClassification.Add (obj.GetComponent<UIToggle> ());
		}
		foreach (var toggle in secondClassification)
		{
			EventDelegate.Add (toggle.onChange, OnSwitchSecondClassification);
		}

		// Optional second parameter picks the starting tab: 1 opens items, any other value opens
		// evolution. Without it the prefab's toggle state stays.
		if (pars.Length > 1)
		{
			if ((int)pars[1] == 1)
			{
				m_toggleItems.value = true;
				m_toggleEvolution.value = false;
			}
			else
			{
				m_toggleEvolution.value = true;
				m_toggleItems.value = false;
			}
		}
	}

	protected override void OnClose()
	{
		// Only the camera is released here; the model is parented under it.
		if (CameraBaby) {
			AvatarCameras.Instance.DelCamera (CameraBaby);
		}
	}
		
	/// <summary>
	/// Bound to the onChange of both tab toggles. Only a move onto the evolution tab with unsaved
	/// changes asks first; the answer arrives in DoChangePage.
	/// </summary>
	void UpdatePages()
	{
		if (m_toggleEvolution.value && m_SaveRedDot.activeSelf)
		{
			UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (8422), new OnBoolChange (DoChangePage));
			return;
		}

		DoChangePage (false);
	}

	/// <summary>
	/// A true answer saves first. False only hides the red dot, so the model keeps showing the
	/// unsaved parts without flagging them.
	/// </summary>
	void DoChangePage(bool b)
	{
		if (b)
		{
			OnBtnSave ();
		}
		else
		{
			m_SaveRedDot.SetActive (false);
		}

		if (m_toggleEvolution.value)
		{
			m_layerEvolution.SetActive (true);
			m_layerItems.SetActive (false);
			m_SaveBtn.gameObject.SetActive (false);
		}
		else
		{
			m_layerEvolution.SetActive (false);
			m_layerItems.SetActive (true);
			m_SaveBtn.gameObject.SetActive (true);

			// With selectNumber fixed at 0, the loop adds nothing, so SumTypeNumber is 0 and
			// realNumber is 3. Toggles 0–2 then show labels 0–2, and toggles 3–9 are hidden.
			int selectNumber = 0;
			int SumTypeNumber = 0;
			for (int i = 0; i < selectNumber; i++)
			{
				SumTypeNumber += _SecondClassificationNum [i];
			}
			int realNumber = _SecondClassificationNum [selectNumber];
			int jj = 0;
			foreach (var toggle in secondClassification)
			{
				// The first toggle is always re-checked, so opening the items tab starts from the
				// first sub-category.
				toggle.value = jj == 0;
				toggle.gameObject.SetActive (jj < realNumber); 
				if (jj < realNumber)
				{
					toggle.transform.Find ("Background/Label_fen").GetComponent<UILabel> ().text = Helper.GetLanguage (_SecondClassificationName [SumTypeNumber + jj]);
					toggle.transform.Find ("Checkmark/Label_lv").GetComponent<UILabel> ().text = Helper.GetLanguage (_SecondClassificationName [SumTypeNumber + jj]);
				}
				jj++;
			}

			// Hidden toggles change the grid's content, so scroll, grid and adjuster are laid out
			// again.
			secondClassificationScroll.ResetPosition ();
			secondClassificationGrid.Reposition ();
			scrollAdjust.Repos ();

			UpdateItems ();
		}
	}


	/// <summary>
	/// Both arrows do the same thing because there are at most two babies; either one switches to
	/// the other.
	/// </summary>
	void OnBtnLeft()
	{
		if (m_SaveRedDot.activeSelf)
		{
			UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (8422), new OnBoolChange (DoChangeBaby));
			return;
		}

		DoChangeBaby (false);
	}

	void OnBtnRight()
	{
		if (m_SaveRedDot.activeSelf)
		{
			UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (8422), new OnBoolChange (DoChangeBaby));
			return;
		}

		DoChangeBaby (false);
	}

	/// <summary>
	/// Same save-or-drop choice as DoChangePage. The actual swap happens through the toggle's
	/// onChange, which runs OnChangeBaby.
	/// </summary>
	void DoChangeBaby(bool b)
	{
		if (b)
		{
			OnBtnSave ();
		}
		else
		{
			m_SaveRedDot.SetActive (false);
		}

		// Checks the first baby that is not currently shown; with two babies that is always the
		// other one.
		for (int i = 0; i < BabyManager.Instance.MyBabyInfo.Count; i++) {
			if (BabyManager.Instance.MyBabyInfo [i].id != m_babyId) {
				m_ToggleBaby [i].value = true;
				break;
			}
		}
	}

	/// <summary>
	/// Acts only on a checked toggle whose baby differs from the one shown, so re-checking the
	/// current baby does nothing.
	/// </summary>
	void OnChangeBaby()
	{
		for (int i = 0; i < 2; i++) {
			if (m_ToggleBaby [i].value && m_babyId != BabyManager.Instance.MyBabyInfo [i].id) {
				m_babyId = BabyManager.Instance.MyBabyInfo [i].id;
				ChangeBaby ();
			}
		}
	}

	/// <summary>
	/// Replaces the model and then refreshes the panels. The item list is rebuilt because its order
	/// depends on this baby's gender and stage.
	/// </summary>
	void ChangeBaby()
	{
		if (m_Baby) {
			UnityEngine.Object.Destroy (m_Baby.gameObject);
		}
		m_Baby = Baby.CreateBaby(new BabyData(BabyManager.Instance.GetBaby(m_babyId)), CameraBaby.transform, true);
		Helper.SetLayer (m_Baby.gameObject, CameraBaby.gameObject.layer);
		m_Baby.transform.localPosition = new Vector3 (0f, -0.1f, 0.625f);
		if (m_Baby.babyData.evol == 3) {
			m_Baby.transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
		} else if (m_Baby.babyData.evol == 2) {
			m_Baby.transform.localScale = new Vector3 (0.85f, 0.85f, 0.85f);
		} else {
			m_Baby.transform.localScale = new Vector3 (1f, 1f, 1f);
		}
		m_Baby.transform.localEulerAngles = new Vector3 (0f, -180f, 0f);
		m_Baby.ShowName (true, true);

		RefreshBabyInfo ();

		UpdateItems ();
	}

	void RefreshBabyInfo()
	{
		BabyInfo baby = BabyManager.Instance.GetBaby (m_babyId);
		// Fills all three bars and labels from the BabyInfo.
		BabyManager.ShowValues (baby, m_feedBar, m_feedLabel, m_happyBar, m_happyLabel, m_activityBar, m_activityLabel);
		m_labelName.text = baby.name;
		// The parents are the couple.
		CoupleInfo couple = Singleton<LoversTreeMgr>.Instance.coupleInfo;
		// Parent labels keep their previous text when no couple info is loaded.
		if (couple != null) {
			m_labelFatherName.text = couple.malenick;
			m_labelMatherName.text = couple.femalenick;
		}
	}


	//layer2

	void OnSwitchSecondClassification()
	{
		int toggleIndex = 0;
		foreach (var toggle in secondClassification)
		{
			if (toggle.value)
			{
				if (_SelectSecond == toggleIndex)
				{
					return;
				}
				_SelectSecond = toggleIndex;
				UpdateItems ();
			}
			toggleIndex++;
		}
	}

	/// <summary>
	/// Builds the list for the selected sub-category. Body and decoration filter the owned avatars
	/// by item sub-type; the item category takes every bag entry. Any other index yields an empty
	/// list.
	/// </summary>
	public void UpdateItems()
	{
		BabyBagClassification type = (BabyBagClassification)_SelectSecond;
        List<BagData> shopItems = new List<BagData>();
		switch (type)
		{
		case BabyBagClassification.BC_Body:
			{
				foreach (var item in BabyManager.Instance.babyAvatars)
				{
					Item it = ItemDataManager.Instance.GetItem (item.itemcode);
					if (it.SubType == 801 || it.SubType == 803 || it.SubType == 802) {
                        BagData goods = new BagData(item.itemcode, item.sec);
                        shopItems.Add (goods);
					}
				}
			}
			break;

		case BabyBagClassification.BC_Decoration:
			{
				foreach (var item in BabyManager.Instance.babyAvatars)
				{
					Item it = ItemDataManager.Instance.GetItem (item.itemcode);
					if (it.SubType == 804 || it.SubType == 805 || it.SubType == 806) {
                        BagData goods = new BagData(item.itemcode, item.sec);
                        shopItems.Add (goods);
					}
				}
			}
			break;

		case BabyBagClassification.BC_Item:
			{
				foreach (var item in BabyManager.Instance._BagItems.Values) {
                    shopItems.Add (item);
				}
			}
			break;
		}
        // Sorted before display so CompareByUse's ranking sets the on-screen order.
        shopItems.Sort(CompareByUse);
		ShowShopItems (shopItems);
	}

	/// <summary>
	/// Scores each item and puts higher scores first. Only avatar items score; each owned-avatar
	/// record with the same code adds its weights again. Example: an avatar that fits the gender
	/// and has a nonzero babyid scores 0x1110000, which sorts before a plain avatar's 0x1000000.
	/// </summary>
	int CompareByUse(BagData left, BagData right)
	{
		Item[] it = new Item[2];
		it [0] = ItemDataManager.Instance.GetItem (left.ID);
		it [1] = ItemDataManager.Instance.GetItem (right.ID);
		uint[] compare = new uint[2];
		compare [0] = 0;
		compare [1] = 0;

		for (int i = 0; i < 2; i++) {
			if (it [i].Type == ItemType.BABY_AVATAR) {
				// Weights sit in separate hex digits, so a higher-digit condition always outranks
				// any mix of lower-digit ones.
				compare [i] += 0x1000000;
				foreach (var item in BabyManager.Instance.babyAvatars)
				{
					if (item.itemcode == it [i].ID) {
						// Gender bonus applies when the item fits both genders or matches this
						// baby's gender byte.
						if (it[i].Gender == Gender.Both || (byte)it[i].Gender == (byte)BabyManager.Instance.GetBaby (m_babyId).gender) {
							compare [i] += 0x0100000;
						}
						if (item.babyid != 0)
						{
							compare [i] += 0x0010000;
						}
						// Adds when the item's Value is below the shown baby's evolution stage.
						if (it [i].Value < BabyManager.Instance.GetBaby (m_babyId).evol) {
							compare [i] += 0x0001000;
						}
					}
				}
			}
		}
		if (compare[0] < compare[1])
		{
			return 1;
		}
		else if (compare[0] > compare[1])
		{
			return -1;
		}
		return 0;
	}

    /// <summary>
    /// Shows the list from the top: the scroll is reset, the list is handed to the loop view and
    /// the scroll is reset again.
    /// </summary>
    void ShowShopItems(List<BagData> list)
    {
        //滚动区域瞬间回到顶部
        m_scrollView.ResetPosition();
        // Folds the panel's clip offset into its position and zeroes the offset, so the loop view
        // starts from a zero offset.
        m_panelRect.transform.localPosition = new Vector3(m_panelRect.transform.localPosition.x, m_panelRect.transform.localPosition.y + m_panelRect.clipOffset.y, m_panelRect.transform.localPosition.z);
        m_panelRect.clipOffset = new Vector2(0, 0);

        //调用初始化Item数据函数
        m_loopSrollViewItems = list.ConvertAll<object>(data => data);
        m_loopSrollView.Init(m_BagItem, m_loopSrollViewItems, OnRefreshItem);

        m_scrollView.ResetPosition();
    }

    

    /// <summary>
    /// Avatar rows are rebuilt from the owned-avatar record rather than the bag entry, so they
    /// carry that record's code and sec.
    /// </summary>
    void OnRefreshItem(GameObject go, object data)
    {
        Item item = ItemDataManager.Instance.GetItem(((BagData)data).ID);
        var bag = BabyManager.Instance.GetItem(((BagData)data).ID);
        if (item.Type == ItemType.BABY_AVATAR)
        {
            var ava = BabyManager.Instance.GetBabyAvatar(((BagData)data).ID);
            bag = new BagData(ava.itemcode, ava.sec);
        }

        go.GetComponent<BabyBagItem>().SetData(bag, OnSelect, m_babyId);
    }	

	/// <summary>
	/// Receives the Item behind a clicked row. Clicking an avatar part the model already wears puts
	/// the baby's default for that slot back on; any other avatar is worn. Only the local copy
	/// changes until it is saved.
	/// </summary>
	void OnSelect(System.Object obj)
	{
		if (obj != null) {
			Item item = obj as Item;
			switch (item.Type) {
			case ItemType.BABY_AVATAR:
				BabyPart part = BabyData.GetBabyPart (item.SubType);
				if (m_Baby.babyData.mParts [(int)part] == item.ID) {
					// Takes the first default avatar whose sub-type maps to the same part.
					foreach (int id in BabyManager.Instance.GetBaby(m_babyId).defaultavatar)
					{
						Item defaultItem = ItemDataManager.Instance.GetItem (id);
						if (BabyData.GetBabyPart (defaultItem.SubType) == part) {
							m_Baby.babyData.mParts [(int)part] = id;
							break;
						}
					}
				} else {
					m_Baby.babyData.mParts [(int)part] = item.ID;
				}
				m_Baby.ChangePart (part, m_Baby.babyData.mParts [(int)part]);
				// Compares with stored data, so putting the saved outfit back on clears the red
				// dot again.
				CheckEquipChanged ();
				break;
			}
		}
		// Counts every call, including non-avatar items and null, toward the tenth-call asset
		// unload.
		times++;
		if (times >= 10) {
			times = 0;
			Common.ResourceManager.UnloadUnusedAssets ();
		}
	}

	//Action

	void onBtnReturnClicked()
	{
		// Same save-or-drop prompt as the other navigation handlers, ending in DoReturn.
		if (m_SaveRedDot.activeSelf)
		{
			UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (8422), new OnBoolChange (DoReturn));
			return;
		}

		DoReturn (false);
	}

	void DoReturn(bool b)
	{
		if (b)
		{
			OnBtnSave ();
		}
		else
		{
			m_SaveRedDot.SetActive (false);
		}

		// Goes back to the previously opened window after the choice is handled.
		UIManager.ReturnOpenWindow ();
	}

	void onBtnHelpClicked()
	{
		UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage (8320));
	}

	public void onBtnChangeNameClicked()
	{
		UIManager.OpenWindow ("BabyModifyNameWindow", m_babyId);
	}

	/// <summary>
	/// Sends only the baby id; the result arrives in OnBabyEvolUpRes.
	/// </summary>
	public void onBtnEvolutionClicked()
	{
		var req = new CS_PacketBabyEvolReq ();
		req.id1 = PacketID.SOCIAL_PROTOCOL;
		req.id2 = PacketID2.SOCIAL_COUPLE_BABY_EVOLUP;
		req.babyid = m_babyId;
		Singleton<Client>.Instance._tcpClient.Channel.Send (req);
	}

	/// <summary>
	/// Timer callback; pars holds the old and new BabyData snapshots built in OnBabyEvolUpRes.
	/// </summary>
	public void Evolution(object[] pars)
	{
		UIManager.OpenWindow("BabyEvolutionWindow", pars);
	}

	//Res
	private void OnBabyInfoRes(System.IO.MemoryStream ms)
	{
		// Ignores the payload and re-reads BabyManager for the current baby.
		RefreshBabyInfo ();
	}

	private void OnBabyEvolUpRes(System.IO.MemoryStream ms)
	{
		// Rewinds the stream before ProtoBuf reads it.
		ms.Position = 0L;
		var res = ProtoBuf.Serializer.Deserialize<CS_PacketBabyEvolRes> (ms);
		if (res.res == ret_error_code.ERROR_NONE)
		{
			// The evolution animation only plays on the requesting player's client. Every
			// successful result still sends the refresh message below.
			if (res.usersn == RoleManager.Instance.UID) {
				// Hides everything but the pedestal, then tweens it to y 120 and scale 1.25 for
				// the evolution scene.
				topLeft.SetActive (false);
				topRight.SetActive (false);
				boardRight.SetActive (false);
				m_layerSelect.SetActive (false);
				iTween.moveTo (m_babyDizuo.gameObject, 1f, 0f, new Vector3 (0, 120, 0));
				iTween.scaleTo (m_babyDizuo.gameObject, 1f, 0f, new Vector3 (1.25f, 1.25f, 1f));
				// Both snapshots come from the same info; only newBaby gets the new stage, so the
				// evolution window can show before and after.
				BabyData oldBaby = new BabyData (BabyManager.Instance.GetBaby (res.babyid));
				BabyData newBaby = new BabyData (BabyManager.Instance.GetBaby (res.babyid));
				newBaby.evol = res.newevol;
				Singleton<TimerManager>.Instance.AddTimer (1f, Evolution, new object[]{ oldBaby, newBaby });
			}
			Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_Baby, MsgAction.MA_RefreshBaby);
		}
	}

	void OnBabyRenameRes(System.IO.MemoryStream ms)
	{
		// Labels refresh on any successful rename. The floating name above the model changes only
		// when the shown baby was renamed.
		ms.Position = 0L;
		var res = ProtoBuf.Serializer.Deserialize<CS_PacketBabyRenameRes> (ms);
		if (res.res == ret_error_code.ERROR_NONE)
		{
			RefreshBabyInfo ();
			if (res.babyid == m_babyId) {
				m_Baby.babyData.name = res.name;
				m_Baby.ShowName (true, true);
			}
		}
	}

	private void OnShowTips1()
	{
	}

	private void OnShowTips2()
	{
	}

	private void OnShowTips3()
	{
	}

    /// <summary>
    /// Horizontal drag spins the model about Y; a drag with dir.x of 10 turns it by -10 degrees.
    /// </summary>
    void OnDrag(GameObject go, Vector2 dir)
    {
		Vector3 rotation = m_Baby.transform.localRotation.eulerAngles;
        rotation += new Vector3(0f, -dir.x, 0f);
		m_Baby.transform.localRotation = Quaternion.Euler(rotation);
    }

	//bag
	bool CheckEquipChanged()
	{
		BabyData bd = new BabyData (BabyManager.Instance.GetBaby (m_babyId));
		for (int i = 0; i < 9; ++i) {
			if (bd.mParts[i] != m_Baby.babyData.mParts[i]) {
				m_SaveRedDot.SetActive (true);
				return true;
			}
		}
		m_SaveRedDot.SetActive (false);
		return false;
	}

	/// <summary>
	/// Does nothing without unsaved changes. Parts that appear in the baby's default list are left
	/// out of the request.
	/// </summary>
	void OnBtnSave()
	{
		if (m_SaveRedDot.activeSelf)
		{
			CS_PacketBabyAvatarReq req = new CS_PacketBabyAvatarReq ();
			req.id1 = PacketID.SOCIAL_PROTOCOL;
			req.id2 = PacketID2.SOCIAL_COUPLE_BABY_AVATAR;
			req.babyid = m_babyId;
			int i;
			for (i = 0; i < 9; i++)
			{
				if (!BabyManager.Instance.GetBaby (m_babyId).defaultavatar.Contains(m_Baby.babyData.mParts [i])) {
					req.itemcode.Add (m_Baby.babyData.mParts [i]);
				}
			}
			Singleton<Client>.Instance._tcpClient.Channel.Send (req);
		}
	}

	#region 配件区商城

    void OnBtnBabyShopClicked()
    {
        // A BABY_SHOP_OPEN config of 0 shows a tip and keeps the shop closed.
        if ((float)Helper.GetGlobalConfig("BABY_SHOP_OPEN") == 0.0f)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(8301), 0.5f);
            return;
        }

        if (m_SaveRedDot.activeSelf)
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8422), new OnBoolChange(DoGoShop));
            return;
        }

        DoGoShop(false);
    }

	/// <summary>
	/// Saves or drops changes like the other Do* handlers, then opens the shop for this baby.
	/// </summary>
	void DoGoShop(bool b)
	{
		if (b)
		{
			OnBtnSave ();
		}
		else
		{
			m_SaveRedDot.SetActive (false);
		}

		UIManager.OpenWindow ("BabyShopWindow", m_babyId);
	}

	/// <summary>
	/// On success, shows a tip, rebuilds the list and re-runs CheckEquipChanged to set the red dot
	/// from the updated data.
	/// </summary>
	private void OnBabyEquipRes(System.IO.MemoryStream ms)
	{
		ms.Position = 0L;
		var res = ProtoBuf.Serializer.Deserialize<CS_PacketBabyAvatarRes> (ms);
		if (res.res == ret_error_code.ERROR_NONE)
		{
            TopUI.Instance.ShowTip(8423, 0.5f);
			UpdateItems ();
			CheckEquipChanged ();
		}
	}


	#endregion

	/// <summary>
	/// pars[0] holds an item code and pars[1] holds a result array. result[0] is set to true only
	/// when the shown model wears that code; otherwise it is left as the caller set it.
	/// </summary>
	void OnAvatarSelectCheck(object[] pars)
	{
		int itemcode = (int)pars[0];
		object[] result = pars [1] as object[];
		foreach (var i in m_Baby.babyData.mParts)
		{
			if (i == itemcode) {
				result [0] = true;
				break;
			}
		}
	}
}
