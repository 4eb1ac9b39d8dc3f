/*
 * Shows a novice-guide choice board with two answer buttons and a voiced prompt. OnInit subscribes
 * to guide-show messages, OnOpen looks up the child widgets and starts a one-second timer, and
 * each show message stores the guide record and fills the labels through setContent. A click is
 * accepted only after that timer has set canClick. The first accepted click stops the voice,
 * disables both buttons and dispatches a guide-next message carrying the chosen answer.
 */
using UnityEngine;
using XLua;
using BELROREN;

public class GuideStartWindow : UIWindow
{
	private UIButton singBtn;

	private UIButton danceBtn;

	private UILabel leftLab;

	private UILabel rightLab;

	private UILabel contentLab;

	private AudioSource au;

	/// <summary>
	/// Gate for both answer buttons: false until cbCloseEnable runs from the OnOpen timer, then
	/// cleared by the first accepted click so later taps are ignored.
	/// </summary>
	private bool canClick = false;

	private BELROREN.NoviceGuide guide;

	private LuaTable __Hotfix_xluaStateTable;

	private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_OnInit;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_OnDestroy;

	private static __Gen_Hotfix_Delegate610 __Hotfix0_OnOpen;

	private static __Gen_Hotfix_Delegate51 __Hotfix0_OnShowGuide;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_onBtnSingClicked;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_onBtnDanceClicked;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_setContent;

	private static __Gen_Hotfix_Delegate51 __Hotfix0_cbCloseEnable;

	/// <summary>
	/// An installed constructor delegate builds the per-instance Lua state table that every other
	/// hotfix delegate receives; without it the table stays null.
	/// </summary>
	public GuideStartWindow()
	{
		if (_c__Hotfix0_ctor != null)
		{
			this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
		}
	}

	protected override void OnInit()
	{
		// As in every method here, an installed static hotfix delegate replaces the C# body
		// instead of running alongside it.
		if (GuideStartWindow.__Hotfix0_OnInit != null)
		{
			GuideStartWindow.__Hotfix0_OnInit.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide, MsgAction.MA_GuideShow, new ClinetMessage(this.OnShowGuide));
		}
	}

	protected override void OnDestroy()
	{
		if (GuideStartWindow.__Hotfix0_OnDestroy != null)
		{
			GuideStartWindow.__Hotfix0_OnDestroy.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guide, MsgAction.MA_GuideShow, new ClinetMessage(this.OnShowGuide));
		}
	}

	protected override void OnOpen(params object[] pars)
	{
		if (GuideStartWindow.__Hotfix0_OnOpen != null)
		{
			GuideStartWindow.__Hotfix0_OnOpen.Invoke(this.__Hotfix_xluaStateTable, pars);
		}
		else
		{
			this.au = base.GetChildComponent<AudioSource>("Mask/Board/Background");
			// Sends the board's voice audio into the first mixer group matching "npc"; the [0]
			// index needs at least one match.
			this.au.outputAudioMixerGroup = MusicManager.Mixer.FindMatchingGroups("npc")[0];
			this.singBtn = base.GetChildComponent<UIButton>("Mask/Board/btn_sing");
			EventDelegate.Add(this.singBtn.onClick, new EventDelegate.Callback(this.onBtnSingClicked));
			this.danceBtn = base.GetChildComponent<UIButton>("Mask/Board/btn_dance");
			EventDelegate.Add(this.danceBtn.onClick, new EventDelegate.Callback(this.onBtnDanceClicked));
			// The left label sits under the dance button and the right label under the sing
			// button, so setContent shows contentEx1 on dance and contentEx2 on sing.
			this.leftLab = base.GetChildComponent<UILabel>("Mask/Board/btn_dance/lab_left");
			this.rightLab = base.GetChildComponent<UILabel>("Mask/Board/btn_sing/lab_right");
			this.contentLab = base.GetChildComponent<UILabel>("Mask/Board/lab_content");
			// Clicks stay blocked for one second after opening, so a stray tap cannot answer
			// before the prompt appears.
			Singleton<TimerManager>.Instance.AddTimer(1f, new TimerFinish(this.cbCloseEnable), new object[0]);
		}
	}

	private void OnShowGuide(object[] pars)
	{
		if (GuideStartWindow.__Hotfix0_OnShowGuide != null)
		{
			GuideStartWindow.__Hotfix0_OnShowGuide.Invoke(this.__Hotfix_xluaStateTable, pars);
		}
		else
		{
			// The `as` cast leaves guide null here, rather than throwing, when the first argument
			// is not a NoviceGuide.
			this.guide = (pars[0] as BELROREN.NoviceGuide);
			this.setContent();
		}
	}

	private void onBtnSingClicked()
	{
		if (GuideStartWindow.__Hotfix0_onBtnSingClicked != null)
		{
			GuideStartWindow.__Hotfix0_onBtnSingClicked.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			if (!this.canClick)
			{
				return;
			}
			this.canClick = false;
			this.au.Stop();
			this.singBtn.enabled = false;
			this.danceBtn.enabled = false;
			// The boolean is the player's answer: true for sing, false from the dance handler
			// below.
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideNext, new object[]
			{
				true
			});
		}
	}

	private void onBtnDanceClicked()
	{
		if (GuideStartWindow.__Hotfix0_onBtnDanceClicked != null)
		{
			GuideStartWindow.__Hotfix0_onBtnDanceClicked.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			if (!this.canClick)
			{
				return;
			}
			this.canClick = false;
			this.au.Stop();
			this.singBtn.enabled = false;
			this.danceBtn.enabled = false;
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideNext, new object[]
			{
				false
			});
		}
	}

	public void setContent()
	{
		if (GuideStartWindow.__Hotfix0_setContent != null)
		{
			GuideStartWindow.__Hotfix0_setContent.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			this.contentLab.text = this.guide.content;
			this.leftLab.text = this.guide.contentEx1;
			this.rightLab.text = this.guide.contentEx2;
			// Sound is optional. An empty name skips playback and leaves any earlier clip
			// assigned, and a clip that fails to load from SoundGuide/ is only logged.
			if (!string.IsNullOrEmpty(this.guide.sound))
			{
				AudioClip audioClip = Common.ResourceLoader.Load<AudioClip>("SoundGuide/" + this.guide.sound + ".mp3");
				if (audioClip != null)
				{
					this.au.clip = audioClip;
					this.au.Play();
				}
				else
				{
					Debugger.LogError("Load sound : " + this.guide.sound + ".mp3 fail!");
				}
			}
		}
	}

	private void cbCloseEnable(object[] pars)
	{
		if (GuideStartWindow.__Hotfix0_cbCloseEnable != null)
		{
			GuideStartWindow.__Hotfix0_cbCloseEnable.Invoke(this.__Hotfix_xluaStateTable, pars);
		}
		else
		{
			this.canClick = true;
		}
	}
}
