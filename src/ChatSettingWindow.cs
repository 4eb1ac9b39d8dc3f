/*
 * Lists the chat bubble skins (chat setting entries of type 3) in a scroll view, lets the player
 * select an owned skin or buy one, and sends the choice to the server. OnOpen clones a hidden
 * template into one SkinElementInfo per entry, sorted default first, then owned, then by id. Each
 * element works out its own owned, price or VIP label. Clicking an owned element calls SelectSkin;
 * clicking an unowned one opens a confirmation whose buy reply adds a PenInfo locally, then
 * refreshes and selects that element. The back button sends the selected id, and the window closes
 * only when the server reply passes the error check.
 */
using BELROREN;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using XLua;
using XLua.LuaDLL;

public class ChatSettingWindow : UIWindow
{
    /// <summary>
    /// Both start as ChatManager's current ids. skinID then tracks the selected skin and is the
    /// value SendSetPenReq sends.
    /// </summary>
    public int pencilsID;
    public int skinID;
    private UILabel tipLabel;
    private UIScrollView skinScrollView;
    private UIGrid skinGrid;
    private GameObject skinElementGameObject;
    /// <summary>
    /// One entry per listed skin. The list is recreated on every open.
    /// </summary>
    private List<SkinElementInfo> skinList;
    private LuaTable __Hotfix_xluaStateTable;

    public ChatSettingWindow()
    {
        this.pencilsID = ChatManager.Instance.PencilID;
        this.skinID = ChatManager.Instance.SkinID;
        if (_c__Hotfix0_ctor != null)
        {
            this.__Hotfix_xluaStateTable = _c__Hotfix0_ctor(this);
        }
    }

    /// <summary>
    /// Comparison for List.Sort. An entry with def set goes first, then held before unheld. Ties in
    /// hold state sort by ascending id. Example: a=5 held and b=3 not held returns -1, so a comes
    /// first. If both are unheld, 3 against 5 returns -1, so 3 comes first.
    /// </summary>
    private int chatSettingSort(ChatSettingInfo a, ChatSettingInfo b)
    {
        if (__Hotfix0_chatSettingSort != null)
        {
            return __Hotfix0_chatSettingSort(this.__Hotfix_xluaStateTable, a, b);
        }
        if (a.def)
        {
            return -1;
        }
        if (b.def)
        {
            return 1;
        }
        bool aHeld = ChatManager.Instance.checkChatItemHold(a.id);
        bool bHeld = ChatManager.Instance.checkChatItemHold(b.id);
        if (aHeld == bHeld)
        {
            return ((a.id >= b.id) ? 1 : -1);
        }
        if (aHeld)
        {
            return -1;
        }
        if (bHeld)
        {
            return 1;
        }
        return 0;
    }

    private void OnCharge(bool _b)
    {
        if (__Hotfix0_OnCharge != null)
        {
            __Hotfix0_OnCharge(this.__Hotfix_xluaStateTable, _b);
        }
        else
        {
            // Only logs the charge result.
            Debugger.Log("recharge:" + _b);
        }
    }

    private void OnCloseClick()
    {
        if (__Hotfix0_OnCloseClick != null)
        {
            __Hotfix0_OnCloseClick(this.__Hotfix_xluaStateTable);
        }
        else
        {
            UIManager.CloseWindow(_configData.winName, true);
        }
    }

    private void OnBackClick()
    {
        if (__Hotfix0_OnBackClick != null)
        {
            __Hotfix0_OnBackClick(this.__Hotfix_xluaStateTable);
        }
        else
        {
            // Back does not close the window itself. It sends the selected skin, and
            // onSetPaoPaoRes closes the window on success.
            this.SendSetPenReq();
        }
    }

    protected override void OnClose()
    {
        if (__Hotfix0_OnClose != null)
        {
            __Hotfix0_OnClose(this.__Hotfix_xluaStateTable);
        }
        else
        {
            base.OnClose();
        }
    }

