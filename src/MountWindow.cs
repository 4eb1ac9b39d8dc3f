/*
 * Shows the player's mounts as a grid and lets them equip or unequip one by clicking it. OnOpen
 * copies the bag's mount items into bagDatas, clones the ItemInfo template once per mount and
 * hands each clone to a MountWindowItemInfo. With no mounts it shows the NoMount panel and its
 * shop button instead. The board slides in through a TweenPosition aimed at LocateGO, and it
 * slides back out before Root is hidden. Each MountWindowItemInfo changes RoleManager's MountID
 * and sends its own equip request.
 */
using System.Collections.Generic;
using System.Timers;
using UnityEngine;
using BELROREN;

public class MountWindow : UIWindow
{
    UIButton closeBtn;
    GameObject itemGO;
    UIGrid itemView;
    List<MountWindowItemInfo> itemList;
    /// <summary>
    /// bagDatas is created with the window object, and OnOpen only adds to it.
    /// </summary>
    List<BagData> bagDatas = new List<BagData>();
    TweenPosition winTwn;
    Transform boardTr;


    protected override void OnInit()
    {
    }

    protected override void OnDestroy()
    {
    }

    protected override void OnOpen(params object[] pars)
    {
        winTwn = GetChildComponent<TweenPosition>("Mask/Board");
        boardTr = GetChildComponent<Transform>("Mask/LocateGO");



        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);


        itemGO = GetChild("Mask/Board/item_list/Grid/ItemInfo");
        itemView = GetChildComponent<UIGrid>("Mask/Board/item_list/Grid");


        EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/Board/Background/btn_setting").onClick, this.OnBtnSettingClicked);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Board/Background/NoMount/btn_goshop").onClick, OnBtnGoShopClicked);


        itemList = new List<MountWindowItemInfo>();

        List<BagData> mountDatas = BagDataManager.Instance.GetMountItems();
        foreach (BagData mountData in mountDatas)
        {
            bagDatas.Add(mountData);
        }

        if (bagDatas.Count == 0)
        {
            GetChild("Mask/Board/Background/NoMount").SetActive(true);
        }
        else
        {
            GetChild("Mask/Board/Background/NoMount").SetActive(false);
            for (int i = 0; i < bagDatas.Count; i++)
            {
                var bagData = bagDatas[i];

                // Clones go under the grid and are named by their bagDatas index: item_0, item_1
                // and so on.
                GameObject childGO = PrefabManager.Instantiate(itemGO, itemView.transform);
                childGO.name = "item_" + i;
                childGO.SetActive(true);

                MountWindowItemInfo itemInfo = new MountWindowItemInfo(childGO);
                itemInfo.SetData(bagData);
                itemList.Add(itemInfo);
            }
        }

        // The slide-in is started through TimerManager's frame timer, not here. callbackWinTwn
        // reads LocateGO's position when it runs.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, callbackWinTwn, 0);
    }

    public void showWin()
    {
        Root.SetActive(true);
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, callbackWinTwn, 0);
    }

    void callbackWinTwn(object[] pars)
    {
        // The tween's end point is copied from LocateGO's local position each time, so moving
        // LocateGO in the layout moves where the board stops.
        winTwn.to = new Vector3(boardTr.localPosition.x, boardTr.localPosition.y, boardTr.localPosition.z);
        winTwn.PlayForward();
    }

    void onBtnCloseClicked()
    {

        // Close plays the slide backwards and hides Root after a 0.6 timer. The window is only
        // hidden, not closed through UIManager, and showWin can bring it back.
        winTwn.PlayReverse();
        Singleton<TimerManager>.Instance.AddTimer(0.6f, callbackClose, 0);
    }

    void callbackClose(object[] pars)
    {
        Root.SetActive(false);
    }

    public void closeWin()
    {
        // closeWin is the path that closes the window through UIManager.
        BELROREN.UIManager.CloseWindow(ConfigData.winName);
    }

    void OnBtnSettingClicked()
    {
        BELROREN.UIManager.OpenWindow("MountSetting");
    }

    void OnBtnGoShopClicked()
    {
        // The shop opens with the arguments 2 and TraceWindowType.Shop_Mount.
        BELROREN.UIManager.OpenWindow(UINames.ShopWindow.ToString(), 2, TraceWindowType.Shop_Mount);
    }

}

/// <summary>
/// Wraps one cloned grid entry. Its button switches whether the mount it shows is equipped.
/// </summary>
public class MountWindowItemInfo : ChildWindow
{
    public GameObject gameObject;
    UIButton btn;
    UILabel nameLab;
    UITexture iconTex;
    UISprite frame;
    UILabel hotNewLab;
    UISprite hotNewSpr;

