/*
 * Lists the other players in the current room so one can be chosen as a present target. OnOpen
 * reads a source type, an optional send flag and an optional count, then setPlayers fills pooled
 * rows. A choice arrives as the MH_Present/MA_Present message carrying a row object. The window
 * passes that row's data, the flag and the count on as MA_PresentSetTarget, then closes.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using BELROREN;

public class PresentChoosePlayerWindow : UIWindow
{
    private UIButton closeBtn;
    private GameObject itemGO;
    private UIGrid itemGrid;
    private UIScrollView itemView;

	private List<PresentChoosePlayerWindowPlayerInfo> itemList;
    /// <summary>
    /// sourceType 1 lists every other present player; any other value keeps only those whose ids
    /// GetShowingRoleIds returns.
    /// </summary>
    private int sourceType = 1;

    private bool isSend;
    /// <summary>
    /// OnOpen does not reset isSend or num, so an open that leaves out pars[1] or pars[2] keeps the
    /// values from the previous open.
    /// </summary>
    private int num = 1;

    public PresentChoosePlayerWindow():base()
    {

    }

    protected override void OnInit()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Present, MsgAction.MA_Present, setTargetPlayer);
    }

    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Present, MsgAction.MA_Present, setTargetPlayer);
    }

    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a boxed int, pars[1] a bool and pars[2] an int.
        sourceType = (int)pars[0];
        if (pars.Length > 1)
        {
            isSend = (bool)pars[1];
            if (pars.Length > 2)
            {
                num = (int)pars[2];
            }
        }
        closeBtn = this.GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, this.onBtnCloseClicked);
        itemGO = this.GetChild("Mask/Board/player_list/Grid/PresentTargetPlayerInfo");
        itemGrid = this.GetChildComponent<UIGrid>("Mask/Board/player_list/Grid");
        itemView = this.GetChildComponent<UIScrollView>("Mask/Board/player_list");
        // itemList is kept across opens, so the pooled rows under the grid are reused.
        if (itemList == null)
        {
            itemList=new List<PresentChoosePlayerWindowPlayerInfo>();
        }
        setPlayers();
    }

    public void onBtnCloseClicked()
    {
        BELROREN.UIManager.CloseWindow(ConfigData.winName);
    }

    private void setPlayers()
    {
        // Keeps occupied slots only, leaving out the player's own user.
        List<BELROREN.PacketSlotUserInfo> list = Room.CurrentRoom.Players.FindAll((BELROREN.PacketSlotUserInfo userInfo) =>
        {
            return userInfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST  && userInfo.baseinfo.usersn != RoleManager.Instance.SelfData.ID;
        });
        List<BELROREN.PacketSlotUserInfo> showList = new List<BELROREN.PacketSlotUserInfo>();
        if (sourceType == 1)
        {
            showList = list;
        }
        else
        {
            // Keeps the room's order and adds each matching player once, because the inner loop
            // breaks on the first match.
            List<int> shownhero = Room.CurrentRoom.GetShowingRoleIds();
            for (int i = 0; i < list.Count; i++)
            {
                for (int j = 0; j < shownhero.Count; j++)
                {
                    if (list[i].baseinfo.usersn == shownhero[j])
                    {
                        showList.Add(list[i]);
                        break;
                    }
                }
            }
        }
        for (int i = 0; i < showList.Count;i++)
        {
            BELROREN.PacketSlotUserInfo userInfo = showList[i];
            // Existing rows are shown again and refilled; new rows are cloned from the template
            // and named "player_" plus their index.
            if (i < itemList.Count)
            {
                itemList[i].gameObject.SetActive(true);
            }
            else
            {
                GameObject itemObj = PrefabManager.Instantiate(itemGO, itemGrid.transform);
                itemObj.name = "player_" + i;
                itemObj.SetActive(true);
                PresentChoosePlayerWindowPlayerInfo userItem = new PresentChoosePlayerWindowPlayerInfo(itemObj);
                this.itemList.Add(userItem);
            }
            itemList[i].SetData(userInfo);
        }
        // Rows left over from a longer earlier list are hidden, not destroyed.
        for (int j=showList.Count; j < itemList.Count; j++)
        {
            itemList[j].gameObject.SetActive(false);
        }
        itemGrid.Reposition();
        // After the list changes, the scroll view is moved back to its start.
        itemView.ResetPosition();
    }

    private void setTargetPlayer(params object[] pars)
    {
        // pars[0] is expected to be a row object, whose Data is passed on with the open
        // parameters.
        PresentChoosePlayerWindowPlayerInfo info = pars[0] as PresentChoosePlayerWindowPlayerInfo;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Present, MsgAction.MA_PresentSetTarget, info.Data, isSend, num);
        BELROREN.UIManager.CloseWindow(ConfigData.winName);
    }
}
