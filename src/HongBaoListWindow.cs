/*
 * Lists the red packets from the manager's sorted list, together with the player's total gain.
 * Each row shows the sender's data and either a Get or a Detail button, chosen by whether the
 * player's ID is already in that packet's clickedsn. The window registers for the manager's
 * refresh message in OnInit and unregisters it in OnDestroy. Each refresh reloads the table while
 * keeping the scroll position, then recomputes the gain. The Detail and Get buttons pass the
 * packet ID to the manager, and OK opens the send window only when the manager's step is 0.
 */
using BELROREN;
using System;
using System.Collections.Generic;
using UnityEngine;

public class HongBaoListWindow : UIWindow
{
    UILabel _minegainNumLabel;
    TableView.TableScrollView<TableView.ElementBase> _boardHongBao;
    UILabel _noneTipLabel;

    protected override void OnInit()   //一开始就执行一次
    {
        base.OnInit();

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_HongBao, MsgAction.MA_Refresh, HongBaoRefresh);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_HongBao, MsgAction.MA_Refresh, HongBaoRefresh);
    }

    protected override void OnOpen(params object[] pars)  //每次打开窗口都会执行一次
    {
        base.OnOpen(pars);

        _minegainNumLabel = this.GetChildComponent<UILabel>("mask/LabelNum");

        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
        UIEventListener.Get(GetChild("mask/ButtonOK")).onClick = onOKClick;

        _boardHongBao = new TableView.TableScrollView<TableView.ElementBase>(this.GetChildComponent<UIScrollView>("mask/Board/Scroll View")
            ,this.GetChildComponent<UIWidget>("mask/Board/Scroll View/Container")
            , this.GetChildComponent<UIWidget>("mask/Board/Scroll View/Container/Element"), ChatUpdateHelper.GetInstance(_root));

        _noneTipLabel = this.GetChildComponent<UILabel>("mask/Board/LabelTip");

        setData();
        CalcMineGain();
    }

    protected override void OnClose() //每次关闭窗口也会执行
    {
        Singleton<HongBaoMgr>.Instance.OpenHongbaoDetail(-1);
        base.OnClose();
    }

    void setData(bool savepos = false)
    {
        var progress = _boardHongBao.GetProgress();
        // The row count and every later row lookup call getHongbaoSortInfo again, so the rows
        // follow that list's current order.
        _boardHongBao.setData(Singleton<HongBaoMgr>.Instance.getHongbaoSortInfo().Count, new Action<TableView.ElementBase>(SetElement));
        if (savepos)
            _boardHongBao.SetProgress(progress);

        // The empty tip is shown only when the list has no packets.
        _noneTipLabel.gameObject.SetActive(Singleton<HongBaoMgr>.Instance.getHongbaoSortInfo().Count == 0);
    }

    private void SetElement(TableView.ElementBase e)
    {
        List<HongbaoInfo> blocks = Singleton<HongBaoMgr>.Instance.getHongbaoSortInfo();
        HongbaoInfo hbinfo = blocks[e.slot];

        UITexture _icon = Helper.GetElement<UITexture>(e.root, "SpriteGender/TextureIcon");
        UILabel _level = Helper.GetElement<UILabel>(e.root, "SpriteGender/LabelLevel");
        UILabel _name = Helper.GetElement<UILabel>(e.root, "title");
        UILabel _mcash = Helper.GetElement<UILabel>(e.root, "num");
        GameObject _detilBT = Helper.GetGo(e.root, "ButtonDetail");
        GameObject _getBT = Helper.GetGo(e.root, "ButtonGet");

        RoleData.GetHeadIcon(hbinfo.usersn, _icon, hbinfo.icon, hbinfo.head_url, hbinfo.head_md5);

        _level.text = string.Format("Lv.{0}", hbinfo.level);
        _name.text = string.Format(Helper.GetLanguage(2390), hbinfo.nick);
        _mcash.text = hbinfo.mcash.ToString();

        // Exactly one of the two buttons is active: Detail when the player's ID is in clickedsn,
        // and Get otherwise.
        _detilBT.SetActive(hbinfo.clickedsn.Contains(RoleManager.Instance.SelfData.ID));
        _getBT.SetActive(!hbinfo.clickedsn.Contains(RoleManager.Instance.SelfData.ID));

        // Assigning onClick replaces the previous handler when a row is reused. The lambdas read
        // e.slot at click time.
        UIEventListener.Get(_detilBT).onClick = (GameObject a) => { onItemDetailClick(a, e.slot); };
        UIEventListener.Get(_getBT).onClick = (GameObject a) => { onItemGetClick(a, e.slot); };
    }

    void onItemDetailClick(GameObject go, int slot)
    {
        List<HongbaoInfo> blocks = Singleton<HongBaoMgr>.Instance.getHongbaoSortInfo();
        // The packet is looked up by slot in the list as it is at click time, and only its ID is
        // passed on.
        HongbaoInfo hbinfo = blocks[slot];
        Singleton<HongBaoMgr>.Instance.OpenHongbaoDetail(hbinfo.id);
    }

    void onItemGetClick(GameObject go, int slot)
    {
        List<HongbaoInfo> blocks = Singleton<HongBaoMgr>.Instance.getHongbaoSortInfo();
        HongbaoInfo hbinfo = blocks[slot];
        Singleton<HongBaoMgr>.Instance.HongBaoGetReq(hbinfo.id);
    }

    void onCloseClick(GameObject a)
    {
        UIManager.CloseWindow(_configData.winName, true);
    }

    void onOKClick(GameObject a)
    {
        // With any other step value, OK does nothing.
        if (Singleton<HongBaoMgr>.Instance._hongbaostep == 0)
        {
            UIManager.OpenWindow("HongBaoSendWindow");
            UIManager.CloseWindow(_configData.winName, true);
        }
    }

    void HongBaoRefresh(object[] a)
    {
        setData(true);
        CalcMineGain();
    }

    private void CalcMineGain()
    {
        // For each packet only the first receive record with the player's ID is counted: receipts
        // of 5 and 8 in two packets give 13.
        int totalGain = 0;
       List<HongbaoInfo> list = Singleton<HongBaoMgr>.Instance.getHongbaoSortInfo();
        foreach (HongbaoInfo info in list)
        {
            foreach (HongbaoRecv rec in info.recv)
            {
                if (rec.usersn == RoleManager.Instance.SelfData.ID)
                {
                    totalGain += rec.mcash;
                    break;
                }
            }
        }
        _minegainNumLabel.text = totalGain.ToString();
    }
}
