/*
 * Runs the dialogue-style novice-guide popup: a character portrait, typewriter text with voice,
 * and an arrow pointing at a named scene object. OnShowGuide receives each step. The first step
 * schedules a slide-in, a scale tween and then setItems; later steps call setItems at once.
 * setItems lays out the portrait side, writes the text, re-enables clicks after a second and
 * places the arrow. A click on the mask first completes running typewriter text and, once the text
 * is done, dispatches guide-next. canClick, isTweFinished and firstOpen are the state shared
 * across these callbacks.
 */
using System;
using UnityEngine;
using XLua;
using BELROREN;

public class GuideWindow : UIWindow
{
	private UIButton closeBtn;

	private UITexture mmTex;

	private UILabel contentLab;

	private Transform contentTr;

	private UILabel continueLab;

	private Transform continueTr;

	/// <summary>
	/// True when no typewriter line is pending. setContent clears it and onTweFinished sets it
	/// once, so the continue prompt is written once per line.
	/// </summary>
	private bool isTweFinished = true;

	private UISprite arrowSpr;

	private Transform arrowTr;

	private UISprite arrow2Spr;

	private UILabel optionContentLab;

	private GameObject targetGO;

	private Camera topCamera;

	/// <summary>
	/// Portrait side: 2 puts it on the right and any other value on the left. It keeps its last
	/// value when a step sends parma1 of zero or less.
	/// </summary>
	private int mmPos = 1;

	private BoxCollider bc;

	private TypewriterEffect twe;

	private TweenPosition twnPos;

	private TweenAlpha twnAlp;

	private TweenScale twnSca;

	private bool canClick;

	private AudioSource au;

	private BELROREN.NoviceGuide guide;

	/// <summary>
	/// Set false by the first OnShowGuide and not reset by OnOpen, so the intro animation plays
	/// once per window instance.
	/// </summary>
	private bool firstOpen = true;

	private LuaTable __Hotfix_xluaStateTable;

	private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_OnInit;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_OnDestroy;

	private static __Gen_Hotfix_Delegate610 __Hotfix0_OnOpen;

	private static __Gen_Hotfix_Delegate51 __Hotfix0_OnShowGuide;

	private static __Gen_Hotfix_Delegate51 __Hotfix0_DelayPlayAnim;

	private static __Gen_Hotfix_Delegate51 __Hotfix0_cbTwnScale;

	private static __Gen_Hotfix_Delegate51 __Hotfix0_cbSetItems;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_showAnim;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_setItems;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_setContent;

	private static __Gen_Hotfix_Delegate99 __Hotfix0_setTexMM;

	private static __Gen_Hotfix_Delegate99 __Hotfix0_setTexMMPostion;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_onBtnCloseClicked;

	private static __Gen_Hotfix_Delegate46 __Hotfix0_onTweFinished;

	private static __Gen_Hotfix_Delegate51 __Hotfix0_cbCloseEnable;

	public GuideWindow()
	{
		if (_c__Hotfix0_ctor != null)
		{
			this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor.Invoke(this);
		}
	}

