/*
 * Daily sign-in window. On open it builds the reward list for the current month and asks the
 * server for the sign state. The info reply sets how many days are signed and whether today is
 * done, then redraws the grid of day cells. A successful claim reply advances that state locally
 * and redraws without moving the scroll view. Handlers are registered in OnInit and removed in
 * OnDestroy. Each update keeps the claim effect visible only while its cell lies inside the mask.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
using BELROREN;
using ProtoBuf;
using System.IO;

public class DailySign : UIWindow
{
	private UILabel _title;
	
	/// <summary>
	/// Count of days already signed. It is also the slot index of the next claimable cell, and
	/// slots below it are drawn as claimed.
	/// </summary>
	private int _signday;
	private bool _signed_today;

    private UIScrollView _scview;
    private UIProgressBar _bar;
    private TableUISet _reward;
    private TableUISet _line;

    private List<SignInfo> _cfg;

    /// <summary>
    /// Effect on the claimable cell, or null when there is none. setUI clears it, and setDayCell
    /// sets it again.
    /// </summary>
    private EffectTarget _ef;
    private UIWidget _mask;

    /// <summary>
    /// Starts true and is cleared by the first setUI, so the scroll bar is positioned automatically
    /// only once per window instance.
    /// </summary>
    private bool _autoattach = true;

	protected override void OnInit()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register (PacketID.GAME_PROTOCOL, PacketID2.GAME_SIGN_INFO, OnDailySignRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_SIGN_GET, OnGotDailySignRewardRes);
		
		base.OnInit();
    }

	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister (PacketID.GAME_PROTOCOL, PacketID2.GAME_SIGN_INFO, OnDailySignRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_SIGN_GET, OnGotDailySignRewardRes);
		base.OnDestroy();
	}

	protected override void OnOpen (params object[] pars)
	{
		base.OnOpen ();
		UIEventListener.Get (GetChild ("mask/ButtonClose")).onClick = onCloseClick;

		_title				= GetChildComponent<UILabel> ("mask/Title");
        _scview = GetChildComponent<UIScrollView>("mask/Board/Scroll View");
        _bar = GetChildComponent<UIProgressBar>("mask/Board/Scroll Bar");

        _reward = new TableUISet(GetChild("mask/Board/Scroll View/Container"), setDayCell);
        _line = new TableUISet(GetChild("mask/Board/Scroll View/Line"), null);

        _mask = GetChildComponent<UIWidget>("mask/mask");

        // _cfg must exist before the info reply arrives, because that reply calls setUI, which
        // indexes it.
        InitData();
		RequestDailySignInfo ();
		StartUpdate ();
	}

	protected override void OnClose()
	{
		base.OnClose();
	}

	protected override bool OnUpdate (float time)
	{
        checkEffectPos();
		return false;
	}
	
	#region private method

    private void InitData()
    {
        _cfg = new List<SignInfo>();
        _cfg.AddRange(Singleton<DataManager>.Instance._signInfoDatas.GetUnits().Values);

        // Sorts by ascending id so that list position matches the day slot used by setDayCell and
        // _signday.
        _cfg.Sort(delegate(SignInfo a, SignInfo b)
        {
            if (a.id < b.id)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        });
        // Drops rows past the month's length; for example, 31 rows in a 30-day month leaves 30.
        int maxday = System.DateTime.DaysInMonth(System.DateTime.Now.Year, System.DateTime.Now.Month);
        while (_cfg.Count > maxday)
        {
            _cfg.RemoveAt(_cfg.Count - 1);
        }
    }

	private void onCloseClick(GameObject o)
	{
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowCommunityEffect, MsgAction.MA_ShowCommunityEffect);
        TopUI.Instance.Show(TopName.HeadPortrait, TopName.HorseLamp, TopName.Riches, TopName.MusicBox, TopName.HorseLamp);
		BELROREN.UIManager.OpenWindow("SmallChatBoard");
		BELROREN.UIManager.ReturnOpenWindow();
	}

	private void setUI(bool save=false)
	{
        // Month number and signed-day count are formatted into language string 9053.
        _title.text = string.Format(Helper.GetLanguage(9053), System.DateTime.Now.Month, _signday);

        _ef = null;
        // Each slot is drawn by setDayCell, the callback given to this set in OnOpen.
        _reward.setData(_cfg.Count);
        // The grid uses five cells per row. For example, 30 rows gives (30-1)/5 = 5 separator
        // lines.
        _line.setData((_cfg.Count-1) / 5);

        // The claim reply passes save=true so the scroll view keeps its position after the redraw.
        if (!save)
            _scview.ResetPosition();

        if (_autoattach)
        {
            // Scrolls toward the cell to claim next. For example, with 12 days signed and today
            // not signed, day is 13.
            int day = _signday;
            if (!_signed_today)
                day = day + 1;
            _autoattach = false;
            if (day == 0)
                _bar.value = 0;
            else
            {
                Bounds bds = _scview.bounds;
                float height = _scview.panel.clipRange.w;
                int line = (day - 1) / 5 + 1;
                int maxline = (_cfg.Count-1) / 5 + 1;
                int leftline = 2;
                int rightline = maxline - 1;
                if (line <= leftline)
                    _bar.value = 0;
                else if (line >= rightline)
                    _bar.value = 1;
                else
                {
                    float hei = bds.size.y;
                    float lineheight = hei / maxline;
                    float target = (line - leftline) * lineheight / (hei - height);
                    _bar.value = target;
                }
            }
        }
    }

    /// <summary>
    /// Draws one day cell. Claimed slots use the gray child, and the rest use bg. The chosen child
    /// holds the button, effect, sound, VIP badge, fragment badge and count label.
    /// </summary>
    private void setDayCell(int slot, GameObject root)
    {
        SignInfo info = _cfg[slot];
        GameObject bg = Helper.GetGo(root, "bg");
        GameObject gray = Helper.GetGo(root, "gray");

        GameObject sel = null;
        if (slot < _signday)
        {
            bg.SetActive(false);
            gray.SetActive(true);
            sel = gray;
        }
        else
        {
            bg.SetActive(true);
            gray.SetActive(false);
            sel = bg;
        }

        UIButton but = sel.GetComponent<UIButton>();
        EffectTarget eft = sel.GetComponent<EffectTarget>();
        SoundEffect seft = sel.GetComponent<SoundEffect>();

        GameObject get = Helper.GetGo(root, "get");
        UITexture tex = Helper.GetElement<UITexture>(root, "icon");

        UISprite vipbg = Helper.GetGo(sel, "vipbg").GetComponent<UISprite>();

        UILabel vipLab = Helper.GetElement<UILabel>(sel, "vipbg/vip");
        GameObject frag = Helper.GetGo(sel, "spr_fragment");

        UILabel numLab = Helper.GetElement<UILabel>(sel, "numLab");
        // Claimed slots show the "get" mark and darken the icon to black.
        if (slot < _signday)
        {
            get.SetActive(true);
            tex.color = Color.black;
        }
        else
        {
            get.SetActive(false);
            tex.color = Color.white;
        }

        if (info.viplevel > 0)
        {
            vipbg.gameObject.SetActive(true);
            vipLab.text = string.Format("V{0}", info.viplevel);
        }
        else
        {
            vipbg.gameObject.SetActive(false);
        }

        int itemid;
        // The reward row holds separate rewards for male and female players.
        if (RoleManager.Instance.SelfData.Gender == Gender.Boy)
        {
            itemid = info.male_rewardid;
        }
        else
        {
            itemid = info.female_rewardid;
        }

        Item item = ItemDataManager.Instance.GetItem(itemid);
        // For fragments, the picture comes from the item the fragment targets.
        if (item.Type == ItemType.FRAGMENT)
        {
            //Fragment
            FragInfo finfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(itemid);
            Item fritem = ItemDataManager.Instance.GetItem(finfo.targetid);
            tex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + fritem.Avatar + ".png"));
            UITextureAlpha alpha = tex.gameObject.GetComponent<UITextureAlpha>();

            if (alpha == null)
            {
                alpha = tex.gameObject.AddComponent<UITextureAlpha>();
            }

            alpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + fritem.Avatar + ".png")));
            frag.gameObject.SetActive(true);
        }
        else
        {
            tex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));
            UITextureAlpha alpha = tex.gameObject.GetComponent<UITextureAlpha>();

            if (alpha == null)
            {
                alpha = tex.gameObject.AddComponent<UITextureAlpha>();
            }

            alpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
            frag.gameObject.SetActive(false);
        }
        tex.MakePixelPerfect();
        tex.transform.localScale = new Vector3(0.8f, 0.8f, 1);

        // Count text is set only when a texture was loaded. BagType 2 shows language string 123
        // for -1, or the count followed by suffix 4113.
        if (tex.mainTexture != null)
        {
            if (item.BagType == 1)
            {
                numLab.text = info.cnt.ToString();
            }
            else if (item.BagType == 2)
            {
                if (info.cnt == -1)
                {
                    numLab.text = Helper.GetLanguage(123);
                }
                else
                {
                    numLab.text = info.cnt + Helper.GetLanguage(4113);
                }
            }
        }

        // Only the first unsigned slot, and only while today is unsigned, becomes the claim cell.
        // It shows the effect, becomes _ef for checkEffectPos, and sends the claim request when
        // clicked. It also pushes a "dailysign" entry that the successful claim reply pops.
        // BagType 1 reports info.cnt; other types report 1.
        if (!_signed_today && slot == _signday)
        {
            eft.ShowEffect(0);
            seft.soundID = 2023;
            _ef = eft;

            UIEventListener.Get(sel).onClick = (GameObject a) =>
            {
                RequestDailySign();
            };
            if (item.BagType == 1)
            {
                Singleton<AliCollection>.Instance.Push("dailysign", () => {AliCollection.gainItems(Helper.GetLanguage(2009), itemid, info.cnt);});
            }
            else
            {
                Singleton<AliCollection>.Instance.Push("dailysign", () => { AliCollection.gainItems(Helper.GetLanguage(2009), itemid, 1); });
            }
        }
        else
        {
            // Every other cell hides the effect. Clicking it passes the item to
            // Helper.OpenRoleDressing with a callback that opens the item tip window.
            eft.HideEffect();
            seft.soundID = 2007;
            UIEventListener.Get(sel).onClick = (GameObject a) =>
            {
                Helper.OpenRoleDressing(item, delegate()
                {
                    BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
                });
            };
        }
    }
	
	#endregion

	#region network 

	/// <summary>
	/// Server state replaces local state, and the redraw also resets the scroll view.
	/// </summary>
	private void OnDailySignRes(MemoryStream ms)
	{
		CS_PacketSignInfoRes ret=Serializer.Deserialize<CS_PacketSignInfoRes>(ms);

		_signday				= ret.signday;
		_signed_today			= ret.signed_today;

		setUI();
	}
	
	private void OnGotDailySignRewardRes(MemoryStream ms)
	{
        CS_PacketSignGetRes ret = Serializer.Deserialize<CS_PacketSignGetRes>(ms);
        // On an error code nothing changes, and the pushed "dailysign" entry stays in place.
        if (Helper.CheckServerErrorCode(ret.res))
        {
            Singleton<RedDotManager>.Instance.HideRedDot(REDPOINT.REDPOINT_SIGN);

            // Advances locally instead of requesting the info again. The redraw greys the claimed
            // slot and clears _ef, because today is now signed.
            _signday++;
            _signed_today = true;
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210));
            setUI(true);

            Singleton<AliCollection>.Instance.Pop("dailysign");
        }
	}
	
	#endregion

    #region
    /// <summary>
    /// Both request packets carry the same protocol ids that the reply handlers are registered
    /// under.
    /// </summary>
    private void RequestDailySign()
    {
        CS_PacketSignGetReq msg = new CS_PacketSignGetReq();
        msg.id1 = PacketID.GAME_PROTOCOL;
        msg.id2 = PacketID2.GAME_SIGN_GET;
        Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
    }
	
	private void RequestDailySignInfo()
	{
		CS_PacketSignInfoReq msg = new CS_PacketSignInfoReq();
		msg.id1 = PacketID.GAME_PROTOCOL;
        msg.id2 = PacketID2.GAME_SIGN_INFO;
		Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
	}
    #endregion

    #region Scroll View

    private void scViewBeginMove()
    {

    }

    private void scViewEndMove()
    {

    }

    /// <summary>
    /// Converts the effect position into the mask's local space and tests points 50 units above and
    /// below it. The effect is shown only when both points fall inside the mask bounds, so it hides
    /// once its cell scrolls partly out of view.
    /// </summary>
    private void checkEffectPos()
    {
        // Nothing to do once today is signed, because _ef is then null.
        if (_ef)
        {
            Vector3 localpos = _mask.transform.InverseTransformPoint(_ef.transform.position);
            Vector3 dnpos = localpos + Vector3.down * 50f;
            Vector3 uppos = localpos + Vector3.up * 50f;
            Bounds maskbd = _mask.CalculateBounds();
            if (maskbd.Contains(dnpos) && maskbd.Contains(uppos))
            {
                // Checks activeSelf first so that Show and Hide are called only when the state
                // actually changes.
                if (!_ef.effect.activeSelf)
                {
                    _ef.ShowEffect();
                }
            }
            else
            {
                if (_ef.effect.activeSelf)
                {
                    _ef.HideEffect();
                }
            }
        }
    }

    #endregion
}
