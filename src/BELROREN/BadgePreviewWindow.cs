/*
 * Shows every badge in BadgeMgr's preview map, one row per position: owned badges are drawn in
 * full colour and animated, and the rest are drawn black and still. FillBagePreview walks the map
 * and reuses or clones a row per key. FillTabItemInfo fills the row's title, progress, icon and
 * badge grid, and FillBadgeItemInfo styles one badge by whether it is owned. Badge items are kept
 * and reused between opens, no requests are sent, and clicking a badge opens its tip directly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Common;

namespace BELROREN
{
    public class BadgePreviewWindow : UIWindow 
    {
        GameObject btnClose;
        GameObject curSelectGo;

        UITable tabContainer;
        List<GameObject> badgeGoPool = new List<GameObject>();
        /// <summary>
        /// Row objects, reused by index across opens.
        /// </summary>
        List<GameObject> tabGoPool = new List<GameObject>();
 
        protected override void OnInit()
        {
            base.OnInit();
        }

        protected override void OnOpen(params object[] pars)
        {
            TopUI.Instance.Show(TopName.Riches);
            base.OnOpen(pars);
            InitElement();
            FillBagePreview();

        }

        private void InitElement()
        {
            btnClose = Helper.GetGo(_root, "Mask/TopLeft/btnClose");
            tabContainer = Helper.GetElement<UITable>(_root, "Mask/Container/Board/DragablePanel/TableContainer");

            UIEventListener.Get(btnClose).onClick = OnCloseClick;
        
        }
        void FillBagePreview()
        {
            GameObject firstItem = Helper.GetGo(tabContainer.gameObject,"ContainerItem");
            firstItem.SetActive(false);
            GameObject item;
            int index = 0;
            // Rows follow the map's enumeration order. A row beyond the pool is cloned from the
            // hidden ContainerItem template; otherwise the pooled row at that index is refilled.
            foreach (var kv in BadgeMgr.Ins.BadgePreviewDic)
            {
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
        void FillTabItemInfo(GameObject go,List<BadgeInfo> lst,int pos)
        {
            UIGrid badgeContainer = Helper.GetElement<UIGrid>(go,"Grid");
            GameObject firstItem;
            GameObject item;
            UILabel labProgress = Helper.GetElement<UILabel>(go,"labProgress");
            UILabel labName = Helper.GetElement<UILabel>(go,"NameBg/Label_cheng");
            UISprite typeIcon = Helper.GetElement<UISprite>(go, "NameBg/typeIcon");
            firstItem = Helper.GetGo(go,"Grid/Item");
            firstItem.SetActive(false);

            // The title comes from the first badge, so an empty list would throw here.
            labName.text = lst[0].type;
            // The total is the same list being drawn, since lst is BadgePreviewDic[pos]; 2
            // finished of 6 shows "2/6".
            labProgress.text = BadgeMgr.Ins.FinishCountByPosition(pos) + "/" + BadgeMgr.Ins.BadgePreviewDic[pos].Count;

            // Positions outside 2 to 5 keep whatever sprite the row already had.
            switch (pos)
            {
                case 2:
                    typeIcon.spriteName = "pic_macfeng";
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

            // Badge items already in the grid are reused by badge id; only missing ones are created.
            for (int i = 0; i < lst.Count; i++)
            {
                Transform existing = badgeContainer.transform.Find(lst[i].badgeid.ToString());
                item = existing != null ? existing.gameObject : PrefabManager.Instantiate(firstItem, badgeContainer.transform);
                item.SetActive(true);
                item.name = lst[i].badgeid.ToString();
                FillBadgeItemInfo(item,lst[i]);
            }
            badgeContainer.Reposition();
        }

        void FillBadgeItemInfo(GameObject go, BadgeInfo info)
        {
            // The id is parsed from the name FillTabItemInfo set, which is the badge id.
            int id = int.Parse(go.name);
            UITexture icon;
            UISprite
                bg;
            UILabel labName;
            GameObject obLight;
            bool hadOwne = false;

            bg = Helper.GetElement<UISprite>(go,"Bg");
            icon = Helper.GetElement<UITexture>(go,"Icon");
            labName = Helper.GetElement<UILabel>(go, "LabName");
            obLight = Helper.GetGo(go, "equipFlag");
            labName.text = info.name;
            obLight.SetActive(BadgeMgr.Ins.CheckBadgeIsInUse(id));
            UIEventListener.Get(go).onClick = OnClickItem;
           
            hadOwne = BadgeMgr.Ins.CheckIfOwneBadge(id);
  
            // Both colours are set in each branch, so a reused item whose ownership changed does
            // not keep its old tint.
            if (hadOwne)
            {
                bg.color = Color.white;
                icon.color = Color.white;
            }
            else
            {
                icon.color = Color.black;
                bg.color = Color.black;
            }

            // Base paths for the still picture and its alpha mask, keyed by the badge's pic.
            string patch = "Badge/" + info.pic + ".png";
            string alphaPath = "BadgeAlpha/" + info.pic + ".png";
            icon.mainTexture =  ResourceLoader.Load <Texture>(PathManager.Instance.GetUIPrefabPath(patch));
            // A fixed 104 by 104 size, set on every fill.
            icon.width = icon.height = 104;
            // Items may be reused here, so the check keeps a second alpha component off an icon
            // that already has one.
            UITextureAlpha alphaTex = icon.gameObject.GetComponent<UITextureAlpha>();
            if(alphaTex == null)
                alphaTex = icon.gameObject.AddComponent<UITextureAlpha>();

            alphaTex.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath(alphaPath)));
            // Dropping the four-character ".png" and adding a frame pattern turns "Badge/x.png"
            // into "Badge/x_{0:D3}.png". Here {0:D3} is a three-digit, zero-padded frame number
            // such as 007.
            patch = patch.Substring(0, patch.Length - 4);
            patch += "_{0:D3}.png";
            alphaPath = alphaPath.Substring(0, alphaPath.Length - 4);
            alphaPath += "_{0:D3}.png";
            // Unowned badges have their animation stopped, so a reused item that was animating
            // before goes still.
            if (hadOwne)
            {
                ImageAnimation.rebuild(icon, patch, alphaPath, 0.1f);
            }
            else
                ImageAnimation.Stop(icon);
        }

        /// <summary>
        /// No menu here: a click opens the badge's tip window with its name and tips.
        /// </summary>
        void OnClickItem(GameObject go)
        {
            int id = int.Parse(go.name);
            BadgeInfo info = BadgeMgr.Ins.GetBadgeInfoById(id);
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), info.name, info.tips, false, null);
        }

        private void OnClickMenuBtnLook(object obj)
        {
            curSelectGo = (GameObject)obj;
            int id = int.Parse(curSelectGo.name);

            BadgeInfo info = BadgeMgr.Ins.GetBadgeInfoById(id);
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), info.name, info.tips, false, null);
        }



        protected override void OnDestroy()
        {

            base.OnDestroy();
        }

        void OnCloseClick(GameObject go)
        {
            UIManager.ReturnOpenWindow();
        }
    }
}