    BagData bagData;
    Item item;

    public MountWindowItemInfo(GameObject go) : base(go)
    {
        gameObject = go;

        btn = go.GetComponent<UIButton>();
        EventDelegate.Add(btn.onClick, onClick);

        nameLab = GetChildComponent<UILabel>("Sprite/lab_name");
        iconTex = GetChildComponent<UITexture>("tex_icon");
        frame = GetChildComponent<UISprite>("frame");
        hotNewLab = GetChildComponent<UILabel>("HotNew/Label");
        hotNewSpr = GetChildComponent<UISprite>("HotNew");
    }

    public void SetData(params object[] pars)
    {
        // SetData expects a BagData as its first argument and looks up the matching Item by that
        // entry's ID.
        bagData = (BagData)pars[0];
        item = ItemDataManager.Instance.GetItem(bagData.ID);

        nameLab.text = item.Name;
        iconTex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        iconTex.MakePixelPerfect();

        // The alpha component is added only when it is missing, so calling SetData again on the
        // same entry reuses it.
        UITextureAlpha alpha = iconTex.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
        {
            alpha = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));

        iconTex.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
        Helper.SetCommomItemQuality(frame, item.Quality);




        // Items of SubType 911 with a Value above 1 show a tag. Value 2 uses text 8416, and Value
        // 3 formats text 8417 with 3. All other items hide the tag.
        if (item.SubType == 911 && item.Value > 1)
        {
            hotNewSpr.gameObject.SetActive(true);
            hotNewSpr.spriteName = "pic_biaoqian_texiao";
            if (item.Value == 2)
            {
                hotNewLab.text = Helper.GetLanguage(8416);
            }
            else
            {
                hotNewLab.text = string.Format(Helper.GetLanguage(8417), item.Value);
            }
        }
        else
        {
            hotNewSpr.gameObject.SetActive(false);
        }

        // An entry is switched on here when it holds the equipped mount. Other entries are left as
        // they are.
        if (RoleManager.Instance.SelfData.MountID == bagData.ID)
        {
            gameObject.GetComponent<UIToggle>().value = true;
        }
    }

    void onClick()
    {
        // Clicking the equipped mount unequips it, and clicking any other mount equips it. MountID
        // and the toggle change locally before the equip request is sent, without waiting for a
        // reply.
        if (RoleManager.Instance.SelfData.MountID == bagData.ID)
        {
            RoleManager.Instance.SelfData.MountID = 0;
            gameObject.GetComponent<UIToggle>().value = false;

            CS_PacketItemEquipReq _packet = new CS_PacketItemEquipReq();
            _packet.id1 = PacketID.ITEM_PROTOCOL;
            _packet.id2 = PacketID2.ITEM_EQUIP;
            _packet.itemcode = bagData.ID;
            _packet.inuse = false;
            Singleton<Client>.Instance._tcpClient.Channel.Send(_packet);



            // Listeners on MH_YanHuaZuoJi get false and 0 on unequip, and true with the mount's ID
            // on equip.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_YanHuaZuoJi, MsgAction.MA_YanHuaZuoJi, false, 0);
        }
        else
        {
            RoleManager.Instance.SelfData.MountID = bagData.ID;
            gameObject.GetComponent<UIToggle>().value = true;

            // If the player is in a room and their position action is not ROOM_POS_ACTION_NULL,
            // the action is reset to NULL and sent before the mount is equipped.
            if (Room.CurrentRoom != null && Room.CurrentRoom.GetMyPlayer().action != (int)BELROREN.ROOM_POS_ACTION.ROOM_POS_ACTION_NULL)
            {
                Room.CurrentRoom.GetMyPlayer().action = (int)BELROREN.ROOM_POS_ACTION.ROOM_POS_ACTION_NULL;
                Room.SendRoomTakePos(Room.CurrentRoom.GetMyPlayer().action);
            }

            CS_PacketItemEquipReq _packet = new CS_PacketItemEquipReq();
            _packet.id1 = PacketID.ITEM_PROTOCOL;
            _packet.id2 = PacketID2.ITEM_EQUIP;
            _packet.itemcode = bagData.ID;
            _packet.inuse = true;
            Singleton<Client>.Instance._tcpClient.Channel.Send(_packet);

            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_YanHuaZuoJi, MsgAction.MA_YanHuaZuoJi, true, bagData.ID);
        }
    }
}
