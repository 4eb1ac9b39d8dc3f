/*
 * Shows the badges the player owns, grouped into one row per badge position, and lets the player
 * equip or take off a badge through a popup menu. On open, BadgeMgr turns the list of finished
 * badge ids into a position-to-badges map. FillBageMine lays out one row per map entry, and
 * FillTabItemInfo and FillBadgeItemInfo then fill each row's badge items. Every badge item is
 * named after its badge id, and the click handlers and ResetEquipFlag parse that name back into
 * the id. Equipping is a round trip: a menu choice sends an equip request and remembers the
 * clicked item in curSelectGo, and OnEquipBadgeRes later updates that item's flag and the flag of
 * the badge the server took off.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using ProtoBuf;
using Common;

namespace BELROREN
{
    public class BadgeMineWindow : UIWindow
    {
        GameObject btnClose;
        UITable tabContainer;
        /// <summary>
        /// Badge items from the current fill. They are destroyed and the list is cleared at the
        /// start of the next FillBageMine, and ResetEquipFlag searches this list by name.
        /// </summary>
        List<GameObject> badgeGoPool  = new List<GameObject>();
        /// <summary>
        /// Row objects, reused by index across fills and never destroyed here.
        /// </summary>
        List<GameObject> tabGoPool = new List<GameObject>();
        /// <summary>
        /// Position-to-badges map, rebuilt on every open from the finished badge ids, so a badge
        /// finished since the last open gets its row.
        /// </summary>
        Dictionary<int, List<BadgeInfo>> mineBadgeDic;

        protected override void OnInit()
        {
            // Equip responses arrive through this handler; the matching Unregister in OnDestroy
            // passes a new delegate over the same method.
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL,PacketID2.QUEST_BADGE_EQUIP,new HandleMsgCallback(OnEquipBadgeRes));
            base.OnInit();
        }

        protected override void OnOpen(params object[] pars)
        {
            TopUI.Instance.Show(TopName.Riches);
            base.OnOpen(pars);
            InitElement();
            FillBageMine();
       
        }

        private void InitElement()
        {
            btnClose = Helper.GetGo(_root, "Mask/TopLeft/btnClose");
            tabContainer = Helper.GetElement<UITable>(_root, "Mask/Container/Board/DragablePanel/TableContainer");

            UIEventListener.Get(btnClose).onClick = OnCloseClick;

            mineBadgeDic = BadgeMgr.Ins.GetBadgeLstByOwneIds(BadgeMgr.Ins.HasFinishBadgeIdLst);
        }
        void FillBageMine()
        {
            // The hidden ContainerItem child is the template every row is cloned from; it stays in
            // the table but inactive.
            GameObject firstItem = Helper.GetGo(tabContainer.gameObject,"ContainerItem");
            firstItem.SetActive(false);
            // Destroy waits for the frame's end, so the old items are hidden first to keep them out
            // of the grids' Reposition below.
            for (int i = 0; i < badgeGoPool.Count; i++)
            {
                badgeGoPool[i].SetActive(false);
                GameObject.Destroy(badgeGoPool[i]);
            }
            badgeGoPool.Clear();
            GameObject item;
            int index = 0;
            foreach (var kv in mineBadgeDic)
            {
                // Rows are reused by position in the map's enumeration order. With three entries
                // and two pooled rows, the first two rows are refilled and one new row is cloned.
                if (index >= tabGoPool.Count)
                {
                    item = PrefabManager.Instantiate(firstItem, tabContainer.transform);
                    item.SetActive(true);
                    tabGoPool.Add(item);
                }
                else
                {
                    item = tabGoPool[index];
                }
                item.name = kv.Key.ToString();
                index++;
                FillTabItemInfo(item,kv.Value,kv.Key);
            }
            tabContainer.Reposition();
        }
        void FillTabItemInfo(GameObject go,List<BadgeInfo> lst, int pos)
        {
            UIGrid badgeContainer = Helper.GetElement<UIGrid>(go,"Grid");
            GameObject firstItem;
            GameObject item;
            UILabel labProgress = Helper.GetElement<UILabel>(go,"labProgress");
            UILabel labName = Helper.GetElement<UILabel>(go,"NameBg/Label_cheng");
            UISprite typeIcon = Helper.GetElement<UISprite>(go,"NameBg/typeIcon");
            firstItem = Helper.GetGo(go,"Grid/Item");
            firstItem.SetActive(false);

            // The row title comes from the first badge, so each list in the map needs at least one
            // entry; an empty list would throw here.
            labName.text = lst[0].type;
            // Progress is the finished count over the number of badges at this position in the
            // preview map, so 2 finished of 6 gives "2/6". The indexer throws if pos is missing
            // from BadgePreviewDic.
            labProgress.text = BadgeMgr.Ins.FinishCountByPosition(pos) + "/" + BadgeMgr.Ins.BadgePreviewDic[pos].Count;

            // Only positions 2 to 5 get an icon; any other position keeps the sprite name the row
            // already had.
            switch (pos)
            {
                case 2:
                    typeIcon.spriteName =  "pic_macfeng";
                    break;
                case 3:
                    typeIcon.spriteName = "pic_yifutubiao";
                    break;
                case 4:
                    typeIcon.spriteName = "pic_shejiao";
                    break;
                case 5:
                    typeIcon.spriteName = "pic_zuanshichongshi";
                    break;

            }
            typeIcon.MakePixelPerfect();

            // Badge items are created anew on every fill and added to badgeGoPool; items from the
            // last open are destroyed before the rows are filled again.
            for (int i = 0; i < lst.Count; i++)
            {
                item = PrefabManager.Instantiate(firstItem, badgeContainer.transform);
                item.SetActive(true);
                item.name = lst[i].badgeid.ToString();
                badgeGoPool.Add(item);
                FillBadgeItemInfo(item,lst[i]);

            }
            badgeContainer.Reposition();
        }
        void FillBadgeItemInfo(GameObject go, BadgeInfo info)
        {
            // The id comes from the name FillTabItemInfo gave the item, which is the badge id.
            int id = int.Parse(go.name);
            UITexture Icon;
            UILabel labName;
            GameObject obLight;
            Icon = Helper.GetElement<UITexture>(go,"Icon");
            labName = Helper.GetElement<UILabel>(go,"LabName");
            obLight = Helper.GetGo(go,"equipFlag"); 
            labName.text = info.name;
            // The equipFlag marker shows whether BadgeMgr has this badge marked as in use.
            obLight.SetActive(BadgeMgr.Ins.CheckBadgeIsInUse(id));
            UIEventListener.Get(go).onClick = OnClickItem;
            // The badge's picture and its alpha mask, then its frames, as the preview shows an owned badge.
            Icon.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Badge/" + info.pic + ".png"));
            UITextureAlpha alphaTex = Icon.gameObject.GetComponent<UITextureAlpha>();
            if (alphaTex == null)
                alphaTex = Icon.gameObject.AddComponent<UITextureAlpha>();
            alphaTex.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("BadgeAlpha/" + info.pic + ".png")));
            ImageAnimation.rebuild(Icon, "Badge/" + info.pic + "_{0:D3}.png", "BadgeAlpha/" + info.pic + "_{0:D3}.png", 0.1f);

        }
        void OnClickItem(GameObject go)
        {
            int id = int.Parse(go.name);
            bool inUse = false;
            inUse = BadgeMgr.Ins.CheckBadgeIsInUse(id);
            Vector2 pos;
            // The menu only opens when a screen position for the item can be found; otherwise the
            // click does nothing.
            if (Helper.TryGetClickButtonPosition(go, out pos))
            {
           
                List<MenuButton> ls = new List<MenuButton>();
                // The first entry always opens the badge's tip, and the second is take off or put
                // on depending on the current use flag. The clicked item goes along to the menu,
                // and the callbacks below cast their argument back to a GameObject.
                MenuButton btn = new MenuButton(Helper.GetLanguage(2144), OnClickMenuBtnLook);
                ls.Add(btn);
                if (inUse)
                {
                    btn = new MenuButton(Helper.GetLanguage(118), OnClickTakeOff);
                }
                else
                {
                    btn = new MenuButton(Helper.GetLanguage(2288), OnClickPutOn);
                }
                ls.Add(btn);
                UIManager.OpenWindow("PopupMenuWindow", pos, ls, go);
            }
        }
        /// <summary>
        /// Last item a menu action was taken on; OnEquipBadgeRes updates its flag, so a second
        /// request sent before the first response arrives moves this to the newer item.
        /// </summary>
        GameObject curSelectGo;
        void OnClickTakeOff(object obj)
        {
            // Only a request is sent here; the flag and BadgeMgr change when the response arrives.
            curSelectGo = (GameObject)obj;
            int id = int.Parse(curSelectGo.name);

            CS_PacketBadgeEquipReq req = new CS_PacketBadgeEquipReq();
            req.id1 = PacketID.QUEST_PROTOCOL;
            req.id2 = PacketID2.QUEST_BADGE_EQUIP;
            req.badgeid = id;
            req.inuse = false;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
        void OnClickPutOn(object obj)
        {
            curSelectGo =  (GameObject)obj;
            int id = int.Parse(curSelectGo.name);

            CS_PacketBadgeEquipReq req = new CS_PacketBadgeEquipReq();
            req.id1 = PacketID.QUEST_PROTOCOL;
            req.id2 = PacketID2.QUEST_BADGE_EQUIP;
            req.badgeid = id;
            req.inuse = true;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
        private void OnClickMenuBtnLook(object obj)
        {
            curSelectGo = (GameObject)obj;
            int id = int.Parse(curSelectGo.name);

            BadgeInfo info = BadgeMgr.Ins.GetBadgeInfoById(id);
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), info.name, info.tips, false, null);
        }
        /// <summary>
        /// Shows or hides the flag of curSelectGo from the server's inuse value. It then records
        /// both the new state and the badge the server unequipped in BadgeMgr, and hides that
        /// badge's flag on screen.
        /// </summary>
        void OnEquipBadgeRes(MemoryStream ms)
        {
            ms.Position = 0;
            CS_PacketBadgeEquipRes res = Serializer.Deserialize<CS_PacketBadgeEquipRes>(ms);
            GameObject obj;
            obj = Helper.GetGo(curSelectGo,"equipFlag");
            obj.SetActive(res.inuse);
            BadgeMgr.Ins.SetUseFlagById(res.badgeid, res.inuse);
            BadgeMgr.Ins.SetUseFlagById(res.unequipid,false);
            ResetEquipFlag(res.unequipid);
        }

        /// <summary>
        /// Linear search of the current badge items by name. Only the first item with the id is
        /// touched, and an id not on screen changes nothing.
        /// </summary>
        void ResetEquipFlag(int unequipId)
        {
            for (int i = 0; i < badgeGoPool.Count; i++)
            {
                if (int.Parse(badgeGoPool[i].name) == unequipId)
                {
                    GameObject go = Helper.GetGo(badgeGoPool[i], "equipFlag");
                    go.SetActive(false);
                    break;
                }
            }
        }
        protected override void OnDestroy()
        {
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_BADGE_EQUIP,new HandleMsgCallback(OnEquipBadgeRes));
            base.OnDestroy();
        }

        void OnCloseClick(GameObject go)
        {
            UIManager.ReturnOpenWindow();
        }
    }
}
