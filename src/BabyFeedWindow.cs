/*
 * Runs the baby-feeding panel. On open it clones a template row once per food item, fills each
 * through BabyFeedItemInfo, lays them out and starts the board's slide-in tween. Bag, role and
 * self-info messages refresh the row states and the diamond count. The close button only slides
 * the board out, deactivates the root after a second and restores the house's babies and roles.
 * This lets showWin redisplay the panel without rebuilding rows; closeWin is what actually closes
 * the window.
 */
using UnityEngine;
using XLua;
using BELROREN;
using System.Collections.Generic;
using System;
using System.Linq;
using Common;

public class BabyFeedWindow : UIWindow {
  private UIButton closeBtn;

  private GameObject itemGO;
  private UIGrid itemView;
  private List<BabyFeedItemInfo> itemList;
  private List<Item> items = new List<Item>();

  private TweenPosition winTwn;
  private Transform boardTr;
  private UIGrid Grid;
  private UILabel diamondlabel;
  private int m_babyid;
  //判断是否占位 解决快速多次关闭窗口退出家园的问题
  public bool isShow = true;

  protected override void OnInit() {
    // Each handler registered here has a matching Unregister with the same key in OnDestroy.
    Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);

    Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemEquip, UpdateDatas);
    Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_BabyOut, OnBabyOut);
    Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, OnRefresh);
  }

  protected override void OnDestroy() {
    Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);

    Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemEquip, UpdateDatas);
    Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_BabyOut, OnBabyOut);
    Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, OnRefresh);
  }

  protected override void OnOpen(params object[] pars)
  {
    m_babyid = CoupleHouse.CurrentHouse.m_CurrentBabyId;

    diamondlabel = GetChildComponent<UILabel>("Mask/Board/Background/lab_diamond");
    diamondlabel.text = RoleManager.Instance.SelfData.Diamond.ToString();

    winTwn = GetChildComponent<TweenPosition>("Mask/Board");
    boardTr = GetChildComponent<Transform>("Mask/LocateGO");
    closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
    EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

    // itemView and Grid resolve the same grid path: clones are parented under itemView, and Grid
    // does the layout.
    itemGO = GetChild("Mask/Board/item_list/Grid/ItemInfo");
    itemView = GetChildComponent<UIGrid>("Mask/Board/item_list/Grid");
    Grid = Helper.GetElement<UIGrid>(_root, "Mask/Board/item_list/Grid");

    itemList = new List<BabyFeedItemInfo>();
    items = ItemDataManager.Instance.GetItems(1, 331); //331 为食品ID
    for (int i = 0; i < items.Count; i++) {
      GameObject itemClone = PrefabManager.Instantiate(itemGO, itemView.transform);
      itemClone.SetActive(true);
      BabyFeedItemInfo itemScript = new BabyFeedItemInfo(itemClone);
      itemScript.SetData(items[i]);
      itemList.Add(itemScript);
    }

    Grid.Reposition();

    //播完放大动画
    Singleton<TimerManager>.Instance.AddFarmeTimer(1, callbackWinTwn, 0);
  }

  void UpdateDatas(params object[] pars) {
    for (int i = 0; i < itemList.Count(); i++) {
      itemList[i].UpdateData();
    }
  }

  void OnRefresh(params object[] pars) {
    diamondlabel.text = RoleManager.Instance.SelfData.Diamond.ToString();
  }

  /// <summary>
  /// Redisplays a panel hidden by the close button. Rows are reused and only refreshed, and the
  /// current baby id is read again in case it has changed.
  /// </summary>
  public void showWin() {
    isShow = true;

    m_babyid = CoupleHouse.CurrentHouse.m_CurrentBabyId;

    this.Root.SetActive(true);
    UpdateDatas();
    Grid.Reposition();

    diamondlabel.text = RoleManager.Instance.SelfData.Diamond.ToString();
    //播完放大动画
    Singleton<TimerManager>.Instance.AddFarmeTimer(1, callbackWinTwn, 0);
  }

  void callbackWinTwn(params object[] pars)
  {
    // The tween target is read from the LocateGO marker on each call, so the board slides to
    // wherever that marker sits.
    winTwn.to = new Vector3(boardTr.localPosition.x, boardTr.localPosition.y, boardTr.localPosition.z);
    winTwn.PlayForward();
  }

  void onBtnCloseClicked()
  {
    // isShow guards against repeated clicks or baby-out messages during the one-second slide-out,
    // so the reverse tween and restore steps run only once per showing.
    if (isShow == true)
    {
      isShow = false;

      // 播完缩小动画
      winTwn.PlayReverse();
      Singleton<TimerManager>.Instance.AddTimer(1f, callbackClose, 0);

      var baby = CoupleHouse.CurrentHouse.CurrentBaby;
      // Restoration runs only when the house still has a current baby. It stops that baby, cancels
      // the special camera and unhides every other baby and every role.
      if (baby)
      {
        baby.Stop(false);
        CameraControl.Instance.CancelSpecialCamera();

        foreach (var sibling in CoupleHouse.CurrentHouse.m_Babies)
        {
          if (sibling && sibling.babyData.id != CoupleHouse.CurrentHouse.m_CurrentBabyId)
          {
            sibling.Hide(false);
          }
        }

        foreach (var role in CoupleHouse.CurrentHouse.m_Roles)
        {
          if (role)
          {
            role.Hide(false);
          }
        }
      }
    }
  }

  void callbackClose(params object[] pars)
  {
    // Only hides the root; the window stays open with its rows and handlers, which is what lets
    // showWin reuse it.
    Root.SetActive(false);
  }

  public void closeWin()
  {
    BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
  }

  /// <summary>
  /// The response payload is ignored; it only triggers a refresh of rows and layout.
  /// </summary>
  void GetSelfUserInfoRes(System.IO.MemoryStream ms) {
    UpdateDatas();
    Grid.Reposition();
  }

  void OnBabyOut(params object[] pars) {
    int babyid = (int)pars[0];
    // Closes only for the baby this panel was opened for, and only while the panel is showing.
    if (m_babyid == babyid && isShow) {
      onBtnCloseClicked();
    }
  }
}
