/*
 * A three-reel lottery window. OnOpen binds the UI, builds three roll boards and wires the tab
 * toggles, the draw button, the lever bar and the close button. The button and the lever check the
 * player's balance for the current tab. BeginTurn sets m_bIsTurning and starts all three boards.
 * Each board's select callback fills its cell with the matching entry of rewardIds, and the third
 * one schedules ShowReward. ShowReward opens the reward window, and its RewardCallback clears the
 * flag. While the flag is set, clicks, closing and tab changes return early.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using BELROREN;

[Hotfix]
	public class LuckyDrawWindow:UIWindow
	{
		/// <summary>
		/// The three reel boards. Their select callbacks tie them to rewardIds[0], [1] and [2] in
		/// that order.
		/// </summary>
		LotteryRollBorad One;
		LotteryRollBorad Two;
		LotteryRollBorad Three;

		UIToggle GemLucky;
		UIToggle GoldLucky;
		/// <summary>
		/// The id list handed to the boards when they reset. InitData clears it, and its Count sets
		/// the list length in FillReward and the id range in AddVirtualReward and HasFreeId.
		/// </summary>
		List<int> Ids=new List<int>();

		/// <summary>
		/// 1 is the gold tab and 2 the gem tab. OnTabChange takes it from the last character of the
		/// toggle's object name, so "Toggle2" gives 2.
		/// </summary>
		int TabType;
		bool IsBoy;
		UILabel CostLabOnce;
		UILabel CostLabMore;
		UILabel LeftFreeTime;
		UISprite SprOnce;
		UISprite SprMore;

		GameObject BtnBar;
		UISpriteAnimation SprAni;
		int CostOnce;
		int CostMore;

		/// <summary>
		/// Set in BeginTurn and cleared in RewardCallback, or in ShowReward when nothing was won,
		/// because no reward window opens in that case.
		/// </summary>
		bool m_bIsTurning=false;
		UISprite m_btnCloseSpr;
		UISprite m_btnChouSpr;

		//抽奖次数
		int LotCount=1;
		
		/// <summary>
		/// The rewards for a single draw, shown when LotCount is 1. An empty dictionary with
		/// LotCount 1 shows the failure message.
		/// </summary>
		Dictionary<int,int> RewardDic=new Dictionary<int, int>();
		List<int> rewardIds=new List<int>();
		int SameCount;
		bool IsBagFull;

		//累计结算物品id，数量
		System.Collections.ArrayList RewardIdArr=new System.Collections.ArrayList();
		/// <summary>
		/// Holds the counts that match RewardIdArr index by index. Both are passed together for
		/// multi-draw results.
		/// </summary>
		System.Collections.ArrayList RewardNumArr=new System.Collections.ArrayList();
		
		//恢复界面用
		private List<int> tempIds=new List<int>();

		protected override void OnOpen(params object[] pars)
		{
			GemLucky = Helper.GetElement<UIToggle>(_root, "Mask/Background/Title/Toggle2");
			GoldLucky = Helper.GetElement<UIToggle>(_root, "Mask/Background/Title/Toggle1");

			IsBoy=(RoleManager.Instance.SelfData.Gender==Gender.Boy)?true:false;
			CostLabOnce=Helper.GetElement<UILabel>(_root,"Mask/Background/Cost/Cost");
			CostLabMore=Helper.GetElement<UILabel>(_root,"Mask/Background/BtnChou/cost");
			LeftFreeTime=Helper.GetElement<UILabel>(_root,"Mask/Background/LeftTimes");
			SprOnce=Helper.GetElement<UISprite>(_root,"Mask/Background/Cost/diamonds");
			SprMore=Helper.GetElement<UISprite>(_root,"Mask/Background/BtnChou/Sprite");

			One= new LotteryRollBorad();
			One.Init(Helper.GetGo(_root, "Mask/Background/Bord/One"), OnSelectOne);

			Two= new LotteryRollBorad();
			Two.Init(Helper.GetGo(_root, "Mask/Background/Bord/Two"), OnSelectTwo);

			Three= new LotteryRollBorad();
			Three.Init(Helper.GetGo(_root, "Mask/Background/Bord/Three"), OnSelectThree);

			// Both toggles share one handler, which reads UIToggle.current to tell which of them
			// fired.
			EventDelegate.Add(GemLucky.onChange,OnTabChange);
			EventDelegate.Add(GoldLucky.onChange,OnTabChange);

			UIEventListener.Get(Helper.GetGo(_root,"Mask/Background/BtnChou")).onClick=OnClickOK;
			UIEventListener.Get(Helper.GetGo(_root,"Mask/Background/ButtonClose")).onClick=OnClickClose;

			m_btnCloseSpr=Helper.GetElement<UISprite>(_root,"Mask/Background/ButtonClose/Background");
			m_btnChouSpr=Helper.GetElement<UISprite>(_root,"Mask/Background/BtnChou/Background");

			BtnBar=Helper.GetGo(_root,"Mask/Background/RockBar/bar");
			UIEventListener.Get(BtnBar).onClick=OnDragBar;
			SprAni=BtnBar.GetComponent<UISpriteAnimation>();
			// The lever animation stays paused until BeginTurn sets its prefix and plays it.
			SprAni.Pause();

			TopUI.Instance.HideHorseLamp();
			TopUI.Instance.HideAll();

			// This only clears Ids. TabType stays 0 until OnTabChange accepts a toggle, so neither
			// cost branch applies before that.
			InitData(2);
		}

		private void InitData(int tabIndex)
		{
			Ids.Clear();
		}

		void OnClickOK(GameObject go)
		{
			if(m_bIsTurning)
			{
				return;
			}

			//小金瓶/钻石抽检测
			if(TabType==2)
			{
				// The required diamonds are CostOnce * (5 - GemTurns) * 5. For example, CostOnce
				// 10 and GemTurns 2 gives 10*3*5 = 150.
				if(RoleManager.Instance.SelfData.Diamond<CostOnce*(5 - VipManager.Ins.GemTurns)*5)
				{
					BELROREN.UIManager.OpenWindow("MessageBoxWindow",Helper.GetLanguage(28));
					return;
				}
			}
			else if(TabType==1)
			{
				if(RoleManager.Instance.SelfData.Gold<CostOnce*(5 - VipManager.Ins.GoldTurns)*5)
				{
					BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(27));
					return;
				}
			}
		}
		void OnDragBar(GameObject go)
		{

			if(m_bIsTurning)
			{
				return;
			}

			//小金瓶/钻石抽检测
			if(TabType==2)
			{
				// The balance is checked only when GemTurns is 0. With GemTurns 0, Diamond 5 and
				// CostOnce 10, message 28 opens.
				if(VipManager.Ins.GemTurns==0 && RoleManager.Instance.SelfData.Diamond<CostOnce)
				{
					BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(28));
					return;
				}
			}
			else if(TabType==1)
			{
				if((VipManager.Ins.GoldTurns == 0 && RoleManager.Instance.SelfData.Gold < CostOnce))
				{
					BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(27));
					return;
				}
			}
		}

		void BeginTurn()
		{
			SprAni.namePrefix="yaogan";
			SprAni.Play();

			m_bIsTurning=true;
			// Each board gets a different vector, (0,-200), (0,-300) and (0,-400), so they roll
			// differently.
			One.BeginRoll(new Vector2(0,-200));
			Two.BeginRoll(new Vector2(0,-300));
			Three.BeginRoll(new Vector2(0,-400));
			SoundController.Instance.PlaySoundEffect(2031u);
		}

		void OnClickClose(GameObject go)
		{

			if(m_bIsTurning)
			{
				return;
			}

			// The draw count and the boards are reset before returning to the previously open
			// window.
			LotCount = 1;
			One.Release();
			Two.Release();
			Three.Release();
			m_bIsTurning = false;

			BELROREN.UIManager.ReturnOpenWindow();
		}
		void OnSelectOne(params object[] gos)
		{
			// The casts require gos[0] to be the landed cell GameObject and gos[1] to be an int
			// final id.
			GameObject go= (GameObject)gos[0];
			int finalID=(int)gos[1];

			// The cell shows this board's reward id. The board is then reset to Ids with the final
			// id it landed on.
			FillItem(go,rewardIds[0]);
				One.ResetIdList(Ids, finalID);
		}
		void OnSelectTwo(params object[] gos)
		{
			GameObject go = (GameObject)gos[0];
			int finalID=(int)gos[1];
			FillItem(go, rewardIds[1]);
			Two.ResetIdList(Ids, finalID);
		}
		void OnSelectThree(params object[] gos)
		{
			GameObject go = (GameObject)gos[0];
			int finalID=(int)gos[1];
			// Only the third board schedules ShowReward, so the draw counts as finished when it
			// stops.
			FillItem(go, rewardIds[2]);
			Three.ResetIdList(Ids, finalID);

			//滚抽结束，延时1.5秒弹奖励
			Game.Instance.DelayTime(1.5f, new MethodCallback1(ShowReward));
		}

		void ShowReward()
		{
			//一个都没有抽到，本次操作失败提示
			if(RewardDic.Count==0 && LotCount==1)
			{
				m_bIsTurning=false;
				BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2059));
				return;
			}

			if(LotCount==1)
			{
				// RewardCallback travels with the reward window and clears m_bIsTurning when that
				// window calls it.
				BELROREN.UIManager.OpenWindow(UINames.ShowRewardWindow.ToString(),RewardDic,(MethodCallback1)RewardCallback);
			}
			else
			{
				BELROREN.UIManager.OpenWindow(UINames.ShowRewardWindow.ToString(),RewardIdArr,RewardNumArr,(MethodCallback1)RewardCallback);
			}
			BELROREN.UIManager.OpenWindow(UINames.MaskWindow.ToString());
			SoundController.Instance.PlaySoundEffect(2032u);
		}

		void RewardCallback()
		{
			m_bIsTurning=false;

			// The full-bag notice appears only after the reward window has called back.
			if(IsBagFull)
			{
				BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2070));
			}
		}

		void FillItem(GameObject go,int id)
		{
			Item it=ItemDataManager.Instance.GetItem(id);
			var Icon=Helper.GetElement<UITexture>(go, "background/Icon");
			Icon.mainTexture =Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/"+it.Avatar)+".png");
			Icon.MakePixelPerfect();

			/////////////////////////////alpha贴图
			UITextureAlpha alphatexture = Icon.gameObject.GetComponent<UITextureAlpha>();
			// The alpha component is added on the first fill and reused on later fills of the same
			// icon.
			if (alphatexture == null)
			{
				alphatexture = Icon.gameObject.AddComponent<UITextureAlpha>();
			}
			alphatexture.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/"+(it.Avatar + ".png"))));

			// Applied after MakePixelPerfect, so the icon shows at 80% of the texture's native
			// size.
			Icon.transform.localScale=new Vector3(0.8f,0.8f,1);
			
			var Lab=Helper.GetElement<UILabel>(go, "background/Label");
			Lab.text=it.Name;
		}

		void OnTabChange()
		{
			if(m_bIsTurning)
			{
				return;
			}

			// The last character of the name is parsed. "Toggle1" gives 1, and a non-digit name
			// makes int.Parse throw.
			int _type=int.Parse(UIToggle.current.gameObject.name.Substring(UIToggle.current.gameObject.name.Length-1,1));
			// The toggle losing its value also raises onChange. That event, and reselecting the
			// current tab, are ignored.
			if(_type==TabType || !UIToggle.current.value)
			{
				return;
			}
			TabType=_type;

			InitData(TabType);
		}

		int GotRewardByIdNum(int id)
		{
			// Returns 1 for id 1. Every other id gives 0.
			if(id==1)
			{
				return 1;
			}

			int num=0;
			bool isBoy=(RoleManager.Instance.SelfData.Gender==Gender.Boy)?true:false;
			return num;
		}

		void FillReward()
		{
			// Each board receives a list as long as Ids, filled with its own reward id, with -1 as
			// the final id. tempIds is reused and cleared between boards.
			for(int i=0;i<Ids.Count;i++)
			{
				tempIds.Add(rewardIds[0]);
			}
			One.ResetIdList(tempIds,-1);
			tempIds.Clear();

			for(int i=0;i<Ids.Count;i++)
			{
				tempIds.Add(rewardIds[1]);
			}
			Two.ResetIdList(tempIds,-1);
			tempIds.Clear();

			for(int i=0;i<Ids.Count;i++)
			{
				tempIds.Add(rewardIds[2]);
			}
			Three.ResetIdList(tempIds,-1);
		}

		void AddVirtualReward()
		{
			// Pads rewardIds to three entries, one for each board.
			if(rewardIds.Count<3)
			{
				while(rewardIds.Count!=3)
				{
					// The int overload of Random.Range excludes its maximum, so the ids picked
					// fall in 1 to Ids.Count-1. Only ids not already in the list are added while any
					// remain, until there are three.
					int rid=UnityEngine.Random.Range(1,Ids.Count);
					// A duplicate is added only when HasFreeId finds no unused id. With Ids.Count
					// 3 and rewardIds {1,2}, every id in range is taken, so 1 or 2 is added again.
					if(!rewardIds.Contains(rid) || !HasFreeId())
					{
						rewardIds.Add(rid);
					}
				}
			}
		}

		private bool HasFreeId()
		{
			// Scans 1 to Ids.Count-1, the same range Random.Range draws from in AddVirtualReward.
			for(int i=1;i<Ids.Count;i++)
			{
				if(!rewardIds.Contains(i))
				{
					return true;
				}
			}
			return false;
		}
	}
