/*
 * Base for one activity panel: it binds a root UI object to an activity group, pulls that group's
 * info list and progress from ActivityMgr when constructed or on ResetCurGrpId, and shows the
 * root. Subclasses override UpdateUI and the click handlers. FillItemInfo draws one reward slot,
 * and slot clicks are resolved through rewardBtnsDict under the current group id to open an item
 * preview. Reward claims go out as CS_PacketActivityGetReq over the TCP channel, keyed either by
 * the group id plus a getid parsed from a slot's parent name, or by CurActivityInfo.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class Activity  {

    protected GameObject Root;

    //** 当前查看的活动数据
    public ActivityInfo CurActivityInfo;

    //** 当前查看的活动进度
    public Activity_Process CurActivityProcess;

    //** 当前要显示的数据列表
    public List<ActivityInfo> lst;

    //** 当前查看的活动id
    protected int CurGrpId;

    //** 当前活动下物品的UIbutton和item对应
    protected Dictionary<int, Dictionary<UIButton, Item>> rewardBtnsDict = new Dictionary<int, Dictionary<UIButton, Item>>();

    /// <summary>
    /// Button-to-Item map filled by FillItemInfo; a button keeps the first Item it was added with.
    /// </summary>
    protected Dictionary<UIButton, Item> dict = new Dictionary<UIButton, Item>();

    //** 是否是男角色
    protected bool IsBoy;


    //**================================================================================================
    public Activity(GameObject _root, int _gid) {
            this.Root = _root;
            this.CurGrpId = _gid;
            // Gender is read only here, so ResetCurGrpId keeps the value from construction.
            IsBoy = RoleManager.Instance.SelfData.Gender == Gender.Boy;
            this.lst = ActivityMgr.Ins.GetInfoLstByGrpId(_gid);
            this.CurActivityProcess = ActivityMgr.Ins.GetProcessByGrpId(this.CurGrpId);
            this.Root.SetActive(true);
        }

        /// <summary>
        /// Reuses this panel for another group with the same lookups as the constructor, which also
        /// makes a hidden panel visible again.
        /// </summary>
        public virtual void ResetCurGrpId(int _gid) {
            this.CurGrpId = _gid;
            this.lst = ActivityMgr.Ins.GetInfoLstByGrpId(_gid);
            this.CurActivityProcess = ActivityMgr.Ins.GetProcessByGrpId(this.CurGrpId);
            this.Root.SetActive(true);
        }

    public virtual void Hide() {
            this.Root.SetActive(false);
            // lst stays null until ResetCurGrpId reloads it.
            this.lst = null;
        }


    public virtual void UpdateUI(bool _repos=true) {
        }
    //**================================================================================================
    protected virtual void FillItemInfo(Item _item, GameObject _go, int _num, int _idx = 0, ActivityInfo _info=null) {
        var numLb = Helper.GetElement<UILabel>(_go, "Sprite/Label");
        var qualitySpr = Helper.GetElement<UISprite>(_go, "qualitySpr");
        UISprite fragmentSpr = Helper.GetElement<UISprite>(_go, "spr_fragment");
        _go.SetActive(true);
        var btn = Helper.GetElement<UIButton>(_go, "qualitySpr");
        // Slots may be refilled, so the check avoids a duplicate-key exception, but a refilled
        // button keeps its old Item here.
        if (!dict.ContainsKey(btn)) {
            dict.Add(btn, _item);
        }
        EventDelegate.Add(btn.onClick, onLoginRewardItemClicked);

        var texture = Helper.GetElement<UITexture>(_go, "Texture");
        // A fragment shows the preview of the item its fragment data targets (targetid), plus the
        // fragment marker; any other item shows its own Avatar preview.
        if (_item.Type == ItemType.FRAGMENT) {
            FragInfo _fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(_item.ID, true);
            Item _i = ItemDataManager.Instance.GetItem(_fragInfo.targetid);
            texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _i.Avatar + ".png"));
            UITextureAlpha _alphaTexture = texture.gameObject.GetComponent<UITextureAlpha>();
            if (_alphaTexture == null)
                _alphaTexture = texture.gameObject.AddComponent<UITextureAlpha>();
            _alphaTexture.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _i.Avatar + ".png")));
            fragmentSpr.gameObject.SetActive(true);
        } else {
            texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _item.Avatar + ".png"));
            UITextureAlpha _alphaTexture = texture.gameObject.GetComponent<UITextureAlpha>();
            if (_alphaTexture == null)
                _alphaTexture = texture.gameObject.AddComponent<UITextureAlpha>();
            _alphaTexture.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _item.Avatar + ".png")));
            fragmentSpr.gameObject.SetActive(false);
        }

        // The texture is first sized to its native pixels, then shrunk to 65 percent.
        texture.MakePixelPerfect();
        texture.transform.localScale = new Vector3(0.65f, 0.65f, 1f);
        // Bag type 1 shows the bare count; bag type 2 shows language text 123 when _num is -1,
        // otherwise the count followed by language text 4113 (for example, 7 gives "7" then that
        // text); other bag types leave the label unchanged.
        if (_item.BagType == 1u) {
            numLb.text = _num.ToString();
        } else if (_item.BagType == 2u) {
            if (_num == -1) {
                numLb.text = Helper.GetLanguage(123);
            } else {
                numLb.text = _num + Helper.GetLanguage(4113);
            }
        }
        Helper.SetCommomItemQuality(qualitySpr, _item.Quality);
    }

    //** 登陆礼物item点击事件
    private void onLoginRewardItemClicked() {
            Dictionary<UIButton, Item> _items;
            Item item;
            // Looks up the map for the current group, then the button NGUI reports as just
            // clicked; a missing group map or an unknown button ends the click silently.
            rewardBtnsDict.TryGetValue(CurGrpId, out _items);
            if (_items == null || _items.Count == 0) {
                return;
            }
            _items.TryGetValue(UIButton.current, out item);
            if (item == null) {
                return;
            }
            // The item tip window opens only through the callback passed to the dressing preview.
            Helper.OpenRoleDressing(item, delegate() {
                UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
            });
        }
    //**================================================================================================
    protected virtual void OnClickGoto(GameObject go) {
            // The slot's parent object must be named with its integer getid; int.Parse throws
            // otherwise.
            var getid = int.Parse(go.transform.parent.name);
            var _info = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, getid);
            TraceWindowType _tp = (TraceWindowType)_info.descriptionid;
            // The trace window is chosen by the info's descriptionid; the callback does nothing.
            Helper.OpenTraceWindowById(_info.descriptionid, delegate() {
            });
        }

    protected virtual void OnClickGot(GameObject go) {
            var getid = int.Parse(go.transform.parent.name);
            RequestGotRewardByGetid(getid);
        }

    //** 根据getid申请活动领奖
    protected void RequestGotRewardByGetid(int _getid) {
            CS_PacketActivityGetReq _p = new CS_PacketActivityGetReq();
            _p.id1 = PacketID.GAME_PROTOCOL;
            _p.id2 = PacketID2.GAME_ACTIVITY_GET;
            // The group id goes in as the activity id, paired with the slot's getid.
            _p.id = CurGrpId;
            _p.getid = _getid;
            Singleton<Client>.Instance._tcpClient.Channel.Send(_p);
        }

    //** 领取奖励
    protected void RequestGotReward() {
            CS_PacketActivityGetReq _p = new CS_PacketActivityGetReq();
            _p.id1 = PacketID.GAME_PROTOCOL;
            _p.id2 = PacketID2.GAME_ACTIVITY_GET;
            // CurActivityInfo must be set before this is called, since its id and getid are read
            // directly.
            _p.id = CurActivityInfo.id;
            _p.getid = CurActivityInfo.getid;
            Singleton<Client>.Instance._tcpClient.Channel.Send(_p);
        }

    //** 验证交易message
    protected void Check(string tips) {
            UIManager.OpenWindow("MessageBoxWindow", tips, (OnBoolChange)delegate(bool isConfirm2)//** messagebox
            {
                // On confirm, an already open RechargeWindow is switched to panel 1; otherwise a
                // new one is opened with panel 1.
                if (isConfirm2) {
                    RechargeWindow win = UIManager.GetWindow("RechargeWindow") as RechargeWindow;//** 打开充值界面
                    if (win == null) {
                        UIManager.OpenWindow("RechargeWindow", 1);
                    } else {
                        win.setPanel(1);
                    }
                }
            });
        }
    //**================================================================================================
    public virtual void Dispose() {
        }
    //**================================================================================================
}
