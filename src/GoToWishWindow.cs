/*
 * Submits a wish to the server, built from the selected shop items, an optional pin-to-top flag
 * and a title. The title is either typed text or a recorded sound path. OnOpen receives the item
 * selection and an optional earlier wish, then InitElement wires the widgets and reads the costs.
 * OnWish assembles and sends the request, and OnWishRes handles the reply; it is registered in
 * OnInit and unregistered in OnDestroy. Voice recording state lives in multisoundpress and
 * soundRecordTag, which the press handler, the recorder callback and the tick-beat listener share.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;
using UnityEngine;
using System.Linq;
using BELROREN;

public class GoToWishWindow : UIWindow
{
    private int iGoldCost;
    private int iGermCost;
    private UIButton BtnClose;
    private UIButton BtnOk;
    private UIInput InPut;
    private UILabel LabGold;
    private UILabel labGerm;
    private UILabel labItemName;
    private UILabel labBtnLab;
    private UILabel labMsg;
    private UIToggle UpSelect;
    private WishInfo oldWish;
    private GameObject RootGo;
    /// <summary>
    /// Picked with the int overload of Random.Range, whose upper bound is exclusive, so it is 2190,
    /// 2191 or 2192. It serves as both the hint text and the default title.
    /// </summary>
    private int RandomLangueId;

    private SingleSoundRecord soundroot;
    private UIEventListener recordbtn;
    private UIButton inputtxtbtn;
    private String recordpath;
    /// <summary>
    /// Set when the recorder window is opened. Cleared, with a CancelRecord dispatch, on the next
    /// button release.
    /// </summary>
    private bool soundRecordTag;


    /// <summary>
    /// Holds the latest press state so the deferred IsValid callback can see whether the button was
    /// already released.
    /// </summary>
    private bool multisoundpress = false;

    /// <summary>
    /// Maps a shop id to an inner dictionary whose first key is sent as the buy count. OnOpen
    /// replaces it with pars[0].
    /// </summary>
    private Dictionary<Int32, Dictionary<Int32, String>> _SelectItems = new Dictionary<int, Dictionary<int, string>>(); 


    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WISH, OnWishRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_TickBeat, MsgAction.MA_SOUND, chatsoundTickBeat);
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        RootGo = _root;
        // pars[1] is read only when exactly two arguments are given. It is the wish being
        // replaced, and its id is sent as oldwishid.
        _SelectItems = pars[0] as Dictionary<int, Dictionary<int, string>>;
        if (pars.Length==2)
        {
            oldWish = pars[1] as WishInfo;
        }
        InitElement();
        base.OnOpen(pars);
    }
    private void InitElement()
    {
        BtnClose = Helper.GetElement<UIButton>(RootGo, "Mask/BtnClose");
        BtnOk = Helper.GetElement<UIButton>(RootGo, "Mask/BtnOK");
        InPut = Helper.GetElement<UIInput>(RootGo, "Mask/Input");
        LabGold = Helper.GetElement<UILabel>(RootGo, "Mask/LabGold");
        labGerm = Helper.GetElement<UILabel>(RootGo, "Mask/LabGerm");
        labItemName = Helper.GetElement<UILabel>(RootGo, "Mask/LabItemName");
        UpSelect = Helper.GetElement<UIToggle>(RootGo, "Mask/Toggle");
        labBtnLab = Helper.GetElement<UILabel>(RootGo, "Mask/BtnClose/Label_fen");
        labMsg = Helper.GetElement<UILabel>(RootGo, "Mask/Input/Label");

        iGoldCost = Helper.GetGlobalConfig("WISH_COST_COIN");
        iGermCost = Helper.GetGlobalConfig("WISH_TOP_COST");
        LabGold.text = iGoldCost.ToString();
        labGerm.text = iGermCost.ToString();

        RandomLangueId = UnityEngine.Random.Range(2190, 2193);
        labMsg.text = Helper.GetLanguage(RandomLangueId);

        // The input starts hidden, so the voice view is the default until Buttontxt is clicked.
        InPut.gameObject.SetActive(false);
        labBtnLab.text = Helper.GetLanguage(2);

        EventDelegate.Add(BtnClose.onClick, OnCloseWindow);
        EventDelegate.Add(BtnOk.onClick, OnWish);
        EventDelegate.Add(UpSelect.onChange, OnSelectUp);
        EventDelegate.Add(InPut.onChange, OnInputMsg);

        soundroot = GetChildComponent<SingleSoundRecord>("Mask/voice/singlesound");
        soundroot.gameObject.SetActive(false);
        recordbtn = GetChildComponent<UIEventListener>("Mask/voice/input/SpriteTalk");
        recordbtn.onPress = OnMultiSoundRecordPress;

        inputtxtbtn = GetChildComponent<UIButton>("Mask/voice/input/Buttontxt");
        UIEventListener.Get(inputtxtbtn.gameObject).onClick = onInputTxtClick;

        // A replaced wish's title goes into recordpath and the sound view. InPut stays hidden, so
        // OnWish sends recordpath unless text mode is chosen.
        if (oldWish != null)
        {
            recordpath = oldWish.title;
            InPut.value = oldWish.title;
            InPut.gameObject.SetActive(false);
            soundroot.gameObject.SetActive(true);
            soundroot.SetContent(recordpath, 0);

        }

    }
    void OnMultiSoundRecordPress(GameObject a, bool _press)
    {
        multisoundpress = _press;
        // multisoundpress is already updated before this early return, so a later release is still
        // recorded.
        if (Singleton<ChatRecord>.Instance.IsRefuseWork() == true)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2333), 0.5f);
            return;
        }
        if (_press == true && BELROREN.UIManager.GetWindow("ChatRecordWindow") != null)
        {
            return;
        }

        if (_press == true)
        {
            // The callback may run later. Re-checking multisoundpress stops the recorder from
            // opening after the button was let go.
            Singleton<ChatRecord>.Instance.IsValid(delegate()
            {
                if(multisoundpress == false)
                {
                    return;
                }    
                soundRecordTag = true;
                BELROREN.UIManager.OpenWindow("ChatRecordWindow", new Action<string>(onRecordFinish));
            });
        }
        else
        {
            if (soundRecordTag == true)
            {
                soundRecordTag = false;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SOUND, ChatSoundEventType.CancelRecord);
            }
        }
    }

    /// <summary>
    /// Recorder callback: the url becomes recordpath, and the sound view is shown, so OnWish sends
    /// this url as the title.
    /// </summary>
    void onRecordFinish(String url)
    {
        recordpath = url;
        InPut.gameObject.SetActive(false);
        soundroot.gameObject.SetActive(true);
        soundroot.SetContent(recordpath, 0);
    }

    void chatsoundTickBeat(object[] o)
    {
        // The tick-beat sender supplies a List<bool> in o[0], and this window appends its
        // recording flag to it.
        if (o.Length > 0 && o[0] is List<bool>)
        {
            (o[0] as List<bool>).Add(soundRecordTag);
        }
    }

    void onInputTxtClick(GameObject a)
    {
        InPut.gameObject.SetActive(true);
        soundroot.gameObject.SetActive(false);

        // Switching to text mode stops any chat audio that is still playing.
        if (Singleton<ChatRecord>.Instance.PlayFinish() == false)
        {
            Singleton<ChatRecord>.Instance.StopPlayChat();
        }
    }
    private void OnWish()
    {
        // A failed gold check also clears the top toggle.
        if (!CheckGold())
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2166), 0.5f);
            UpSelect.value = false;
            return;
        }

        CS_PacketItemWishReq req = new CS_PacketItemWishReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_WISH;

        if (oldWish != null)
        {
            req.oldwishid = oldWish.id;
        }

        ShopBatch batch = new ShopBatch();
        // Each entry adds a parallel pair to the batch. For example, {5: {3: "x"}} adds shopid 5
        // and buycnt 3. First() throws if an inner dictionary is empty.
        foreach (var item in _SelectItems)
        {
            batch.shopid.Add(item.Key);
            Debugger.Log("num  "+item.Value.First().Key);
            batch.buycnt.Add(item.Value.First().Key);
        }

        req.top = UpSelect.value;
        req.shopbatch = batch;
        // The active view decides the title source. Visible input sends its text, or the random
        // hint if the text is empty. Hidden input sends recordpath, which can be null when nothing
        // was recorded, and the check below rejects that case.
        if (InPut.isActiveAndEnabled)
        {
            if (String.IsNullOrEmpty(InPut.value))
            {
                req.title = Helper.GetLanguage(RandomLangueId);
            }
            else
            {
                req.title = InPut.value;
            }
        }
        else
        {
            req.title = recordpath;
        }
        if (String.IsNullOrEmpty(req.title))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2334), 0.5f);
            return;
        }
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        // Both branches push under the "xuyuantop" key. Only the top case records spending
        // WISH_TOP_COST. OnWishRes pops that key on success.
        if (req.top)
        {
            Singleton<AliCollection>.Instance.Push("xuyuantop", ()=>AliCollection.consumeCoins(Helper.GetLanguage(2335), Helper.GetLanguage(32), Helper.GetGlobalConfig("WISH_TOP_COST")));
        }
        else
        {
            Singleton<AliCollection>.Instance.Push("xuyuantop", () => { });
        }
    }

    private void OnSelectUp()
    {
        if (!UpSelect.value)
        {
            return;
        }
        if (!CheckGold())
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2166), 0.5f);
            UpSelect.value = false;
            return;
        }
        // Gold is checked first, then diamonds are compared against iGermCost, the top cost.
        if (RoleManager.Instance.SelfData.Diamond < iGermCost)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2167), 0.5f);
            UpSelect.value = false;
            return;
        }
    }

    private bool CheckGold()
    {
        // Uses strict greater-than, so Gold 100 against a cost of 100 returns false.
        return RoleManager.Instance.SelfData.Gold > iGoldCost;
    }
    private void OnInputMsg()
    {
        if (!CheckGold())
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2166), 0.5f);
            UpSelect.value = false;
            return;
        }
        // Over 50 characters only shows a tip. The text is not trimmed and can still be sent.
        if (InPut.value.Length > 50)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2165), 0.5f);
            return;
        }
    }

    private void OnWishRes(MemoryStream ms)
    {
        var r = ProtoBuf.Serializer.Deserialize<CS_PacketItemWishRes>(ms);
        // On a success code, closes this window and clears the cart, the discount costs and the
        // selected item counts, then notifies the shop. It then dispatches the replaced wish id,
        // or opens WishTipBox for a new wish.
        if (Helper.CheckServerErrorCode(r.res))
        {
            UIManager.CloseWindow(UINames.GoToWishWindow.ToString());
            RoleManager.Instance.Cart.ClearCart();
            ShopDataManager.Instance.GermCutoffCost = 0;
            ShopDataManager.Instance.GoldCutoffCost = 0;
            ShopDataManager.Instance.SelectShopItemNums.Clear();
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Shop, null);

            if (oldWish != null)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WishAgain, MsgAction.MA_WishAgain, oldWish.id);
            }
            else
            {
                UIManager.OpenWindow(UINames.WishTipBox.ToString());
            }
            Singleton<AliCollection>.Instance.Pop("xuyuantop");

        }
    }
    protected override void OnDestroy()
    {
        // Mirrors the registrations in OnInit, so a destroyed window gets no wish replies or tick
        // beats.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WISH, OnWishRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_TickBeat, MsgAction.MA_SOUND, chatsoundTickBeat);
        base.OnDestroy();
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    private void OnCloseWindow()
    {
        // Unlike the success path, closing resets only the discount costs and leaves the cart and
        // selections intact.
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;
        UIManager.CloseWindow(UINames.GoToWishWindow.ToString());
    }

}
