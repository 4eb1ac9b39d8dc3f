/*
 * Lets the player pick a game mode and a team mode, then asks to fast-join a room and waits up to
 * 60 seconds. OnOpen clones five mode toggles from a hidden template and fills a three-entry
 * team-mode popup. Changes to the toggles or the popup recompute mCurrentType, the value sent with
 * every join request. Confirming hides the selection panel, shows the waiting panel and starts a
 * countdown that repeats the request each second.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BELROREN;
public class FastJoinWindow :UIWindow
{
	GameObject mSelectRoot;
	UIGrid mGrid;
	GameObject mModlePfb;
	List<UIToggle> mToggleModles = new List<UIToggle>();

	GameObject mWaiteRoot;
	UILabel mLabelLeftTime;
	/// <summary>
	/// Sprite names for the five toggles, indexed the same way as mToggleModles.
	/// </summary>
	string[] m_ModePics = new string[]
		{
			"pic_moshi_0",
			"pic_kuaisujiaru_moshi1",
			"pic_kuaisujiaru_moshi0",
			"pic_kuaisujiaru_moshi2",
			"pic_kuaisujiaru_moshi4",
		};

	protected int				_teamMode;
	UIPopupList popUpList;
	UISprite _spriteTeamMode; //相关组队说明王变化的图片
	protected override void OnOpen (params object[] pars)
	{
		 mSelectRoot = GetChild("SelectRoot");
		mSelectRoot.SetActive(true);
		mGrid = this.GetChildComponent<UIGrid>("SelectRoot/Scroll View/Grid");
		mModlePfb = GetChild("SelectRoot/Scroll View/Grid/Toggle");
		mModlePfb.SetActive(false);
		// There are five clones, one per entry of m_ModePics, and each toggle's position in
		// mToggleModles is its mode index.
		for (int i = 0; i < 5; i ++)
		{
			GameObject go = PrefabManager.Instantiate(mModlePfb,mGrid.transform);
			go.SetActive(true);
			SetModleToggle(go, i);
			UIToggle toggle = go.GetComponent<UIToggle>();
			mToggleModles.Add(toggle);
			EventDelegate.Add(toggle.onChange, OnSwitchModles);
		}
		mToggleModles[0].value = true;
		mCurrentType = 0;
		mGrid.Reposition();

		UIEventListener.Get(GetChild("SelectRoot/Ensure")).onClick = OnClickSelectOk;
		UIEventListener.Get(GetChild("SelectRoot/Cancel")).onClick = OnClickSelectCancel;
		

		mWaiteRoot = GetChild("WaiteEnterRoot");
		mWaiteRoot.SetActive(false);
		mLabelLeftTime = this.GetChildComponent<UILabel>("WaiteEnterRoot/LabelTime");
		UIEventListener.Get(GetChild("WaiteEnterRoot/Cancel")).onClick = OnClickWaiteCancel;

		// 添加相关选择相关组队模式UI
		_teamMode = 0;
		_spriteTeamMode = this.GetChildComponent<UISprite>("SelectRoot/TeamMode/SpriteTeamMode");
		popUpList = Helper.GetElement<UIPopupList>(_root, "SelectRoot/TeamMode/Border");
		EventDelegate.Add(popUpList.onChange, OnSelectTeamMode);
		popUpList.items.Add(Helper.GetLanguage(8120));
		popUpList.items.Add(Helper.GetLanguage(8121));
		popUpList.items.Add(Helper.GetLanguage(8122));
	}

	protected override void OnClose ()
	{
		base.OnClose ();
	}

	void SetModleToggle(GameObject go, int index)
	{
		UISprite sprite = Helper.GetElement<UISprite>(go,"Background");
		sprite.spriteName = m_ModePics[index];
		GameObject rand = Helper.GetGo(go, "Rand");
		rand.SetActive (index == 0);
	}

	void OnClickSelectOk(GameObject go)
	{
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_FastJoin,mCurrentType);
		mSelectRoot.SetActive(false);
		mLeftTime = 60;
		mWaiteRoot.SetActive(true);
		// The coroutine runs on the label's component, so it stops if that label's object is
		// deactivated or destroyed.
		mLabelLeftTime.StartCoroutine(CountDown());
	}

	void OnClickSelectCancel(GameObject go)
	{
		UIManager.CloseWindow (ConfigData.winName,true);
	}

	int mCurrentType;
	void OnSwitchModles()
	{
		for (int i = 0; i < mToggleModles.Count; i ++)
		{
			if(mToggleModles[i].value)
			{
				mCurrentType = i;
			}
		}
		// Team mode is folded into the hundreds: toggle 1 with team mode 2 gives 1 + 2*100 = 201.
		mCurrentType+=_teamMode*100;
	}

	void OnClickWaiteCancel(GameObject go)
	{
		UIManager.CloseWindow (ConfigData.winName,true);
	}

	int mLeftTime;
	IEnumerator CountDown()
	{
		// Starting from 60, the label shows 60 down to 1. After each one-second wait the join
		// request is sent again, so 60 repeats go out before the tip and the close.
		while (mLeftTime > 0)
		{
			mLabelLeftTime.text = mLeftTime.ToString();
			yield return new WaitForSeconds(1);
			mLeftTime--;
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_FastJoin,mCurrentType);
			
		}
				TopUI.Instance.ShowTip (Helper.GetLanguage (376), 0.5f);
				UIManager.CloseWindow (ConfigData.winName,true);
		
	}

	void OnSelectTeamMode()
	{
		for (int i = 0; i < 3; i++) 
		{
			// The popup value is matched against language entries 8120 to 8122, so the index
			// follows the order in which OnOpen added the items.
			if(UIPopupList.current.value.Equals(Helper.GetLanguage(8120 + i)))
			{
				_teamMode = i;
			}
		}

		if (_teamMode == 0)
		{
			_spriteTeamMode.spriteName = "pic_xindong_moshi_putong";
		}
		else if (_teamMode == 1)
		{
			_spriteTeamMode.spriteName = "pic_xindong_moshi_zudui";
		}
		else if (_teamMode == 2)
		{
			_spriteTeamMode.spriteName = "pic_xindong_moshi_xindong";
		}

		// Team mode 2 hides every toggle from index 2 on, and a hidden toggle that was selected
		// hands the selection to toggle 0.
		if (_teamMode == 2)
		{
			for (int i = 0; i < mToggleModles.Count; i++)
			{
				//除去两个mode类型增强，和挑战的toggle不要隐藏
				if(i > 1)
				{
					mToggleModles[i].gameObject.SetActive(false);
					//如果有隐藏状态的toggle为选中状态，则将其置为0
					if(mToggleModles[i].value)
					{
						mToggleModles[0].value = true;
					}
				}
			}
		}
		else 
		{
			for (int i = 0; i < mToggleModles.Count; i++)
			{
				mToggleModles[i].gameObject.SetActive(true);
			}
		}
		// This runs last so that mCurrentType reflects both the new team mode and any selection
		// moved to toggle 0.
		OnSwitchModles();
	}
}
