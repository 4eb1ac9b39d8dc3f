/*
 * Runs a pet management window: on open it finds its child widgets, wires click handlers, and asks
 * PetManager for pet info, and the reply's handler builds the food row and the pet list. Selecting
 * a pet, by a click or by a simulated click one frame after the list is built, sets currentPet,
 * fills the feed panel through refreshPet, opens or updates a separate avatar board window, and
 * fills the upgrade panel through showUpgrade. Equip, feed, evolve and rename send protobuf
 * requests over the shared TCP channel, and the handlers registered in OnInit read the replies and
 * redraw. A successful evolve sends a change-evol request, and that reply swaps the avatar model.
 * Most actions and handlers read currentPet and boardWin, which the first pet selection sets.
 */
using System;
using UnityEngine;
using BELROREN;
using ProtoBuf;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Network handlers are registered in OnInit and removed in OnDestroy. Widget lookups and click
/// wiring happen in OnOpen, so they run again on every open.
/// </summary>
public class PetWindow : UIWindow
{
    /// <summary>
    /// One cost row of the upgrade panel: a display name, the required count, and an icon name used
    /// to build the ShopPreview texture paths.
    /// </summary>
    private class PetUpgradeItem
    {
        public string name;
        public int count;
        public string icon;
    }

    /// <summary>
    /// Index 0 is the feed tab and index 1 the upgrade tab. unactiveTrs holds each tab's unselected
    /// look at the matching index.
    /// </summary>
    private UIToggle[] togs = new UIToggle[2];
    private Transform[] unactiveTrs = new Transform[2];
    private GameObject feedGO;
    private GameObject upgradeGO;

    // 右上角材料
    private static int MATERIAL_ITEM_CODE = 100201;

    // 左侧区域（静态部分）
    private UIButton closeBtn;
    private UIButton equipBtn;
    private UIButton removeBtn;

    // 右侧部分（静态部分）
    private GameObject foodGO;
    /// <summary>
    /// Its onCenter callback is onCentered, which enlarges the centered pet entry.
    /// </summary>
    private UICenterOnChild center;
    private UILabel materialCountLab;
    private UIButton materialBtn;

    // 左侧区域（动态部分）
    private GameObject petGO;
    private UIGrid petGrid;
    private UIScrollView petView;
    /// <summary>
    /// Entries are reused by index across refreshes and are hidden rather than destroyed when there
    /// are fewer pets.
    /// </summary>
    private List<ItemPetInfo> petList = new List<ItemPetInfo>();
    /// <summary>
    /// Maps each entry's button to its entry, so onPetClicked can find the clicked entry from
    /// UIButton.current.
    /// </summary>
    private Dictionary<UIButton, ItemPetInfo> petDict = new Dictionary<UIButton, ItemPetInfo>();
    /// <summary>
    /// The selected entry, assigned in onPetClicked. It stays null until the first selection.
    /// </summary>
    private ItemPetInfo currentPet;
    
    // 右侧区域（动态部分）
    private UILabel nameLab;
    private UILabel levelLab;
    private UIProgressBar ExpBar;
    private UILabel expLab;
    private UILabel skillLab;
    private UILabel feedDegreeLab;
    private Transform avatarTr;
    /// <summary>
    /// Computed once in OnOpen from the UI camera and passed to the board window when it is first
    /// opened.
    /// </summary>
    private Vector2 avatarScreenPos;
    private List<PetFoodInfo> petFoodList = new List<PetFoodInfo>();
    /// <summary>
    /// Feed value before the latest feed reply. onPetFeedRes compares it with the new value to
    /// detect crossing 40.
    /// </summary>
    private int oldFeed;
    /// <summary>
    /// Set when the board window is first opened and cleared in OnClose. While it is true, a
    /// selection reuses boardWin instead of opening a new board.
    /// </summary>
    private bool boardOpened = false;
    private PetAvatarBoardWindow boardWin;
    private UIButton helpBtn;
    private UIButton renameBtn;
    private UILabel showLab;
    private UILabel needLab;
    /// <summary>
    /// Two fixed cost slots. showUpgrade fills slot j from itemList[j].
    /// </summary>
    private UITexture[] itemsTex = new UITexture[2];
    private UILabel[] itemsNameLab = new UILabel[2];
    private UILabel[] itemsCountLab = new UILabel[2];
    private UIButton[] itemsBtn = new UIButton[2];
    private UIButton upgradeBtn;
    private UILabel upgradeLab;
    private UISprite upgradeSpr;
    private UIButton changeBtn;

    /// <summary>
    /// Keyed by item code, with -1 for the gold cost and -2 for the diamond cost, as the Gold and
    /// Diamond checks in showUpgrade show.
    /// </summary>
    private Dictionary<int, PetUpgradeItem> itemDict = new Dictionary<int, PetUpgradeItem>();
    /// <summary>
    /// Holds the cost codes in the order they are added: gold, diamond, itemcode1, itemcode2, with
    /// absent ones skipped.
    /// </summary>
    private List<int> itemList = new List<int>();