	protected override void OnInit()
	{
		if (GuideWindow.__Hotfix0_OnInit != null)
		{
			GuideWindow.__Hotfix0_OnInit.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide, MsgAction.MA_GuideShow, new ClinetMessage(this.OnShowGuide));
		}
	}

	protected override void OnDestroy()
	{
		if (GuideWindow.__Hotfix0_OnDestroy != null)
		{
			GuideWindow.__Hotfix0_OnDestroy.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guide, MsgAction.MA_GuideShow, new ClinetMessage(this.OnShowGuide));
		}
	}

	protected override void OnOpen(params object[] pars)
	{
		if (GuideWindow.__Hotfix0_OnOpen != null)
		{
			GuideWindow.__Hotfix0_OnOpen.Invoke(this.__Hotfix_xluaStateTable, pars);
		}
		else
		{
			this.targetGO = null;
			this.au = base.GetChildComponent<AudioSource>("Mask/Board/Content");
			this.au.outputAudioMixerGroup = MusicManager.Mixer.FindMatchingGroups("npc")[0];
			this.topCamera = base.GetParentComponent<Camera>();
			// The full-screen Mask is the click area, so a tap anywhere completes or advances the
			// text; bc is its collider, switched on when the first step arrives.
			this.closeBtn = base.GetChildComponent<UIButton>("Mask");
			EventDelegate.Add(this.closeBtn.onClick, new EventDelegate.Callback(this.onBtnCloseClicked));
			this.bc = base.GetChildComponent<BoxCollider>("Mask");
			this.mmTex = base.GetChildComponent<UITexture>("Mask/Board/tex_1");
			this.contentLab = base.GetChildComponent<UILabel>("Mask/Board/Content/lab_content");
			this.contentTr = base.GetChildComponent<Transform>("Mask/Board/Content/lab_content");
			this.twe = base.GetChildComponent<TypewriterEffect>("Mask/Board/Content/lab_content");
			EventDelegate.Add(this.twe.onFinished, new EventDelegate.Callback(this.onTweFinished));
			this.continueLab = base.GetChildComponent<UILabel>("Mask/Board/Content/lab_continue");
			this.continueTr = base.GetChildComponent<Transform>("Mask/Board/Content/lab_continue");
			// The continue prompt stays blank until the typewriter reports it has finished.
			this.continueLab.text = string.Empty;
			this.twnPos = base.GetChildComponent<TweenPosition>("Mask/Board/tex_1");
			this.twnAlp = base.GetChildComponent<TweenAlpha>("Mask/Board/tex_1");
			this.twnSca = base.GetChildComponent<TweenScale>("Mask/Board/Content/SprBg1");
			this.arrowTr = base.GetChildComponent<Transform>("Mask/Board/Arrow");
			this.arrowSpr = base.GetChildComponent<UISprite>("Mask/Board/Arrow/spr_arrow");
			this.arrow2Spr = base.GetChildComponent<UISprite>("Mask/Board/Arrow/spr_arrow2");
			this.optionContentLab = base.GetChildComponent<UILabel>("Mask/Board/Arrow/spr_arrow2/Label");
			// Both arrows start hidden; setItems shows spr_arrow only when a target object is
			// found.
			this.arrowSpr.gameObject.SetActive(false);
			this.arrow2Spr.gameObject.SetActive(false);
			base.Root.SetActive(true);
		}
	}

	private void OnShowGuide(object[] pars)
	{
		if (GuideWindow.__Hotfix0_OnShowGuide != null)
		{
			GuideWindow.__Hotfix0_OnShowGuide.Invoke(this.__Hotfix_xluaStateTable, pars);
		}
		else
		{
			this.guide = (pars[0] as BELROREN.NoviceGuide);
			// Zero or negative parma values keep the current side and portrait texture, so a step
			// can change just the text.
			if (this.guide.parma1 > 0)
			{
				this.mmPos = this.guide.parma1;
			}
			if (this.guide.parma2 > 0)
			{
				this.setTexMM(this.guide.parma2);
			}
			if (this.firstOpen)
			{
				this.firstOpen = false;
				// Staggered start: slide-in at 0.1 s, background scale at 0.4 s, text and arrow at
				// 0.6 s, so the content appears after the board has grown.
				Singleton<TimerManager>.Instance.AddTimer(0.1f, new TimerFinish(this.DelayPlayAnim), new object[0]);
				Singleton<TimerManager>.Instance.AddTimer(0.4f, new TimerFinish(this.cbTwnScale), new object[0]);
				Singleton<TimerManager>.Instance.AddTimer(0.6f, new TimerFinish(this.cbSetItems), new object[0]);
				this.bc.enabled = true;
			}
			else
			{
				// Later steps skip the intro and refresh the content immediately.
				this.setItems();
			}
		}
	}

	private void DelayPlayAnim(object[] pars)
	{
		if (GuideWindow.__Hotfix0_DelayPlayAnim != null)
		{
			GuideWindow.__Hotfix0_DelayPlayAnim.Invoke(this.__Hotfix_xluaStateTable, pars);
		}
		else
		{
			this.showAnim();
		}
	}

	private void cbTwnScale(object[] pars)
	{
		if (GuideWindow.__Hotfix0_cbTwnScale != null)
		{
			GuideWindow.__Hotfix0_cbTwnScale.Invoke(this.__Hotfix_xluaStateTable, pars);
		}
		else
		{
			if (this.twnSca != null)
			{
				this.twnSca.PlayForward();
			}
		}
	}

	private void cbSetItems(object[] pars)
	{
		if (GuideWindow.__Hotfix0_cbSetItems != null)
		{
			GuideWindow.__Hotfix0_cbSetItems.Invoke(this.__Hotfix_xluaStateTable, pars);
		}
		else
		{
			this.setItems();
		}
	}

	private void showAnim()
	{
		if (GuideWindow.__Hotfix0_showAnim != null)
		{
			GuideWindow.__Hotfix0_showAnim.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			if (this.twnPos == null || this.twnAlp == null)
			{
				return;
			}
			float fromX = 0f;
			float toX = 0f;
			// For a 1920-pixel-wide screen the right side starts at 960 + 204 = 1164 and ends at
			// 213, while the left side starts at -1164 and ends at -343. These end points match
			// the x values that setTexMMPostion sets for sides 2 and 1.
			if (this.mmPos == 2)
			{
				fromX = Screen.width / 2f + 204f;
				toX = 213f;
			}
			else
			{
				fromX = -(float)Screen.width / 2f - 204f;
				toX = -343f;
			}
			// Only x is animated; y and z are kept from the portrait's current local position.
			this.twnPos.from = new Vector3(fromX, this.twnPos.transform.localPosition.y, this.twnPos.transform.localPosition.z);
			this.twnPos.to = new Vector3(toX, this.twnPos.transform.localPosition.y, this.twnPos.transform.localPosition.z);
			this.twnPos.PlayForward();
			this.twnAlp.PlayForward();
		}
	}

	private void setItems()
	{
		if (GuideWindow.__Hotfix0_setItems != null)
		{
			GuideWindow.__Hotfix0_setItems.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			// The `as` cast in OnShowGuide leaves guide null when the argument is not a
			// NoviceGuide, and the delayed cbSetItems can still run afterwards.
			if (this.guide == null)
			{
				return;
			}
			Debugger.Log("guideWindow setItems " + this.guide.id);
			if (this.guide.parma1 > 0)
			{
				this.setTexMMPostion(this.guide.parma1);
			}
			this.setContent();
			// Every step blocks clicks for one second, counted from when its content is set.
			Singleton<TimerManager>.Instance.AddTimer(1f, new TimerFinish(this.cbCloseEnable), new object[0]);
			// This check runs after the text is set, so a missing arrow still leaves the step's
			// text and sound in place.
			if (this.arrowTr == null)
			{
				return;
			}
			if (!string.IsNullOrEmpty(this.guide.target))
			{
				// GameObject.Find resolves the name or hierarchy path and returns only active
				// objects. A miss is logged and leaves the arrow hidden.
				this.targetGO = GameObject.Find(this.guide.target);
				if (this.targetGO == null)
				{
					Debugger.LogError("can't find target : " + this.guide.target);
				}
			}
			else
			{
				this.targetGO = null;
			}
			if (this.targetGO != null)
			{
				// Camera lookup order: a camera among the target's parents, then a camera under
				// its UIRoot, then the main game camera. The target's screen position is measured
				// with that camera.
				Camera camera = this.targetGO.GetComponentInParent<Camera>();
				if (camera == null)
				{
					UIRoot uiroot = this.targetGO.GetComponentInParent<UIRoot>();
					if (uiroot != null)
					{
						camera = uiroot.GetComponentInChildren<Camera>();
					}
					if (camera == null)
					{
						camera = CameraControl.Instance.MainCamera;
					}
				}
				Vector2 screenPos = camera.WorldToScreenPoint(this.targetGO.transform.position);
				UISprite uisprite = this.targetGO.GetComponent<UISprite>();
				if (uisprite == null)
				{
					uisprite = this.targetGO.GetComponentInChildren<UISprite>();
				}
				// The arrow is raised by half the sprite height, using integer division (height 81
				// gives 40), or by 20 pixels when the target has no sprite.
				float offset = (uisprite == null) ? 20f : ((float)(uisprite.height / 2));
				// The screen point is converted back through this window's own camera, so the
				// arrow lines up with a target drawn by a different camera.
				this.arrowTr.transform.position = this.topCamera.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y + offset, 0f));
				this.arrowSpr.gameObject.SetActive(true);
				this.arrow2Spr.gameObject.SetActive(false);
			}
			else
			{
				this.arrowSpr.gameObject.SetActive(false);
				this.arrow2Spr.gameObject.SetActive(false);
			}
		}
	}

	private void setContent()
	{
		if (GuideWindow.__Hotfix0_setContent != null)
		{
			GuideWindow.__Hotfix0_setContent.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			// Rewinding the typewriter first makes the new text type out from the start, and
			// clearing the flag re-arms onTweFinished.
			this.twe.ResetToBeginning();
			this.isTweFinished = false;
			// A "{0}" placeholder in the content is filled with the local player's name.
			if (this.guide.content.Contains("{0}"))
			{
				this.contentLab.text = string.Format(this.guide.content, RoleManager.Instance.SelfData.Name);
			}
			else
			{
				this.contentLab.text = this.guide.content;
			}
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

	public void setTexMM(int idx)
	{
		if (GuideWindow.__Hotfix0_setTexMM != null)
		{
			GuideWindow.__Hotfix0_setTexMM.Invoke(this.__Hotfix_xluaStateTable, idx);
		}
		else
		{
			// The portrait colour texture and its separate alpha texture share the name npc_ plus
			// the index, loaded from the GuidePreview and GuidePreviewAlpha folders.
			string texName = "npc_" + idx;
			this.mmTex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuidePreview/" + texName) + ".png");
			// The alpha component is reused when present, so repeated calls do not stack extra
			// components.
			UITextureAlpha uitextureAlpha = this.mmTex.gameObject.GetComponent<UITextureAlpha>();
			if (uitextureAlpha == null)
			{
				uitextureAlpha = this.mmTex.gameObject.AddComponent<UITextureAlpha>();
			}
			uitextureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuidePreviewAlpha/" + texName + ".png")));
		}
	}

	public void setTexMMPostion(int positon)
	{
		if (GuideWindow.__Hotfix0_setTexMMPostion != null)
		{
			GuideWindow.__Hotfix0_setTexMMPostion.Invoke(this.__Hotfix_xluaStateTable, positon);
		}
		else
		{
			// Values other than 1 or 2 leave the portrait and text positions unchanged. Side 2
			// places the text to the left of a right-hand portrait, and side 1 does the reverse.
			if (positon == 2)
			{
				this.mmTex.transform.localPosition = new Vector3(213f, this.mmTex.transform.localPosition.y, this.mmTex.transform.localPosition.z);
				this.contentTr.localPosition = new Vector3(-280f, this.contentTr.localPosition.y, this.contentTr.localPosition.z);
				this.continueTr.localPosition = new Vector3(138f, this.continueTr.localPosition.y, this.continueTr.localPosition.z);
			}
			else if (positon == 1)
			{
				this.mmTex.transform.localPosition = new Vector3(-343f, this.mmTex.transform.localPosition.y, this.mmTex.transform.localPosition.z);
				this.contentTr.localPosition = new Vector3(-110f, this.contentTr.localPosition.y, this.contentTr.localPosition.z);
				this.continueTr.localPosition = new Vector3(314f, this.continueTr.localPosition.y, this.continueTr.localPosition.z);
			}
		}
	}

	private void onBtnCloseClicked()
	{
		if (GuideWindow.__Hotfix0_onBtnCloseClicked != null)
		{
			GuideWindow.__Hotfix0_onBtnCloseClicked.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			if (!this.canClick)
			{
				return;
			}
			this.au.Stop();
			// Two-stage tap: while text is still typing, the tap only reveals it in full, and a
			// later tap advances the guide.
			if (this.twe.isActive)
			{
				this.twe.Finish();
			}
			else
			{
				this.canClick = false;
				// Unlike the choice board, this guide-next message carries no arguments. canClick
				// stays off until the next step's setItems timer sets it again.
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guide, MsgAction.MA_GuideNext, new object[0]);
			}
		}
	}

	private void onTweFinished()
	{
		if (GuideWindow.__Hotfix0_onTweFinished != null)
		{
			GuideWindow.__Hotfix0_onTweFinished.Invoke(this.__Hotfix_xluaStateTable);
		}
		else
		{
			if (!this.isTweFinished)
			{
				// The continue prompt's text comes from language entry 3500.
				this.continueLab.text = Helper.GetLanguage(3500);
				this.isTweFinished = true;
			}
		}
	}

	private void cbCloseEnable(object[] pars)
	{
		if (GuideWindow.__Hotfix0_cbCloseEnable != null)
		{
			GuideWindow.__Hotfix0_cbCloseEnable.Invoke(this.__Hotfix_xluaStateTable, pars);
		}
		else
		{
			this.canClick = true;
		}
	}
}
