/*
 * Shows a list of exchange rewards and lets the player claim them. On open it finds its widgets,
 * then asks the server for progress. Rows are built only when the info reply arrives, since each
 * row's button depends on the consumed total and the list of claimed ids that the reply sets. Each
 * row is named after its wcash value, which is also the id sent when its claim button is pressed.
 * A successful claim reply adds that id to the claimed list and rebuilds the rows so the button is
 * disabled.
 */
using System;
using System.IO;
using UnityEngine;
using XLua;
using Common;
using BELROREN;
using System.Collections.Generic;

public class WaWaExchangeWindow : UIWindow {
    // 当前兑换的进度
	private int Process;
    // 当前兑换到的索引
    private int curGotId;
	/// <summary>
	/// Claimed ids from the server, extended locally after each successful claim; null until the
	/// first info reply assigns it.
	/// </summary>
	private List<int> GotLst;

    // 返回按钮
    private UIButton btnClose;
    // 网格
    private UIGrid grid;
    // 兑换列表项
    private GameObject itemPfb;
    // 列表项
    private List<GameObject> itemGos;

    /// <summary>
    /// 执行刷新时记录当前兑换物品
    /// </summary>
    private Dictionary<UIButton, Item> dict;


    public WaWaExchangeWindow() {
		itemGos = new List<GameObject> ();
        dict = new Dictionary<UIButton, Item>();
        
	}


	#region Event