    /// <summary>
    /// All six handlers share the ITEM_PROTOCOL main id and differ by sub id.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_INFO, onPetInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_FEED, onPetFeedRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_EQUIP, onPetEquipRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_EVOL, onPetUpgradeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_CHANGE_EVOL, onPetChangeShowRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_RENAME, onPetRenameRes);
    }

    /// <summary>
    /// Each Register in OnInit needs its matching Unregister here with the same ids and handler.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_INFO, onPetInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_FEED, onPetFeedRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_EQUIP, onPetEquipRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_EVOL, onPetUpgradeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_CHANGE_EVOL, onPetChangeShowRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_RENAME, onPetRenameRes);
    }

    /// <summary>当窗口打开时</summary>
    protected override void OnOpen(params System.Object[] pars)
    {
        // Used only once, to convert the avatar anchor to screen space.
        Camera uiCamera = GameObject.Find("NormalUI/Camera").GetComponent<Camera>();
        // 获取所有子节点
        togs[0] = GetChildComponent<UIToggle>("Mask/Board/Right/TopButtons/tog_feed");
        // Both tabs share onTogChanged, which checks which toggle is now on.
        EventDelegate.Add(togs[0].onChange, onTogChanged);
        togs[1] = GetChildComponent<UIToggle>("Mask/Board/Right/TopButtons/tog_upgrade");
        EventDelegate.Add(togs[1].onChange, onTogChanged);
        unactiveTrs[0] = GetChildComponent<Transform>("Mask/Board/Right/TopButtons/tog_feed/Unactive");
        unactiveTrs[1] = GetChildComponent<Transform>("Mask/Board/Right/TopButtons/tog_upgrade/Unactive");


        feedGO = GetChild("Mask/Board/Right/Feed");
        upgradeGO = GetChild("Mask/Board/Right/Upgrade");


        materialCountLab = GetChildComponent<UILabel>("Mask/Board/TopRight/Material/lab_count");
        materialBtn = GetChildComponent<UIButton>("Mask/Board/TopRight/Material/Button");
        EventDelegate.Add(materialBtn.onClick, onBtnMaterialClicked);

        closeBtn = GetChildComponent<UIButton>("Mask/Board/TopLeft/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
        equipBtn = GetChildComponent<UIButton>("Mask/Board/Left/btn_equip");
        EventDelegate.Add(equipBtn.onClick, onBtnEquipClicked);
        removeBtn = GetChildComponent<UIButton>("Mask/Board/Left/btn_remove");
        EventDelegate.Add(removeBtn.onClick, onBtnRemoveClicked);
        avatarTr = GetChildComponent<Transform>("Mask/Board/Left/PetAvatar");

        // Must run after avatarTr is found. The value is not recomputed later, even if the layout
        // moves.
        avatarScreenPos = uiCamera.WorldToScreenPoint(avatarTr.position);
        // Template for the food row. showFoods places clones named food_N beside it as siblings.
        foodGO = GetChild("Mask/Board/Right/Feed/food_view/FoodItem");

        // Template for pet entries. showPets clones it into the grid.
        petGO = GetChild("Mask/Board/Left/pet_view/Grid/PetItem");
        petGrid = GetChildComponent<UIGrid>("Mask/Board/Left/pet_view/Grid");
        center = petGrid.GetComponent<UICenterOnChild>();
        center.onCenter = onCentered;
        petView = GetChildComponent<UIScrollView>("Mask/Board/Left/pet_view");

        nameLab = GetChildComponent<UILabel>("Mask/Board/Right/Feed/Information/lab_name");
        levelLab = GetChildComponent<UILabel>("Mask/Board/Right/Feed/Information/lab_level");
        expLab = GetChildComponent<UILabel>("Mask/Board/Right/Feed/Information/pet_exp/lab_exp");
        ExpBar = GetChildComponent<UIProgressBar>("Mask/Board/Right/Feed/Information/pet_exp");
        skillLab = GetChildComponent<UILabel>("Mask/Board/Right/Feed/Information/lab_skill");
        feedDegreeLab = GetChildComponent<UILabel>("Mask/Board/Right/Feed/Information/lab_feed_degree");
        helpBtn = GetChildComponent<UIButton>("Mask/Board/Right/Feed/btn_help");
        EventDelegate.Add(helpBtn.onClick, onBtnHelpClicked);
        renameBtn = GetChildComponent<UIButton>("Mask/Board/Right/Feed/btn_change_name");
        EventDelegate.Add(renameBtn.onClick, onBtnRenameClicked);

        showLab = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/Information/lab_show");
        needLab = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/Information/lab_need");
        itemsTex[0] = GetChildComponent<UITexture>("Mask/Board/Right/Upgrade/Information/tex_icon1");
        itemsTex[1] = GetChildComponent<UITexture>("Mask/Board/Right/Upgrade/Information/tex_icon2");
        itemsNameLab[0] = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/Information/lab_item1");
        itemsNameLab[1] = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/Information/lab_item2");
        itemsCountLab[0] = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/Information/lab_item1_value");
        itemsCountLab[1] = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/Information/lab_item2_value");
        // The item buttons sit on the same objects as the cost icons, so tapping an icon opens its
        // tip.
        itemsBtn[0] = itemsTex[0].GetComponent<UIButton>();
        EventDelegate.Add(itemsBtn[0].onClick, onBtnItems0Clicked);
        itemsBtn[1] = itemsTex[1].GetComponent<UIButton>();
        EventDelegate.Add(itemsBtn[1].onClick, onBtnItems1Clicked);
        upgradeBtn = GetChildComponent<UIButton>("Mask/Board/Right/Upgrade/btn_upgrade");
        EventDelegate.Add(upgradeBtn.onClick, onBtnUpgradeClicked);
        upgradeLab = GetChildComponent<UILabel>("Mask/Board/Right/Upgrade/btn_upgrade/Label");
        // The upgrade button's own sprite, tinted black by showUpgrade at the final step.
        upgradeSpr = upgradeBtn.GetComponent<UISprite>();
        changeBtn = GetChildComponent<UIButton>("Mask/Board/Right/Upgrade/btn_change");
        EventDelegate.Add(changeBtn.onClick, onBtnChangeClicked);

        // Shows the bag count of MATERIAL_ITEM_CODE in the top-right counter.
        refreshMaterail();

        TopUI.Instance.Show(TopName.Riches);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Riches, MsgAction.MA_Hide);
        // Hides the main camera while the window is up. OnClose sends the same message with false
        // to undo it.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);

        // Nothing is listed or selected until the reply reaches onPetInfoRes.
        PetManager.Instance.petInfoReq();
    }

    /// <summary>当窗口关闭时</summary>
    protected override void OnClose()
    {
        // Undoes the camera hide sent in OnOpen.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
        // The board window is closed along with this one, and boardOpened is reset so that the
        // next selection opens it again.
        UIManager.CloseWindow("PetAvatarBoardWindow", true);
        boardOpened = false;
        TopUI.Instance.HideAll();
    }

    /// <summary>
    /// Reacts only when the centered object is named "frame". Its parent is compared with each
    /// entry's root, so the centered entry gets scale 1 and every other entry gets 0.9.
    /// </summary>
    private void onCentered(GameObject go)
    {
        if (go == null)
        {
            return;
        }
        
        if (!"frame".Equals(go.name))
        {
            return;
        }
        foreach (var item in petList)
        {
            if (go.transform.parent == item.gameObject.transform)
            {
                item.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
            }
            else
            {
                item.gameObject.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            }
        }
    }

    /// <summary>
    /// Closes the avatar board first, since it is a separate window, and then returns to the
    /// previous window.
    /// </summary>
    private void onBtnCloseClicked()
    {
        UIManager.CloseWindow("PetAvatarBoardWindow", true);
        UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// No request is sent when the selected pet is already the carried one.
    /// </summary>
    private void onBtnEquipClicked()
    {
        if (PetManager.Instance.currentPet != null && PetManager.Instance.currentPet.id == currentPet.Data.id) return;
        CS_PacketPetEquipReq req = new CS_PacketPetEquipReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_PET_EQUIP;
        req.petuid = currentPet.Data.id;
        req.equip = true;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Sends the same equip packet with equip set to false. onPetEquipRes handles both cases.
    /// </summary>
    private void onBtnRemoveClicked()
    {
        CS_PacketPetEquipReq req = new CS_PacketPetEquipReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_PET_EQUIP;
        req.petuid = currentPet.Data.id;
        req.equip = false;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Only the pet uid is sent. The costs shown in the upgrade panel are checked on the server
    /// side, and the result arrives in onPetUpgradeRes.
    /// </summary>
    private void onBtnUpgradeClicked()
    {
        CS_PacketPetEvolReq req = new CS_PacketPetEvolReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_PET_EVOL;
        req.petuid = currentPet.Data.id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void onBtnChangeClicked()
    {
        // Passes the selected pet's data to the choose window.
        UIManager.OpenWindow("PetChooseWindow", currentPet.Data);
    }

    private void onBtnHelpClicked()
    {
        // The window must be open before GetWindow can return it to set left alignment.
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(7012), Helper.GetLanguage(7011));
        (UIManager.GetWindow("MessageBoxWindow") as MessageBoxWindow).setShowTextAlign(NGUIText.Alignment.Left);
    }

    private void onBtnRenameClicked()
    {
        // onModifyConfirm receives the confirm flag and the entered text. The current name is
        // passed as the starting text.
        UIManager.OpenWindow("ModifyNameWindow", Helper.GetLanguage(7016), Helper.GetLanguage(7017), new MethodCallback3(onModifyConfirm), currentPet.Data.name);
    }

    /// <summary>
    /// Fires for both toggles. Feed wins when its toggle is on. When neither is on, the panels stay
    /// as they are.
    /// </summary>
    private void onTogChanged()
    {
        if (togs[0].value)
        {
            unactiveTrs[0].gameObject.SetActive(false);
            unactiveTrs[1].gameObject.SetActive(true);
            upgradeGO.SetActive(false);
            feedGO.SetActive(true);
        }
        else if (togs[1].value)
        {
            unactiveTrs[1].gameObject.SetActive(false);
            unactiveTrs[0].gameObject.SetActive(true);
            feedGO.SetActive(false);
            upgradeGO.SetActive(true);
        }
    }

    private void onBtnMaterialClicked()
    {
        UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), Helper.GetLanguage(7021));
    }

    /// <summary>
    /// Returns true when _petStarUpDatas has no entry for maxevol, that is, at the final step.
    /// Otherwise it compares the bag count for itemCode with the required count in itemDict.
    /// </summary>
    private bool isEnough(int itemCode)
    {
        if (!Singleton<DataManager>.Instance._petStarUpDatas.ContainsKey(currentPet.Data.maxevol))
        {
            return true;
        }
        PetUpgradeItem item;
        itemDict.TryGetValue(itemCode, out item);
        if (BagDataManager.Instance.GetItemNum(itemCode) >= item.count)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Buy callback from ItemTip2. It recolors the slot's count white when there is now enough and
    /// red when there is not, then refreshes the material counter.
    /// </summary>
    private void OnItemsBuy(int idx)
    {
        int itemCode = itemList[idx];
        PetUpgradeItem item;
        itemDict.TryGetValue(itemCode, out item);
        if (isEnough(itemCode))
        {
            itemsCountLab[idx].text = string.Format("[FFFFFF]{0}[-]", item.count);
        }
        else
        {
            itemsCountLab[idx].text = string.Format("[FF0000]{0}[-]", item.count);
        }
        refreshMaterail();
    }

    /// <summary>
    /// Slot-bound wrappers, because the tip window's callback takes no slot index.
    /// </summary>
    private void OnItems0Buy()
    {
        OnItemsBuy(0);
    }

    private void OnItems1Buy()
    {
        OnItemsBuy(1);
    }

    /// <summary>
    /// The gold (-1) and diamond (-2) entries are replaced by fixed item codes and always get the
    /// plain tip. For other items, &amp;&amp; binds before ||, so the plain tip opens when there is
    /// enough, or when the first shop entry exists and is not on sale. Otherwise ItemTip2 opens
    /// with a buy callback.
    /// </summary>
    private void onBtnItems0Clicked()
    {
        int itemCode = itemList[0];
        if (itemCode == -1)
        {
            itemCode = 700001;
        }
        else if (itemCode == -2)
        {
            itemCode = 700000;
        }
        Item item = ItemDataManager.Instance.GetItem(itemCode);
        if (itemCode != 700000 && itemCode != 700001)
        {
            List<ShopItem> items = ShopDataManager.Instance.GetItemShops(itemCode);
            if (isEnough(itemCode) || items.Count > 0 && !items[0].Sale)
            {
                UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
            }
            else
            {
                UIManager.OpenWindow(UINames.ItemTip2.ToString(), item, new MethodCallback1(OnItems0Buy));
            }
        }
        else
        {
            UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
        }
    }

    /// <summary>
    /// Same logic as slot 0, reading itemList[1] and using OnItems1Buy as the callback.
    /// </summary>
    private void onBtnItems1Clicked()
    {
        int itemCode = itemList[1];
        if (itemCode == -1)
        {
            itemCode = 700001;
        }
        else if (itemCode == -2)
        {
            itemCode = 700000;
        }
        Item item = ItemDataManager.Instance.GetItem(itemCode);
        if (itemCode != 700000 && itemCode != 700001)
        {
            List<ShopItem> items = ShopDataManager.Instance.GetItemShops(itemCode);
            if (isEnough(itemCode) || items.Count > 0 && !items[0].Sale)
            {
                UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
            }
            else
            {
                UIManager.OpenWindow(UINames.ItemTip2.ToString(), item, new MethodCallback1(OnItems1Buy));
            }
        }
        else
        {
            UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
        }
    }

    private void showFoods()
    {
        // Old food objects are destroyed before the row is rebuilt next to the template. Each
        // entry is placed 125 units to the right of the one before, starting from the template's
        // position: i = 2 gives x + 250.
        petFoodList.Clear();
        List<Item> foods = ItemDataManager.Instance.GetPetFoodItems();
        Transform foodParent = foodGO.transform;
        // Walks the template's siblings from the end. The template itself is kept, and only clones
        // with the food_ prefix are destroyed.
        for (int c = foodParent.parent.childCount - 1; c >= 0; c--)
        {
            Transform child = foodParent.parent.GetChild(c);
            if (child != foodParent && child.name.StartsWith("food_"))
            {
                UnityEngine.Object.Destroy(child.gameObject);
            }
        }
        for (int i = 0; i < foods.Count; i++)
        {
            GameObject go = PrefabManager.Instantiate(foodGO, foodParent.transform.parent);
            go.name = "food_" + i;
            go.transform.localPosition = new Vector3(foodParent.localPosition.x + (i * 125), foodParent.localPosition.y, foodParent.localPosition.z);
            go.SetActive(true);
            // Wraps the clone. onFoodSelect later receives this wrapper as its argument.
            PetFoodInfo foodInfo = new PetFoodInfo(go);
            foodInfo.SetData(foods[i], onFoodSelect);
            petFoodList.Add(foodInfo);
        }
    }

    /// <summary>
    /// Updates only the first food entry whose item ID matches. An unknown code changes nothing.
    /// </summary>
    private void refreshFood(int itemCode, int count)
    {
        foreach (var item in petFoodList)
        {
            if (item.Data.ID == itemCode)
            {
                item.setCount(count);
                break;
            }
        }
    }

    /// <summary>
    /// Entry i is reused when it exists. Otherwise the template is cloned, given a click handler
    /// and added to both petList and petDict. Example: with 5 entries and 3 pets, entries 0 to 2
    /// get new data and entries 3 and 4 are hidden.
    /// </summary>
    private void showPets()
    {
        Transform petParent = petGO.transform;
        for (int i = 0; i < PetManager.Instance.pets.Count; i++)
        {
            PetInfo pet = PetManager.Instance.pets[i];
            if (i < petList.Count)
            {
                petList[i].gameObject.SetActive(true);
            }
            else
            {
                GameObject go = PrefabManager.Instantiate(petGO, petGrid.transform);
                go.name = "pet_" + i;
                go.SetActive(true);
                ItemPetInfo petInfo = new ItemPetInfo(go);
                EventDelegate.Add(petInfo.btn.onClick, onPetClicked);
                petList.Add(petInfo);
                petDict.Add(petInfo.btn, petInfo);
            }
            petList[i].SetData(pet);
        }
        for (int i = PetManager.Instance.pets.Count; i < petList.Count; i++)
        {
            petList[i].gameObject.SetActive(false);
        }

        // Runs after the active set changes, so hidden entries leave no gaps and the view scrolls
        // back to the start.
        petGrid.Reposition();
        petView.ResetPosition();

        bool isEquiped = false;
        //默认显示到玩家携带的宝宝
        if (PetManager.Instance.currentPet != null)
        {
            foreach (var item in petList)
            {
                if (PetManager.Instance.currentPet.id == item.Data.id)
                {
                    // Waits one frame and then sends OnClick to the button, so selection goes
                    // through onPetClicked just like a real tap.
                    Singleton<TimerManager>.Instance.AddFarmeTimer(1, cbClick, item.btn.gameObject);
                    isEquiped = true;
                    break;
                }
            }
        }
        if (!isEquiped && PetManager.Instance.pets.Count > 0)
        {
            // With no carried pet found, the first entry is picked when there is at least one pet.
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, cbClick, petList[0].btn.gameObject);
        }
    }

    /// <summary>
    /// pars[0] is the button's GameObject, passed through AddFarmeTimer.
    /// </summary>
    private void cbClick(object[] pars)
    {
        GameObject obj = pars[0] as GameObject;
        obj.SendMessage("OnClick");
    }

    /// <summary>
    /// Buttons not in petDict are ignored. The equip and remove buttons are swapped depending on
    /// whether this pet is the carried one.
    /// </summary>
    private void onPetClicked()
    {
        ItemPetInfo item;
        petDict.TryGetValue(UIButton.current, out item);
        if (item != null)
        {
            if (PetManager.Instance.currentPet != null && PetManager.Instance.currentPet.id == item.Data.id)
            {
                equipBtn.gameObject.SetActive(false);
                removeBtn.gameObject.SetActive(true);
            }
            else
            {
                removeBtn.gameObject.SetActive(false);
                equipBtn.gameObject.SetActive(true);
            }

            refreshPet(item.Data);
            currentPet = item;
            PetDetail info = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(item.Data.itemcode, true);

            // The first selection opens the board at avatarScreenPos and keeps a reference to it.
            // Later selections only swap its model.
            if (boardOpened)
            {
                boardWin.ChangeAvatar(info.model, item.Data.itemcode);
            }
            else
            {
                UIManager.OpenWindow("PetAvatarBoardWindow", info.model, avatarScreenPos, item.Data.itemcode);
                boardWin = UIManager.GetWindow("PetAvatarBoardWindow") as PetAvatarBoardWindow;
                boardOpened = true;
            }
            showUpgrade();
        }
    }

    /// <summary>
    /// On success, redraws from currentPet rather than from a pet named in the reply, swaps the
    /// board model, and plays the lvup01 animation.
    /// </summary>
    private void onPetChangeShowRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at its beginning. The other handlers that
        // read the packet do the same.
        ms.Position = 0;
        CS_PacketPetChangeEvolRes res = Serializer.Deserialize<CS_PacketPetChangeEvolRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            refreshPet(currentPet.Data);
            PetDetail info = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(currentPet.Data.itemcode, true);
            boardWin.ChangeAvatar(info.model, currentPet.Data.itemcode);
            showUpgrade();
            boardWin.playAnim("lvup01");
        }
    }

    /// <summary>
    /// The name label changes only on success, but the rename button is always placed 40 units past
    /// the label's right edge. Example: label x 100 and width 120 put the button at x 260.
    /// </summary>
    private void onPetRenameRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetRenameRes res = Serializer.Deserialize<CS_PacketPetRenameRes>(ms);
        if (res.res == ret_error_code.ERROR_NONE)
        {
            nameLab.text = res.name;
        }

        renameBtn.transform.localPosition = new Vector3(nameLab.transform.localPosition.x + nameLab.width + 40, renameBtn.transform.localPosition.y, renameBtn.transform.localPosition.z);
    }

    /// <summary>
    /// On success, reads the feed value from PetManager's record for the uid, not from the packet.
    /// It then updates the food count, shows the effect and the tip, and plays the eat animation.
    /// </summary>
    private void onPetFeedRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetFeedRes res = Serializer.Deserialize<CS_PacketPetFeedRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            PetInfo info = PetManager.Instance.getPet(res.petuid);
            if (info != null)
            {
                feedDegreeLab.text = string.Format("{0}/100", info.feed);
            }
            refreshFood(res.itemcode, res.itemcnt);
            boardWin.showFeedEff();
            Item itemInfo = ItemDataManager.Instance.GetItem(res.itemcode);
            // The tip's amount is the item's Value times GetUseItemCount().
            TopUI.Instance.ShowTip(string.Format(itemInfo.UseTips, itemInfo.Value * ItemDataManager.Instance.GetUseItemCount()), 0.5f);
            SoundController.Instance.PlaySoundEffect(2053);
            boardWin.playAnim("eat");

            // The model is swapped only when feed crosses 40 in either direction. Example: 35 to
            // 42 swaps, 42 to 45 does not.
            if ((oldFeed < 40 && info.feed >= 40) || (oldFeed >= 40 && info.feed < 40))
            {
                PetDetail petInfo = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(info.itemcode, true);
                boardWin.ChangeAvatar(petInfo.model, info.itemcode);
            }
            oldFeed = info.feed;
        }
    }

    /// <summary>
    /// The packet is not read. Foods and pets are rebuilt from ItemDataManager and PetManager.
    /// </summary>
    private void onPetInfoRes(MemoryStream ms)
    {
        showFoods();
        showPets();
    }

    /// <summary>
    /// On equip, the matching entry is marked and stored as the carried pet in PetManager and the
    /// role data, and all others are unmarked. On remove, both are cleared and every entry is
    /// unmarked.
    /// </summary>
    private void onPetEquipRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetEquipRes res = Serializer.Deserialize<CS_PacketPetEquipRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            if (res.equip)
            {
                foreach (ItemPetInfo item in petList)
                {
                    if (item.Data.id == res.petuid)
                    {
                        item.checkEquiped(true);
                        PetManager.Instance.currentPet = item.Data;
                        RoleManager.Instance.SelfData.PetInfo = item.Data;
                    }
                    else
                    {
                        item.checkEquiped(false);
                    }
                }
            }
            else
            {
                PetManager.Instance.currentPet = null;
                RoleManager.Instance.SelfData.PetInfo = null;
                foreach (ItemPetInfo item in petList)
                {
                    item.checkEquiped(false);
                }
            }
            // Recomputes equip and remove for the selected pet, which may differ from the one in
            // the reply.
            if (PetManager.Instance.currentPet != null && PetManager.Instance.currentPet.id == currentPet.Data.id)
            {
                equipBtn.gameObject.SetActive(false);
                removeBtn.gameObject.SetActive(true);
            }
            else
            {
                removeBtn.gameObject.SetActive(false);
                equipBtn.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// After the tip and the upgrade panel redraw, a change-evol request is sent with the returned
    /// evol. The model swap happens when that reply reaches onPetChangeShowRes.
    /// </summary>
    private void onPetUpgradeRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetEvolRes res = Serializer.Deserialize<CS_PacketPetEvolRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(7018), 0.5f);
            showUpgrade();
            CS_PacketPetChangeEvolReq req = new CS_PacketPetChangeEvolReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_PET_CHANGE_EVOL;
            req.petuid = res.petuid;
            req.evol = res.evol;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);

            refreshMaterail();
            boardWin.showUpgradeEff();
            SoundController.Instance.PlaySoundEffect(2054);
        }
    }

    /// <summary>
    /// The final step is reached when _petStarUpDatas has no entry for maxevol. The button is then
    /// disabled and tinted black, and its label text changes.
    /// </summary>
    private void showUpgrade()
    {
        bool isMaxSetp = false;
        if (!Singleton<DataManager>.Instance._petStarUpDatas.ContainsKey(currentPet.Data.maxevol))
        {
            upgradeBtn.enabled = false;
            isMaxSetp = true;
            upgradeSpr.color = Color.black;
            upgradeLab.text = Helper.GetLanguage(7019);
        }
        else
        {
            upgradeBtn.enabled = true;
            upgradeSpr.color = Color.white;
            upgradeLab.text = Helper.GetLanguage(7020);
        }

        showLab.text = string.Format(Helper.GetLanguage(7001), currentPet.Data.curevol);
        // Integer division replaces the last decimal digit of itemcode with maxevol. Example:
        // itemcode 12345 and maxevol 3 give 12340 + 3 = 12343.
        int nextCode = currentPet.Data.itemcode / 10 * 10 + currentPet.Data.maxevol;
        PetDetail nextInfo = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(nextCode, true);
        if (isMaxSetp)
        {
            needLab.text = Helper.GetLanguage(7003);
        }
        else
        {
            needLab.text = string.Format(Helper.GetLanguage(7002), "Lv." + nextInfo.maxlevel);
        }
        PetStarUp starInfo;
        // At the final step, the costs of step maxevol - 1 are shown, with "--" for the counts.
        if (isMaxSetp)
        {
            starInfo = Singleton<DataManager>.Instance._petStarUpDatas.GetUnit(currentPet.Data.maxevol - 1, true);
        }
        else
        {
            starInfo = Singleton<DataManager>.Instance._petStarUpDatas.GetUnit(currentPet.Data.maxevol, true);
        }
        
        // Rebuilt on each call, so the codes read by isEnough and the tip handlers match the
        // panel.
        itemList.Clear();
        itemDict.Clear();
        if (starInfo.gcash > 0)
        {
            itemList.Add(-1);//游戏币
            PetUpgradeItem itemInfo = new PetUpgradeItem();
            itemInfo.name = Helper.GetLanguage(31);
            itemInfo.count = starInfo.gcash;
            // Gold and diamond use the same icon name.
            itemInfo.icon = "daoju_100071";
            itemDict.Add(-1, itemInfo);
        }
        if (starInfo.mcash > 0)
        {
            itemList.Add(-2);//钻石
            PetUpgradeItem itemInfo = new PetUpgradeItem();
            itemInfo.name = Helper.GetLanguage(32);
            itemInfo.count = starInfo.mcash;
            itemInfo.icon = "daoju_100071";
            itemDict.Add(-2, itemInfo);
        }
        if (starInfo.itemcode1 > 0 && starInfo.itemcnt1 > 0)
        {
            itemList.Add(starInfo.itemcode1);
            PetUpgradeItem itemInfo = new PetUpgradeItem();
            Item item = ItemDataManager.Instance.GetItem(starInfo.itemcode1);
            itemInfo.name = item.Name;
            itemInfo.count = starInfo.itemcnt1;
            itemInfo.icon = item.Avatar;
            itemDict.Add(starInfo.itemcode1, itemInfo);
        }
        if (starInfo.itemcode2 > 0 && starInfo.itemcnt2 > 0)
        {
            itemList.Add(starInfo.itemcode2);
            PetUpgradeItem itemInfo = new PetUpgradeItem();
            Item item = ItemDataManager.Instance.GetItem(starInfo.itemcode2);
            itemInfo.name = item.Name;
            itemInfo.count = starInfo.itemcnt2;
            itemInfo.icon = item.Avatar;
            itemDict.Add(starInfo.itemcode2, itemInfo);
        }

        RoleData roleData = RoleManager.Instance.SelfData;
        int idx = 0;
        // Fills exactly two slots, reading itemList[0] and itemList[1] in turn.
        for (int j = 0; j < itemsNameLab.Length; j++)
        {
            int code = itemList[idx];
            PetUpgradeItem itemInfo;
            itemDict.TryGetValue(code, out itemInfo);
            itemsNameLab[j].text = itemInfo.name;
            if (isMaxSetp)
            {
                itemsCountLab[j].text = string.Format("[FFFFFF]--[-]");
            }
            else
            {
                bool isEnough = false;
                // Gold is checked against roleData.Gold, diamond against roleData.Diamond, and any
                // other code against the bag count.
                if (code == -1)
                {
                    if (roleData.Gold >= itemInfo.count)
                    {
                        isEnough = true;
                    }
                }
                else if (code == -2)
                {
                    if (roleData.Diamond >= itemInfo.count)
                    {
                        isEnough = true;
                    }
                }
                else
                {
                    if (BagDataManager.Instance.GetItemNum(code) >= itemInfo.count)
                    {
                        isEnough = true;
                    }
                }

                // NGUI color tags: [FFFFFF] shows the count in white, [FF0000] in red, and [-]
                // ends the color.
                if (isEnough)
                {
                    itemsCountLab[j].text = string.Format("[FFFFFF]{0}[-]", itemInfo.count);
                }
                else
                {
                    itemsCountLab[j].text = string.Format("[FF0000]{0}[-]", itemInfo.count);
                }
            }

            // The color and alpha textures come from the ShopPreview and ShopPreviewAlpha folders
            // under the same icon name.
            itemsTex[j].mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + itemInfo.icon) + ".png");
            itemsTex[j].MakePixelPerfect();
            UITextureAlpha alpha = itemsTex[j].gameObject.GetComponent<UITextureAlpha>();
            // The alpha component is added only once and then reused on later refreshes.
            if (alpha == null)
            {
                alpha = itemsTex[j].gameObject.AddComponent<UITextureAlpha>();
            }
            alpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + itemInfo.icon + ".png")));
            // Set after MakePixelPerfect, so the icon shows at 0.6 of its native size.
            itemsTex[j].transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
            idx++;
        }
    }

    /// <summary>
    /// maxExp is read from the level list at index level - 1, so level 1 reads entry 0. The bar is
    /// exp divided by maxExp as floats, for example 30 / 120 = 0.25.
    /// </summary>
    private void refreshPet(PetInfo petInfo)
    {
        PetDetail detail = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(petInfo.itemcode, true);
        int maxExp = Singleton<DataManager>.Instance._petLevelListDatas.GetUnit(petInfo.level-1);
        // An empty custom name falls back to the name from the pet's table entry.
        if (string.IsNullOrEmpty(petInfo.name))
        {
            nameLab.text = detail.name;
        }
        else
        {
            nameLab.text = petInfo.name;
        }

        renameBtn.transform.localPosition = new Vector3(nameLab.transform.localPosition.x + nameLab.width+40, renameBtn.transform.localPosition.y, renameBtn.transform.localPosition.z);

        levelLab.text = string.Format("{0}/{1}", petInfo.level, detail.maxlevel);
        ExpBar.value = (float)petInfo.exp / (float)maxExp;
        expLab.text = string.Format("{0}/{1}", petInfo.exp, maxExp);
        // The table stores literal \n sequences, which are turned into line breaks. The text is a
        // format string using {0} and {1}.
        string str = detail.skillinfo.Replace("\\n", "\n");

        // For skill types 2 and 4 the table values are used as they are. Other types divide by 100
        // with integer division, so 250 becomes 2.
        int basic = 0;//基本技能
        if (detail.skillbasic > 0)
        {
            if (detail.skill == 2 || detail.skill == 4)
            {
                basic = detail.skillbasic;
            }
            else
            {
                basic = detail.skillbasic / 100;
            }
        }
        int up = 0;//成长技能
        if (detail.skilllvup > 0)
        {
            if (detail.skill == 2 || detail.skill == 4)
            {
                up = detail.skilllvup;
            }
            else
            {
                up = detail.skilllvup / 100;
            }
        }
        // {0} is basic + up * (level - 1) and {1} is up. Example: basic 5, up 2 and level 4 give
        // 11 and 2.
        skillLab.text = string.Format(str, basic + (up * (petInfo.level - 1)), up);

        // Resets the feed baseline whenever a pet is redrawn, so the 40 check compares against the
        // shown pet.
        oldFeed = petInfo.feed;
        feedDegreeLab.text = string.Format("{0}/100", petInfo.feed);
    }

    /// <summary>
    /// Ignored until a pet is selected. Each tap feeds exactly one of the chosen food.
    /// </summary>
    private void onFoodSelect(System.Object obj)
    {
        if (currentPet == null)
        {
            return;
        }
        PetFoodInfo item = obj as PetFoodInfo;
        CS_PacketPetFeedReq req = new CS_PacketPetFeedReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_PET_FEED;
        req.petuid = currentPet.Data.id;
        req.itemcode = item.Data.ID;
        req.itemcnt = 1;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    private void refreshMaterail()
    {
        // Reads the current bag count each time, so it must be called again after purchases or
        // upgrades.
        materialCountLab.text = BagDataManager.Instance.GetItemNum(MATERIAL_ITEM_CODE).ToString();
    }

    private void onModifyConfirm(System.Object[] pars)
    {
        // pars[0] is the confirm flag and pars[1] is the entered text. Cancelling sends nothing.
        bool isConfirm = (bool)pars[0];
        if (isConfirm)
        {
            string text = pars[1] as string;
            string curText = currentPet.Data.name;
            // A name identical to the stored one is not sent.
            if (text.Equals(curText))
            {
                return;
            }

            CS_PacketPetRenameReq req = new CS_PacketPetRenameReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_PET_RENAME;
            req.petuid = (int)currentPet.Data.id;
            req.name = text;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
    }
}
