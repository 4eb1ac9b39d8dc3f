/*
 * Previews items on a separate model (RoleManager.Instance.Extra) inside a role board window that
 * is reopened here with the player's own data. OnOpen applies the item it was given and raises the
 * role camera's depth. When that item belongs to a group, OnOpen also builds one clickable row per
 * group item. Each row click goes through itemDict to dressing, which toggles the part: a worn
 * item is replaced by a fallback, and a new one is put on. cam, itemDict and RoleBoardHasOpen are
 * shared between OnOpen and the click handlers. The back button lowers the camera depth again and
 * decides whether to reopen the board and notify the lottery views.
 */
using System.Collections.Generic;
using BELROREN;
 using UnityEngine;
 
 public class RoleDressingWindow : UIWindow
 {
     UIButton back;
     private Camera cam;
     /// <summary>
     /// Set only when the board was already open at OnOpen time, and read only by the back handler.
     /// </summary>
     private bool RoleBoardHasOpen = false;
     private GameObject itemGO;
     /// <summary>
     /// Every cloned row's button shares one click handler, so this map is how that handler finds
     /// which row fired.
     /// </summary>
     private Dictionary<UIButton, RoleDressingItem> itemDict = new Dictionary<UIButton, RoleDressingItem>();
     private Role role;
     protected override void OnOpen(params object[] pars)
     {
         back = GetChildComponent<UIButton>("Mask/TopLeft/Return");
         EventDelegate.Add(back.onClick, onBtnBackClicked);
         Item item = pars[0] as Item;
         RoleBoardWindow win = BELROREN.UIManager.GetWindow(UINames.RoleBoardWindow.ToString()) as RoleBoardWindow;
         if (win != null && win.IsOpen())
         {
             RoleBoardHasOpen = true;
             // The board is closed first so the OpenWindow call below reopens it with the player's
             // own data and the extra argument 2.
             BELROREN.UIManager.CloseWindow(UINames.RoleBoardWindow.ToString(), true);
         }
         BELROREN.UIManager.OpenWindow(UINames.RoleBoardWindow.ToString(), RoleManager.Instance.SelfData, 2);
         role = RoleManager.Instance.Extra;
         dressing(item);
         // Depth 6 is held while this window is up; onBtnBackClicked sets it back to 3.
         cam = GameObject.Find("RoleCamera/Camera").GetComponent<Camera>();
         cam.depth = 6;
         if (item.Group > 0)
         {
             var groups = ItemDataManager.Instance.GetGroupItems(item.Group);
             itemGO = GetChild("Mask/Right/Item");
             Transform itemTF = itemGO.transform;
             for (int i = 0; i < groups.Count; i++)
             {
                 // The template at Mask/Right/Item is cloned once per group item. Only y changes,
                 // by 145 per row, so every item gets its own row.
                 GameObject go = PrefabManager.Instantiate(itemGO, itemTF.parent);
                 go.name = "item_" + i;
                 go.SetActive(true);
                 go.transform.localPosition = new Vector3(itemTF.localPosition.x, itemTF.localPosition.y - 145 * i, itemTF.localPosition.z);
                 RoleDressingItem roleDressingItem = new RoleDressingItem(go);
                 itemDict.Add(roleDressingItem.btn, roleDressingItem);
                 EventDelegate.Add(roleDressingItem.btn.onClick, onGroupItemClicked);
                 roleDressingItem.SetData(groups[i]);
                 // This runs after dressing(item), so the corners show the worn state after the
                 // opening item has already been toggled.
                 if (RoleManager.Instance.Extra.Data.Avatar[groups[i].Site] == groups[i].ID)
                 {
                     roleDressingItem.setCorner(true);
                 }
                 else
                 {
                     roleDressingItem.setCorner(false);
                 }
             }
         }
     }
     protected override void OnClose()
     {
         // Closes by literal name the board that OnOpen reopened.
         BELROREN.UIManager.CloseWindow("RoleBoardWindow", true);
     }
 
     void onBtnBackClicked()
     {
         cam.depth = 3;
         BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
         // If a LotteryWindow is open, the board gets a fresh RoleData built from the player's
         // gender and default avatar instead of the player's current data.
         if (RoleBoardHasOpen)
         {
             LotteryWindow win = BELROREN.UIManager.GetWindow(UINames.LotteryWindow.ToString()) as LotteryWindow;
             if (win != null && win.IsOpen())
             {
                 RoleData newData = RoleData.CreateFormGender(RoleManager.Instance.SelfData.Gender, RoleManager.Instance.SelfData.DefaultAvatar);
                 BELROREN.UIManager.OpenWindow("RoleBoardWindow", newData);
             }
             else
             {
                 BELROREN.UIManager.OpenWindow(UINames.RoleBoardWindow.ToString(), RoleManager.Instance.SelfData);
             }
             Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LotteryTryOn, MsgAction.MA_TryOnLottery);
             Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowLotteryTaiZi, MsgAction.MA_ShowLotteryTaiZi, true);
         }
     }
 
     void onGroupItemClicked()
     {
         RoleDressingItem roleDressingItem;
         // UIButton.current is the button whose onClick is running, which identifies the clicked
         // row.
         itemDict.TryGetValue(UIButton.current, out roleDressingItem);
         dressing(roleDressingItem.Data, roleDressingItem);
     }
 
     /// <summary>
     /// roleDressingItem is null when called from OnOpen, so only clicked rows update their corner.
     /// Type 0 toggles an avatar part on the preview model; two other types touch only the pet or a
     /// data field.
     /// </summary>
     void dressing(Item item, RoleDressingItem roleDressingItem = null)
     {
         if (item.Type == 0) //换装
         {
             bool roleFly = RoleManager.Instance.Extra.Data.CanFly();
 
             // The item is already worn at its site, so it is taken off and a fallback goes in its
             // place.
             if (RoleManager.Instance.Extra.Data.Avatar[item.Site] == item.ID)
             {
                 Gender g = RoleManager.Instance.Extra.Data.Gender;
                 bool same = g == RoleManager.Instance.SelfData.Gender;
                 int findItemSite = ItemDataManager.Instance.GetItem(item.ID).Site;
                 // If the preview model has the player's gender, the fallback is the player's own
                 // part at that site, or the player's default part when that is 0. Otherwise it
                 // comes from the gender's default list. Example: same gender, player coat 0,
                 // default coat 5 gives defItem 5.
                 int defItem = same ? RoleManager.Instance.SelfData.Avatar[findItemSite] : RoleManager.Instance.GetDefaultItems(g)[findItemSite];
                 defItem = defItem == 0 && same ? RoleManager.Instance.SelfData.DefaultAvatar[findItemSite] : defItem;
 
                 // When the fallback is the item itself, no part changes, but the row's corner is
                 // still cleared below.
                 if (defItem != item.ID)
                 {
                     // With no fallback coat, the change is redirected to the pant site with its
                     // fallback. The shoes fallback is applied too when it is nonzero; the local
                     // named pant holds the Shoes slot value.
                     if (findItemSite == (int)RolePart.Coat && defItem == 0) //脱外套时脱外套和裤子
                     {
                         findItemSite = (int)RolePart.Pant;
                         defItem = same ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Pant] : RoleManager.Instance.GetDefaultItems(g)[(int)RolePart.Pant];
                         int pant = same ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Shoes] : RoleManager.Instance.GetDefaultItems(g)[(int)RolePart.Shoes];
                         if (pant != 0)
                         {
                             RoleManager.Instance.Extra.ChangePart((int)RolePart.Shoes, pant);
                         }
                     }
                     else if (findItemSite == (int)RolePart.Pant || findItemSite == (int)RolePart.Shoes) //脱裤子时脱裤子和外套
                     {
                         // With no fallback for pants or shoes, the change is redirected to the
                         // coat site and its fallback.
                         if (defItem == 0)
                         {
                             findItemSite = (int)RolePart.Coat;
                             defItem = same ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Coat] : RoleManager.Instance.GetDefaultItems(g)[(int)RolePart.Coat];
                         }
                     }
 
                     // findItemSite may have been redirected above, so this can change a different
                     // site than the clicked item's.
                     RoleManager.Instance.Extra.ChangePart(findItemSite, defItem);
                 }
                 if (roleDressingItem != null)
                 {
                     roleDressingItem.setCorner(false);
                 }
             }
             else
             {
                 int currentWingId = RoleManager.Instance.Extra.Data.GetAvatar(IndependentPart.Wing);
                 // An animation plays only when neither the model nor the item can fly; the part
                 // is changed either way.
                 if (!roleFly && !item.CanFly)
                 {
                     if (item.Site < 10)
                     {
                         // Sites below 10 map to RolePart: Coat and Hair play daiji008, Pant and
                         // Shoes play daiji009, Face plays head, and other parts play nothing.
                         RolePart rolePart = (RolePart)item.Site;
                         if (rolePart == RolePart.Coat || rolePart == RolePart.Hair)
                         {
                             RoleManager.Instance.Extra.PlayAnimation("daiji008");
                         }
                         else if (rolePart == RolePart.Pant || rolePart == RolePart.Shoes)
                         {
                             RoleManager.Instance.Extra.PlayAnimation("daiji009");
                         }
                         else if (rolePart == RolePart.Hair || rolePart == RolePart.Face)
                         {
                             RoleManager.Instance.Extra.PlayAnimation("head");
                         }
                     }
                     else if (item.Site == 11 && item.CanFly)
                     {
                         RoleManager.Instance.Extra.PlayAnimation("fly");
                     }
                     else if (item.Site == 19)
                     {
                         RoleManager.Instance.Extra.PlayAnimation("head");
                     }
                     else
                     {
                         RoleManager.Instance.Extra.PlayAnimation("daiji010");
                     }
                 }
                 RoleManager.Instance.Extra.ChangePart(item.Site, item.ID);
                 if (roleDressingItem != null)
                 {
                     roleDressingItem.setCorner(true);
                 }
             }
         }
         else if (item.Type == 15) //宠物
         {
             // Both non-avatar types act on the role captured in OnOpen and leave the corner
             // unchanged.
             role.ChangePet(item.ID);
         }
         else if (item.Type == 13) //抱佐
         {
             role.Data.BaozuoID = item.ID;
         }
     }
 }
 
 /// <summary>
 /// Wraps one cloned row. The base class is given the row, so tex_item and spr_on are looked up as
 /// children of that row.
 /// </summary>
 public class RoleDressingItem : ChildWindow
 {
     public GameObject gameObject;
     public UIButton btn;
     private UITexture itemTex;
     private Transform onTr;
     private Item item;
 
     public RoleDressingItem(GameObject go)
         : base(go)
     {
         gameObject = go;
         btn = go.GetComponent<UIButton>();
         itemTex = GetChildComponent<UITexture>("tex_item");
         onTr = GetChildComponent<Transform>("spr_on");
     }
 
     public Item Data
     {
         get { return item; }
     }
 
     /// <summary>
     /// The texture name comes from item.Avatar. The color image loads from ShopPreview and the
     /// alpha from ShopPreviewAlpha. UITextureAlpha is added only if missing, so a row that is set
     /// again keeps one component. The image is made pixel-perfect and then scaled to 0.8.
     /// </summary>
     public void SetData(Item item)
     {
         this.item = item;
         var texName = item.Avatar;
         itemTex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + texName) + ".png");
         var alphaTexComp = itemTex.gameObject.GetComponent<UITextureAlpha>();
         if (alphaTexComp == null)
         {
             alphaTexComp = itemTex.gameObject.AddComponent<UITextureAlpha>();
         }
         alphaTexComp.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + texName + ".png")));
         itemTex.MakePixelPerfect();
         itemTex.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
     }
 
     /// <summary>
     /// spr_on marks the row whose item is currently worn by the preview model.
     /// </summary>
     public void setCorner(bool isShow)
     {
         onTr.gameObject.SetActive(isShow);
     }
 
 
 }