	protected override void OnInit () {        
        // These two registrations are paired with the removals in OnDestroy, so replies stop
        // reaching the window once it is destroyed.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_DCASH_REWARD_INFO, OnGotExchangeInfo);
		Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_DCASH_REWARD_GET, OnGotRewardRes);
		base.OnInit ();     
	}

    protected override void OnDestroy()
    {
       Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_DCASH_REWARD_INFO, OnGotExchangeInfo);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_DCASH_REWARD_GET, OnGotRewardRes);
        base.OnDestroy();
    }

    protected override void OnOpen (params object[] pars) {
		base.OnOpen (pars);
		InitElement ();
        // Rows are not built here; FillContent waits for the info reply so that Process and GotLst
        // are set first.
        RequestInfo();

    }

	/// <summary>
	/// 获取对象
	/// </summary>
	void InitElement () {
		btnClose = Helper.GetElement<UIButton> (Root, "mask/ButtonClose");
		grid = Helper.GetElement<UIGrid> (Root, "mask/Boards/Panel/Grid");
		itemPfb = Helper.GetGo (Root, "mask/Boards/Panel/Grid/Item");
        // The template row stays hidden; only its clones are shown.
        itemPfb.SetActive(false);
		EventDelegate.Add (btnClose.onClick, OnClickClose);
	}

    /// <summary>
    /// 填充
    /// </summary>
	void FillContent () {
		int index = 0;
		// Rows follow the table's enumeration order, and row i reuses itemGos[i] if it exists:
		// with 5 entries and 3 pooled rows, rows 0-2 are reused and two clones are added.
		foreach (WawaRewardInfo info in DataManager.Instance._wawaExchange.GetUnits().Values) {
			GameObject go;
			if (index >= itemGos.Count) {
				go = PrefabManager.Instantiate (itemPfb, grid.transform);
				itemGos.Add (go);
			} else {
				go = itemGos [index];
			}
			go.SetActive (true);
			// The name carries the wcash value that OnGetRewardExchange parses back into the claim
			// id.
			go.name = info.wcash.ToString ();
			FillItemInfo (go, info);
			index++;
		}
		grid.Reposition ();
	}

	void FillItemInfo (GameObject _go, WawaRewardInfo _info) {
        Helper.GetElement<UILabel>(_go, "labJiFen").text = _info.wcash.ToString();

        // The reward for the player's gender; its icon opens the item's tip.
        int rewardId = RoleManager.Instance.SelfData.Gender == Gender.Boy ? _info.malerewardid : _info.femalerewardid;
        GameObject rewardGo = Helper.GetGo(_go, "reward");
        FillRewardItemInfo(new BagData(rewardId, 1), rewardGo);
        UIButton btnTip = Helper.GetElement<UIButton>(rewardGo, "qualitySpr");
        // Keyed by the button so OnClickShowTips can find the item through UIButton.current;
        // refilling a reused row overwrites its earlier entry.
        dict[btnTip] = ItemDataManager.Instance.GetItem(rewardId);
        EventDelegate.Add(btnTip.onClick, OnClickShowTips);

        // Live once the points spent reach the row and its reward (got id = wcash) is not yet taken.
        UIButton btnGet = Helper.GetElement<UIButton>(_go, "btnGet");
        // With Process at 120, a row of wcash 100 that is not in GotLst is enabled, while a row of
        // wcash 150 is not.
        btnGet.isEnabled = Process >= _info.wcash && !GotLst.Contains(_info.wcash);
        // Assigning rather than adding leaves one handler on the button however many times the row
        // is refilled.
        UIEventListener.Get(btnGet.gameObject).onClick = OnGetRewardExchange;
    }

    void FillRewardItemInfo(BagData bagData, GameObject rewardGo)
    {
        UILabel ctLabel = Helper.GetElement<UILabel>(rewardGo, "lab_count"); //数量
        UILabel ctTime = Helper.GetElement<UILabel>(rewardGo, "lab_time"); //时间
        UILabel ctLab = Helper.GetElement<UILabel>(rewardGo, "meiliSpr/Label"); //魅力值
        UITexture ctTexture = Helper.GetElement<UITexture>(rewardGo, "Texture"); //图标
        UISprite ctQualitySpr = Helper.GetElement<UISprite>(rewardGo, "qualitySpr"); //品质

        Item item = ItemDataManager.Instance.GetItem(bagData.ID);

        //魅力值
        ctLab.transform.parent.gameObject.SetActive(item.Charm != 0);
        ctLab.text = item.Charm.ToString();

        // Normal and value items show a duration in the time label and no count; other types show
        // the count instead. Number -1 selects text 123, and any other number is formatted into
        // text 171, so the 1 passed from FillItemInfo puts 1 into that text.
        if (item.Type == ItemType.ITEM_TYPE_NORMAL || item.Type == ItemType.ITEM_TYPE_VALUE)
        {
            if (bagData.Number == -1)
            {
                ctTime.text = Helper.GetLanguage(123);
            }
            else
            {
                ctTime.text = String.Format(Helper.GetLanguage(171), bagData.Number);
            }

            ctLabel.text = string.Empty;
        }
        else
        {
            ctTime.text = string.Empty;
            ctLabel.text = bagData.Number.ToString();
        }
        string avatar = item.Avatar;

        ctTexture.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + avatar) + ".png");
        ctTexture.MakePixelPerfect();
        // Scale is set after MakePixelPerfect, so the icon ends at 0.6 of its texture's pixel
        // size.
        ctTexture.transform.localScale = Vector3.one * 0.6f;
        UITextureAlpha ua = ctTexture.gameObject.GetComponent<UITextureAlpha>();
        // The alpha component is added only when missing, so a reused row keeps a single one.
        if (ua == null)
        {
            ua = ctTexture.gameObject.AddComponent<UITextureAlpha>();
        }
        ua.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + avatar + ".png")));
        Helper.SetCommomItemQuality(ctQualitySpr, item.Quality);


    }

    /// <summary>
    /// 获取挖币兑换信息
    /// </summary>
    void RequestInfo () {
		CS_PacketWawaRewardInfoReq packet = new CS_PacketWawaRewardInfoReq ();
		packet.id1 = PacketID.ITEM_PROTOCOL;
		packet.id2 = PacketID2.ITEM_DCASH_REWARD_INFO;
		Client.Instance._tcpClient.Channel.Send (packet);
	}

    /// <summary>
    /// 点击领取礼物时触发
    /// </summary>
    /// <param name="go"></param>
	void OnGetRewardExchange (GameObject go) {
		// The button's parent is the row GameObject, whose name FillContent set to its wcash.
		curGotId = int.Parse (go.transform.parent.name);
        Debugger.LogError("[curGotId]==" + curGotId);
        CS_PacketWawaRewardGetReq packet = new CS_PacketWawaRewardGetReq ();
		packet.id1 = PacketID.ITEM_PROTOCOL;
		packet.id2 = PacketID2.ITEM_DCASH_REWARD_GET;
		packet.getid = curGotId;
		Client.Instance._tcpClient.Channel.Send (packet);
	}

    /// <summary>
    /// 关闭界面
    /// </summary>
	void OnClickClose () {
        UIManager.ReturnOpenWindow();
	}

    /// <summary>
    /// 点击头像显示物品详情列表
    /// </summary>
    void OnClickShowTips() {
        // Returns when no rows have been built yet.
        if (dict == null || dict.Count == 0)
        {
            return;
        }
        Item item = null;
        dict.TryGetValue(UIButton.current, out item);

        if (item == null)
            return;

        // OpenRoleDressing is given a callback that opens the tip window with the item's name and
        // tip text.
        Helper.OpenRoleDressing(item, () => {
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
        }
        );
    }

	/// <summary>
	/// 收到挖币兑换信息
	/// </summary>
	void OnGotExchangeInfo (MemoryStream ms) {
        CS_PacketWawaRewardInfoRes info = ProtoBuf.Serializer.Deserialize<CS_PacketWawaRewardInfoRes> (ms);
		Process = info.dcashconsumed;
		GotLst = info.getid;
		FillContent ();
	}

    /// <summary>
    /// 领取回来
    /// </summary>
    /// <param name="ms"></param>
	void OnGotRewardRes (MemoryStream ms) {
        CS_PacketWawaRewardGetRes packet = 
            ProtoBuf.Serializer.Deserialize<CS_PacketWawaRewardGetRes>(ms);
		// Only a success code records the claim; on failure the rows stay as they were.
		if (Helper.CheckServerErrorCode (packet.res)) {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f);
            GotLst.Add (packet.getid);
			FillContent ();
		}
	}
	#endregion
}
