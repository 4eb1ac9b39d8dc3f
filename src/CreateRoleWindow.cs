/*
 * Runs the character-creation screen. It binds the gender toggles and the part buttons, cycles
 * through each gender's face, hair, clothing and skin-colour options, and passes every choice to
 * RoleManager.Instance.Extra, which also backs the RoleBoardWindow preview. OnInit registers three
 * network replies and OnDestroy unregisters them: self user info, create character and invite
 * check. Those handlers use the widgets that OnOpen looks up. Creating a role validates the typed
 * name, disables the create button and sends a request. A failed reply re-enables the button, and
 * a self user info reply moves on to the lobby.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;
using ProtoBuf;
using System.IO;
using System;


public class CreateRoleWindow : UIWindow {

	/// <summary>
	/// The male and female toggles, in that order. onSelectTogsChanged decides the gender from
	/// index 0 alone.
	/// </summary>
	UIToggle[] selectTogs = new UIToggle[2];
	/// <summary>
	/// Option lists for the current gender. SetGender replaces all three, and the matching mCurrent
	/// indexes point into them.
	/// </summary>
	private List<RoleInitialItem> mFaces;
	private List<RoleInitialItem> mHairs;
	private List<RoleInitialItem> mClothes;
	private int mCurrentFace;
	private int mCurrentHair;
	private int mCurrentCloth;
	/// <summary>
	/// Skin-colour slot from 0 to 9. It is also added to language id 8233 to get the colour's
	/// label.
	/// </summary>
	private int mCurrentColor;
	private Gender mCurrentGender;
	
	private UILabel faceLabel,hairLabel,clothLabel,colorLabel;
	private UIButton faceButton,hairButton,clothButton,colorButton,randomBtn,createBtn;
	private UIInput nameInput;


	/// <summary>
	/// constell, city and birthday are only filled in by onBtnCreateClicked, just before the create
	/// request is sent.
	/// </summary>
	private int constell;
	private string city;
	private DateTime birthday;
	UIInput invitecodeinput;
	UILabel invitecodetiplab;
	
	protected override void OnInit()
	{
		// The same three protocol/handler pairs are unregistered in OnDestroy, so keep the two
		// lists matched.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
		//注册返回函数
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_CREATE_CHAR, CreateRoleRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_INVITE_CHECK,onCheckInviteCheckRes);


		// Hides the broadcast banners while this window exists. OnDestroy shows them again.
		if(TrottingHorseLamp.ins)
		{
			TrottingHorseLamp.ins.Hide = true;
		}
		if(SuperHorn.ins)
		{
			SuperHorn.ins.isHide = true;
		}
	}
	
	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_CREATE_CHAR, CreateRoleRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_INVITE_CHECK, onCheckInviteCheckRes);


		if(TrottingHorseLamp.ins)
		{
			TrottingHorseLamp.ins.Hide = false;
		}
		if(SuperHorn.ins)
		{
			SuperHorn.ins.isHide = false;
		}
	}
	//设置UI
	protected override void OnOpen(params object[] pars)
	{
		//设定初始化性别
		//男
		selectTogs[0] = GetChildComponent<UIToggle>("Mask/Board/Information/btn_male");
		EventDelegate.Add(selectTogs[0].onChange , onSelectTogsChanged);

		selectTogs[1] = GetChildComponent<UIToggle>("Mask/Board/Information/btn_female");
		EventDelegate.Add(selectTogs[1].onChange ,  onSelectTogsChanged);

		hairLabel = GetChildComponent<UILabel>("Mask/Board/Review/btn_hair/lab_hair");
		faceLabel = GetChildComponent<UILabel>("Mask/Board/Review/btn_face/lab_face");
		clothLabel = GetChildComponent<UILabel>("Mask/Board/Review/btn_cloth/lab_cloth");
		colorLabel = GetChildComponent<UILabel>("Mask/Board/Review/btn_color/lab_color");

		hairButton = GetChildComponent<UIButton>("Mask/Board/Review/btn_hair");
		EventDelegate.Add(hairButton.onClick , onBtnHairClicked);
		faceButton = GetChildComponent<UIButton>("Mask/Board/Review/btn_face");
		EventDelegate.Add(faceButton.onClick,onBtnFaceClicked);
		clothButton = GetChildComponent<UIButton>("Mask/Board/Review/btn_cloth");
		EventDelegate.Add(clothButton.onClick,onBtnClothClicked);
		colorButton = GetChildComponent<UIButton>("Mask/Board/Review/btn_color");
		EventDelegate.Add(colorButton.onClick,onBtnColorClicked);

		randomBtn = GetChildComponent<UIButton>("Mask/Board/Information/btn_random");
		EventDelegate.Add(randomBtn.onClick,onBtnRandomClicked);
		createBtn = GetChildComponent<UIButton>("Mask/Board/Information/btn_create");
		EventDelegate.Add(createBtn.onClick,onBtnCreateClicked);

		nameInput = GetChildComponent<UIInput>("Mask/Board/Information/input_name");
		
		// The preview opens with the boy's default items, which matches the Boy gender set further
		// down. OnClose closes it.
		UIManager.OpenWindow("RoleBoardWindow", RoleData.CreateFormGender(Gender.Boy, RoleManager.Instance.GetDefaultItems(Gender.Boy)), 1);
		
		invitecodeinput = GetChildComponent<UIInput>("Mask/Board/tr/Input");
		invitecodeinput.defaultText = Helper.GetLanguage(4329);
		EventDelegate.Add(invitecodeinput.onSubmit,onInviteCodeSubmit);
		invitecodetiplab = GetChildComponent<UILabel>("Mask/Board/tr/tip");
		UIEventListener.Get (GetChild ("Mask/Board/tr/helper")).onClick = onInviteHelperClick;


		// The gender must be set before the random name is made, because onBtnRandomClicked
		// chooses male or female name parts from mCurrentGender.
		mCurrentGender = Gender.Boy;
		SetGender(Gender.Boy);
		onBtnRandomClicked();//初始化名字
	}
	
	protected override void OnClose()
	{
		UIManager.CloseWindow("RoleBoardWindow");
	}

	
	void onSelectTogsChanged()
	{
		// Either toggle changing runs this handler. Reading only the male toggle gives one
		// consistent answer.
		if(selectTogs[0].value == true)
		{
			//boy
			mCurrentGender = Gender.Boy;
		}else
		{
			//girl
			mCurrentGender = Gender.Girl;
		}
		SetGender(mCurrentGender);
		
		// After SetGender resets the indexes, the preview model is switched to the new gender.
		RoleManager.Instance.Extra.ChangeGender(mCurrentGender, true,true);
	}
	
	private void SetGender(Gender gender)
	{
		var items = RoleManager.Instance.GetInitialItems(gender);
		mFaces = items[RolePart.Face];
		mHairs = items[RolePart.Hair];
		// Clothing options come from the RolePart.One entry.
		mClothes = items[RolePart.One];


		// Every selection goes back to its first option, so the colour label becomes language id
		// 8233.
		mCurrentFace = mCurrentHair = mCurrentCloth = mCurrentColor = 0;
		faceLabel.text = mFaces[mCurrentFace].Name;
		hairLabel.text = mHairs[mCurrentHair].Name;
		clothLabel.text = mClothes[mCurrentCloth].Name;
		colorLabel.text = Helper.GetLanguage(8233 + mCurrentColor);
	}
	
	void onBtnFaceClicked()
	{
		// The index is incremented, then wrapped. With 3 faces at index 2, it becomes 3, and 3 % 3
		// = 0.
		mCurrentFace = ++mCurrentFace % mFaces.Count;
		ChangePart(mFaces[mCurrentFace]);
		faceLabel.text = mFaces[mCurrentFace].Name;
	}
	
	void onBtnHairClicked()
	{
		mCurrentHair = ++mCurrentHair % mHairs.Count;
		ChangePart(mHairs[mCurrentHair]);
		hairLabel.text = mHairs[mCurrentHair].Name;
	}
	
	void onBtnClothClicked()
	{
		mCurrentCloth = ++mCurrentCloth % mClothes.Count;
		ChangePart(mClothes[mCurrentCloth]);
		clothLabel.text = mClothes[mCurrentCloth].Name;
	}
	
	void onBtnColorClicked()
	{
		// Moves to the next colour slot, wrapping from 9 to 0, and skips slots whose bit is off.
		// With mask 0b101 and slot 0, it tries 1 (off) and lands on 2. The loop only ends if at
		// least one of bits 0 to 9 is set.
		mCurrentColor++;
		mCurrentColor = mCurrentColor % 10;
		while(ColorOpen(mCurrentColor) == false)
		{
			mCurrentColor ++;
			mCurrentColor = mCurrentColor % 10;
		}
		ChangeColor();
		colorLabel.text =  Helper.GetLanguage(8233 + mCurrentColor);
	}
	
	bool ColorOpen(int color)
	{
		// Bit n of ROLEINITIAL_SKIN enables colour n. For example, colour 3 is tested against 1 <<
		// 3 = 8.
		int num = Helper.GetGlobalConfig("ROLEINITIAL_SKIN");
		if((num & (1 << color)) != 0)
		{
			return true;
		}
		return false;
	}
	
	void ChangePart(RoleInitialItem item)
	{
		// Each model id is looked up to find its Site, so one option can change several slots on
		// the preview.
		foreach(int modelid in item.Models)
		{
			var itemmodel = ItemDataManager.Instance.GetItem(modelid);
			RoleManager.Instance.Extra.ChangePart(itemmodel.Site,modelid);
		}
	}
	
	void ChangeColor()
	{
		RoleManager.Instance.Extra.ChangeColor(mCurrentColor);
	}

	void onInviteCodeSubmit()
    {
        // An empty code clears the tip and sends no check.
        if (string.IsNullOrEmpty(invitecodeinput.value))
        {
            invitecodetiplab.text = string.Empty;
            return;
        }
        BELROREN.CS_PacketInviteMaskCheckReq res = new BELROREN.CS_PacketInviteMaskCheckReq();
        res.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
        res.id2 = BELROREN.PacketID2.SOCIAL_INVITE_CHECK;
        res.mask = invitecodeinput.value;
        Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketInviteMaskCheckReq>(res);
    }

	void onInviteHelperClick(GameObject go)
	{
		// The INVITE_CAPTION config value is used as an item id. That item's Name and Tip become
		// the help popup's text.
		var item = ItemDataManager.Instance.GetItem(Helper.GetGlobalConfig("INVITE_CAPTION"));
		UIManager.OpenWindow("GuildBattleItemTip", item.Name, item.Tip, new Vector3(338f, 75f, 0), 2);
	}
	
	void onBtnRandomClicked()
	{
		string nickname = string.Empty;

		// Random.Range with ints excludes the upper bound, so roll runs from 1 to Count.
		int roll = UnityEngine.Random.Range(1, DataManager.Instance._nickNameDatas.Count + 1);
		NickName name = DataManager.Instance._nickNameDatas.GetUnit(roll);
		if(mCurrentGender == Gender.Boy)
		{
			nickname = name.male_1;
		}else
		{
			nickname = name.female_1;
		}
		
		// Each Range(0, 2) roll is a coin flip. The name is built as: first part, optional
		// character, second part, then an optional character prepended and an optional character
		// appended.
		int firstt = UnityEngine.Random.Range(0, 2);
		if(firstt == 0)
		{
			roll = UnityEngine.Random.Range(1, DataManager.Instance._nickNameDatas.Count + 1);
			name = DataManager.Instance._nickNameDatas.GetUnit(roll);
			nickname = nickname + name.character;
		}
		
		roll = UnityEngine.Random.Range(1, DataManager.Instance._nickNameDatas.Count + 1);
		name = DataManager.Instance._nickNameDatas.GetUnit(roll);
		if(mCurrentGender == Gender.Boy)
		{
			nickname = nickname + name.male_2;
		}else
		{
			nickname = nickname + name.female_2;
		}
		
		firstt = UnityEngine.Random.Range(0, 2);
		if(firstt == 0)
		{
			roll = UnityEngine.Random.Range(1, DataManager.Instance._nickNameDatas.Count + 1);
			name = DataManager.Instance._nickNameDatas.GetUnit(roll);
			nickname = name.character + nickname;
		}
		
		firstt = UnityEngine.Random.Range(0, 2);
		if(firstt == 0)
		{
			roll = UnityEngine.Random.Range(1, DataManager.Instance._nickNameDatas.Count + 1);
			name = DataManager.Instance._nickNameDatas.GetUnit(roll );
			nickname = nickname + name.character;
		}
		
		// Passing the name through ValidateText here keeps it from failing the ValidateText check
		// in onBtnCreateClicked.
		nameInput.value = Helper.ValidateText(nickname);
	}

	void onBtnCreateClicked()
	{
		string name = nameInput.value;

		if(string.IsNullOrEmpty(name) == true)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9193), 0.5f);
			return;
		}
		
		// Rejects any name that ValidateText would change.
		if(Helper.ValidateText(name) != name)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
			return;
		}
		
		if(name.IndexOf("\n") >= 0)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
			return;
		}
		
		// Spaces may appear inside a name, but a name made only of spaces or ending in a space is
		// refused. For example, "ab c" passes and "abc " fails.
		if(name.IndexOf(" ") >= 0)
		{
			if(string.IsNullOrEmpty(name.Replace(" ", "")) || name.EndsWith(" "))
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
				return;
			}
		}
		if(name.IndexOf("\r") >= 0)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
			return;
		}
		if(name.IndexOf("\t") >= 0)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
			return;
		}

		//防止重复发送
		createBtn.enabled = false;
		
		// The birthday is always today. span counts days since 1970-01-01, so 1970-01-11 gives 10.
		this.birthday = DateTime.Today;
		var origin = new DateTime(1970, 1, 1);
		var span = (this.birthday-origin).Days;
		this.constell = Helper.GetConstell(this.birthday);
		this.city = string.Empty;
		string played_name = Helper.ValidateText(nameInput.value);
		// mCurrentGender is cast straight to GENDER, and the avatar is taken from the preview's
		// current state.
		Singleton<GameNetHandler>.Instance.CreateRoleReq(played_name, (GENDER)mCurrentGender, mCurrentColor, RoleManager.Instance.Extra.Data.Avatar, span, this.constell, this.city, invitecodeinput.value);	
	}

	void GetSelfUserInfoRes(MemoryStream ms)
	{
		// The payload is not read. Any self user info reply moves the player to the lobby.
		Singleton<GameNetHandler>.Instance.EnterToLobby(true);
	}
	
	void CreateRoleRes(MemoryStream ms)
	{
		//解析包
		ms.Position = 0;
		CS_PacketCreateCharRes casrr = Serializer.Deserialize<CS_PacketCreateCharRes>(ms);
		// Only an error re-enables the create button. On success it stays disabled.
		if(casrr.res != ret_error_code.ERROR_NONE)
		{
			createBtn.enabled = true;
		}
	}

	void onCheckInviteCheckRes(MemoryStream ms)
	{
		CS_PacketInviteMaskCheckRes check_res = Serializer.Deserialize<CS_PacketInviteMaskCheckRes>(ms);
		// Shows language text 4331 when the code checks out and 4330 for any error.
		if (check_res.res == ret_error_code.ERROR_NONE)
        {
            invitecodetiplab.text = Helper.GetLanguage(4331);
        }
        else
        {
            invitecodetiplab.text = Helper.GetLanguage(4330);
        }
	}
	
}