    protected override void OnDestroy()
    {
        if (__Hotfix0_OnDestroy != null)
        {
            __Hotfix0_OnDestroy(this.__Hotfix_xluaStateTable);
        }
        else
        {
            base.OnDestroy();
            // Removes the handlers added in OnInit, using new delegates that compare equal to the
            // registered ones.
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_SETPAOPAO, new HandleMsgCallback(this.onSetPaoPaoRes));
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_BUYPEN, new HandleMsgCallback(this.onBuyPenRes));
        }
    }

    protected override void OnInit()
    {
        if (__Hotfix0_OnInit != null)
        {
            __Hotfix0_OnInit(this.__Hotfix_xluaStateTable);
        }
        else
        {
            base.OnInit();
            // Registered for the window's whole lifetime, paired with the removals in OnDestroy.
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_SETPAOPAO, new HandleMsgCallback(this.onSetPaoPaoRes));
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_BUYPEN, new HandleMsgCallback(this.onBuyPenRes));
        }
    }

    protected override void OnOpen(params object[] pars)
    {
        if (__Hotfix0_OnOpen != null)
        {
            __Hotfix0_OnOpen(this.__Hotfix_xluaStateTable, pars);
        }
        else
        {
            this.skinList = new List<SkinElementInfo>();
            base.OnOpen(pars);
            this.tipLabel = base.GetChildComponent<UILabel>("Mask/Background/LabelTip");
            this.skinScrollView = base.GetChildComponent<UIScrollView>("Mask/Background/Container/Scroll View");
            this.skinGrid = base.GetChildComponent<UIGrid>("Mask/Background/Container/Scroll View/Grid");
            this.skinElementGameObject = base.GetChild("Mask/Background/Container/Scroll View/Grid/Element");
            // The template stays hidden. Each SkinElementInfo activates its own clone.
            this.skinElementGameObject.SetActive(false);
            base.GetChildComponent<UIButton>("Mask/Background/Set_Chat_Setting").onClick.Add(new EventDelegate(new EventDelegate.Callback(this.OnBackClick)));
            base.GetChildComponent<UIButton>("Mask/Background/ButtonClose").onClick.Add(new EventDelegate(new EventDelegate.Callback(this.OnCloseClick)));
            List<ChatSettingInfo> list = new List<ChatSettingInfo>();
            foreach (ChatSettingInfo info in Singleton<DataManager>.Instance._chatSettingDatas.GetUnits().Values)
            {
                // Only entries of type 3 are listed. The same type check gates onBuyPenRes.
                if (info.type == 3)
                {
                    list.Add(info);
                }
            }
            list.Sort(new Comparison<ChatSettingInfo>(this.chatSettingSort));
            foreach (ChatSettingInfo info2 in list)
            {
                GameObject obButton = PrefabManager.Instantiate(this.skinElementGameObject, this.skinGrid.transform);
                SkinElementInfo item = new SkinElementInfo(this, info2, obButton);
                this.skinList.Add(item);
            }
            this.skinGrid.Reposition();
            this.skinScrollView.ResetPosition();
            // Highlights the current skin. Nothing is highlighted if that skin is not held,
            // because SelectSkin ignores unheld ids.
            this.SelectSkin(this.skinID);
        }
    }

    private void onBuyPenRes(MemoryStream _ms)
    {
        if (__Hotfix0_onBuyPenRes != null)
        {
            __Hotfix0_onBuyPenRes(this.__Hotfix_xluaStateTable, _ms);
        }
        else
        {
            // Deserialization reads from the current position, so the stream is rewound to read
            // the whole packet.
            _ms.Position = 0L;
            CS_PacketBuyPenRes res = Serializer.Deserialize<CS_PacketBuyPenRes>(_ms);
            if (res.res == ret_error_code.ERROR_NONE)
            {
                int itemcode = res.itemcode;
                ChatSettingInfo unit = Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(itemcode, true);
                PenInfo item = new PenInfo();
                item.inuse = false;
                item.itemcode = itemcode;
                if (unit.type == 3)
                {
                    item.type = PENBG_TYPE.TYPE_QIPAO;
                }
                else
                {
                    // Items of other types are not recorded locally and leave the UI unchanged.
                    return;
                }
                // Converts days to seconds: 0xe10 is 3600 and 0x18 is 24, so day 7 gives 604800. A
                // day of 0 is stored as twice maxLimitTimeItem. SetUI's remainsec >
                // maxLimitTimeItem test then shows it with the same text as a free entry.
                item.remainsec = unit.day * 0xe10 * 0x18;
                if (item.remainsec == 0)
                {
                    item.remainsec = ChatManager.maxLimitTimeItem * 2;
                }
                // Added before SetSkinUI so that the element's GetSelfPenInfo lookup finds it and
                // marks the element owned.
                RoleManager.Instance.SelfData.GetPenInfo().Add(item);
                this.SetSkinUI(itemcode);
                this.SelectSkin(itemcode);
                // Pops the entry that SkinElementInfo.Click pushed under the same key, once the
                // purchase succeeds.
                Singleton<AliCollection>.Instance.Pop("shopchatskin");
            }
            else
            {
                Helper.CheckServerErrorCode(res.res);
            }
        }
    }

    private void onSetPaoPaoRes(MemoryStream _ms)
    {
        if (__Hotfix0_onSetPaoPaoRes != null)
        {
            __Hotfix0_onSetPaoPaoRes(this.__Hotfix_xluaStateTable, _ms);
        }
        else
        {
            _ms.Position = 0L;
            CS_PacketSetPaoPaoRes res = Serializer.Deserialize<CS_PacketSetPaoPaoRes>(_ms);
            // Closes only when the error-code check returns true. Otherwise the window stays open.
            if (Helper.CheckServerErrorCode(res.res))
            {
                UIManager.CloseWindow(_configData.winName, true);
            }
        }
    }

    /// <summary>
    /// Ignores ids the player does not hold. For a held id it stores the id, lights only the
    /// matching element, and writes that entry's name into the tip label.
    /// </summary>
    private void SelectSkin(int _id)
    {
        if (__Hotfix0_SelectSkin != null)
        {
            __Hotfix0_SelectSkin(this.__Hotfix_xluaStateTable, _id);
        }
        else
        {
            if (!ChatManager.Instance.checkChatItemHold(_id))
            {
                return;
            }
            this.skinID = _id;
            foreach (SkinElementInfo info in this.skinList)
            {
                info.SetState(info.id == _id);
                if (info.id == _id)
                {
                    this.tipLabel.text = string.Format(Helper.GetLanguage(0x8f7), Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(info.id, true).name);
                }
            }
        }
    }

    /// <summary>
    /// Sends a buy request for the item code. The result arrives in onBuyPenRes.
    /// </summary>
    private void SendBuyPenReq(int _id)
    {
        if (__Hotfix0_SendBuyPenReq != null)
        {
            __Hotfix0_SendBuyPenReq(this.__Hotfix_xluaStateTable, _id);
        }
        else
        {
            CS_PacketBuyPenReq req = new CS_PacketBuyPenReq();
            req.id1 = PacketID.CHAT_PROTOCOL;
            req.id2 = PacketID2.CHAT_BUYPEN;
            req.itemcode = _id;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketBuyPenReq>(req);
        }
    }

    /// <summary>
    /// Sends the current skinID as the bubble code. The reply is handled by onSetPaoPaoRes.
    /// </summary>
    private void SendSetPenReq()
    {
        if (__Hotfix0_SendSetPenReq != null)
        {
            __Hotfix0_SendSetPenReq(this.__Hotfix_xluaStateTable);
        }
        else
        {
            int skinID = this.skinID;
            CS_PacketSetPaoPaoReq req = new CS_PacketSetPaoPaoReq();
            req.id1 = PacketID.CHAT_PROTOCOL;
            req.id2 = PacketID2.CHAT_SETPAOPAO;
            req.paopaocode = skinID;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketSetPaoPaoReq>(req);
        }
    }

    /// <summary>
    /// Refreshes only the first element with the given id.
    /// </summary>
    private void SetSkinUI(int _id)
    {
        if (__Hotfix0_SetSkinUI != null)
        {
            __Hotfix0_SetSkinUI(this.__Hotfix_xluaStateTable, _id);
        }
        else
        {
            foreach (SkinElementInfo current in this.skinList)
            {
                if (current.id == _id)
                {
                    current.SetUI();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Logs the name of each chat setting entry.
    /// </summary>
    private void test()
    {
        if (__Hotfix0_test != null)
        {
            __Hotfix0_test(this.__Hotfix_xluaStateTable);
        }
        else
        {
            foreach (ChatSettingInfo info in Singleton<DataManager>.Instance._chatSettingDatas.GetUnits().Values)
            {
                Debugger.Log(info.name);
            }
        }
    }

    /// <summary>
    /// Static hotfix hooks. Each non-null hook replaces the C# body of the matching method.
    /// </summary>
    private static __Gen_Hotfix_Delegate47 _c__Hotfix0_ctor;
    private static __Gen_Hotfix_Delegate304 __Hotfix0_chatSettingSort;
    private static __Gen_Hotfix_Delegate50 __Hotfix0_OnCharge;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_OnCloseClick;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_OnClose;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_OnDestroy;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_OnInit;
    private static __Gen_Hotfix_Delegate610 __Hotfix0_OnOpen;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_onBuyPenRes;
    private static __Gen_Hotfix_Delegate51 __Hotfix0_onSetPaoPaoRes;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_SendSetPenReq;
    private static __Gen_Hotfix_Delegate99 __Hotfix0_SendBuyPenReq;
    private static __Gen_Hotfix_Delegate99 __Hotfix0_SelectSkin;
    private static __Gen_Hotfix_Delegate99 __Hotfix0_SetSkinUI;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_test;
    private static __Gen_Hotfix_Delegate46 __Hotfix0_OnBackClick;

    /// <summary>
    /// One cloned list element bound to a chat setting entry. It keeps the hold state and routes
    /// clicks back to the owning window.
    /// </summary>
    private class SkinElementInfo
    {
        private ChatSettingWindow chatSettingWindow;
        private ChatSettingInfo chatSettingInfo;
        private GameObject root;
        private GameObject light;
        private GameObject own;
        private MyUILabel title;
        private UISprite paopao;
        private UILabel name;
        /// <summary>
        /// Recomputed by SetUI. It decides whether Click selects the skin or offers a purchase.
        /// </summary>
        private bool ishold;

        public SkinElementInfo(ChatSettingWindow _win, ChatSettingInfo _info, GameObject _ob)
        {
            this.chatSettingWindow = _win;
            this.chatSettingInfo = _info;
            this.root = _ob;
            // The clone comes from a hidden template, so it is activated here.
            this.root.SetActive(true);
            this.root.GetComponent<UIButton>().onClick.Add(new EventDelegate(new EventDelegate.Callback(this.Click)));
            this.light = Helper.GetGo(this.root, "Spritesel");
            this.own = Helper.GetGo(this.root, "Spriteown");
            this.title = Helper.GetGo(this.root, "LabelTitle").GetComponent<MyUILabel>();
            this.paopao = Helper.GetGo(this.root, "Spritepaopao").GetComponent<UISprite>();
            this.name = Helper.GetGo(this.root, "LabelName").GetComponent<UILabel>();
            this.SetUI();
        }

        /// <summary>
        /// Message box callback. Only a true answer sends the buy request.
        /// </summary>
        private void Buy(bool _buy)
        {
            if (_buy)
            {
                this.chatSettingWindow.SendBuyPenReq(this.chatSettingInfo.id);
            }
        }

        public void Click()
        {
            if (!this.ishold)
            {
                // If the required VIP level is above the player's, only a tip is shown. Otherwise
                // a confirmation opens with Buy as its callback. It shows the price, a currency
                // marker chosen by moneytype, the name, and the duration (the day count plus a
                // suffix, or a fixed text when day is 0).
                if (this.chatSettingInfo.vip > RoleManager.Instance.SelfData.VIPLevel)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(0x8f5), 0.5f, null);
                }
                else
                {
                    string text = string.Format(Helper.GetLanguage(0x8f6), new object[] { this.chatSettingInfo.price, (this.chatSettingInfo.moneytype != 0) ? "[:(102)]" : "[:(103)]", this.chatSettingInfo.name, (this.chatSettingInfo.day != 0) ? (this.chatSettingInfo.day + Helper.GetLanguage(0x1011)) : Helper.GetLanguage(0x7b) });
                    UIManager.OpenWindow("MessageBoxWindow", new object[] { text, new OnBoolChange(this.Buy) });
                    // Queues a purchase record under "shopchatskin". onBuyPenRes pops it when the
                    // purchase succeeds.
                    Singleton<AliCollection>.Instance.Push("shopchatskin", new VoidCallBack(() => AliCollection.consumeForItems(Helper.GetLanguage(4), (this.chatSettingInfo.moneytype != 0) ? Helper.GetLanguage(0x1f) : Helper.GetLanguage(0x20), this.chatSettingInfo.price, this.chatSettingInfo.name, 1)));
                }
            }
            else
            {
                // A held entry is selected directly.
                this.chatSettingWindow.SelectSkin(this.id);
            }
        }

        /// <summary>
        /// Returns the first PenInfo whose itemcode equals this entry's id, or null when none
        /// matches.
        /// </summary>
        private PenInfo GetSelfPenInfo()
        {
            List<PenInfo> list = RoleManager.Instance.SelfData.GetPenInfo();
            foreach (PenInfo info in list)
            {
                if (info.itemcode == this.chatSettingInfo.id)
                {
                    return info;
                }
            }
            return null;
        }

        public void SetState(bool _b)
        {
            this.light.SetActive(_b);
        }

        /// <summary>
        /// ishold starts true. Default entries, owned entries and free entries within the VIP limit
        /// stay held. Priced entries and VIP-locked entries set it to false.
        /// </summary>
        public void SetUI()
        {
            this.ishold = true;
            // The sprite name is the entry's icon with "1" appended.
            this.paopao.spriteName = this.chatSettingInfo.icon + "1";
            PenInfo selfPenInfo = this.GetSelfPenInfo();
            if (this.chatSettingInfo.def)
            {
                this.title.text = Helper.GetLanguage(0x95a);
            }
            else if (selfPenInfo != null)
            {
                // Remaining time above maxLimitTimeItem shows the same fixed text as a free entry.
                if (selfPenInfo.remainsec > ChatManager.maxLimitTimeItem)
                {
                    this.title.text = Helper.GetLanguage(0x7b);
                }
                else
                {
                    // Integer division gives whole days; for example, remainsec 90000 gives 90000
                    // / 24 / 3600 = 1.
                    int days = selfPenInfo.remainsec / 0x18 / 0xe10;
                    if ((days * 0x18) * 0xe10 > selfPenInfo.remainsec)
                    {
                        days++;
                    }
                    this.title.text = string.Format(Helper.GetLanguage(0xab), days);
                }
            }
            else if (this.chatSettingInfo.vip <= RoleManager.Instance.SelfData.VIPLevel)
            {
                if (this.chatSettingInfo.price == 0)
                {
                    this.title.text = Helper.GetLanguage(0x7b);
                }
                else
                {
                    this.ishold = false;
                    if (this.chatSettingInfo.moneytype == 0)
                    {
                        this.title.text = string.Format("[:(103)] {0}", this.chatSettingInfo.price);
                    }
                    else
                    {
                        this.title.text = string.Format("[:(102)] {0}", this.chatSettingInfo.price);
                    }
                }
            }
            else
            {
                this.ishold = false;
                // VIP-locked entries show a markup tag built from 150 plus the required VIP level;
                // for example, vip 3 gives "[:(153)]".
                this.title.text = string.Format("[:({0})]", 150 + this.chatSettingInfo.vip);
            }
            // The owned marker follows the final hold state.
            this.own.SetActive(this.ishold);
            // Wraps the name in color markup. Spaces are removed from color and its first
            // character is dropped, so "#ff 00 00" becomes "ff0000".
            this.name.text = string.Format("[{1}]{0}[-]", this.chatSettingInfo.name, this.chatSettingInfo.color.Replace(" ", string.Empty).Substring(1));
        }

        /// <summary>
        /// The entry id, used for matching in SelectSkin and SetSkinUI.
        /// </summary>
        public int id
        {
            get
            {
                return this.chatSettingInfo.id;
            }
        }
    }
}
