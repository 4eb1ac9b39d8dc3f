/*
 * Collects the letter for a forced breakup and sends it to the server. The tip shows how many of
 * item 100007 the player holds and its shop cost. The optional open argument controls the isforce
 * flag and whether the tip is visible. On open, a callback is also registered with AliCollection
 * that records either the item use or the diamond spend.
 */
using UnityEngine;
using XLua;
using BELROREN;

[LuaCallCSharp][Hotfix]
public class SeparateLetter : UIWindow
{
    private UIInput _input;
    private UILabel _tipLabel;
    private bool isforce;
    protected override void OnInit()
    {
    }

    protected override void OnDestroy()
 	{
    }

    protected override void OnOpen(params object[] pars)
    {
        isforce = false;
        _input = GetChildComponent<UIInput>("Input");
        _tipLabel = GetChildComponent<UILabel>("LabelTip");
        // The bag count and the shop cost are read once here. They are not refreshed while the
        // window stays open.
        _tipLabel.text = string.Format(Helper.GetLanguage(2438), BagDataManager.Instance.GetItemNum(100007), ShopDataManager.Instance.GetItemByItemId(100007).Cost);
        EventDelegate.Add(GetChildComponent<UIButton>("ButtonClose").onClick, OnCloseClick);
        EventDelegate.Add(GetChildComponent<UIButton>("ButtonNO").onClick, OnNOClick);
        EventDelegate.Add(GetChildComponent<UIButton>("ButtonOK").onClick, OnOKClick);
        _input.defaultText = Helper.GetLanguage(2439);
        // No argument leaves the tip visible and isforce false. true sets isforce. false hides the
        // tip.
        if (pars.Length > 0)
        {
            if ((bool)pars[0])
            {
                isforce = true;
            }
            else
            {
                _tipLabel.gameObject.SetActive(false);
            }
        }


        // The choice between the two records is made at open time, from the bag as it is now. Each
        // open registers again under the same key.
        if (BagDataManager.Instance.GetItemNum(100007) > 0)
        {
            Singleton<AliCollection>.Instance.Push("qlfenshou", () => { AliCollection.useItems("情侣分手", "情侣分手卡", 1); });
        }
        else
        {
            Singleton<AliCollection>.Instance.Push("qlfenshou", () => { AliCollection.consumeCoins("情侣分手", "钻石", ShopDataManager.Instance.GetItemByItemId(100007).Cost); });
        }
    }

    protected override void OnClose()
    {
    }

    /// <summary>
    /// 点击关闭
    /// </summary>
    void OnCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    /// <summary>
    /// 点击断绝
    /// </summary>
    void OnNOClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    /// <summary>
    /// 点击确认
    /// </summary>
    void OnOKClick()
    {
        // The forced breakup: the letter typed goes with the break request, and onBreakRes in
        // LoversTreeMgr applies the answer.
        CS_PacketCoupleBreakReq req = new CS_PacketCoupleBreakReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BREAK;
        // The title is always sent empty. Only the checked input text carries the letter.
        req.title = string.Empty;
        req.content = ChatManager.Instance.ValidateText(_input.value);
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        UIManager.CloseWindow(_configData.winName);
    }
}
