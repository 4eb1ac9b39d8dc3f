/*
 * Lists the player's ladder match results, passed as a list when the window opens, and fills the
 * table once in OnOpen. Each row shows the player on the left and the opponent on the right, a win
 * or loss flag with the point change, and the elapsed time. Clicking an opponent's icon opens a
 * popup with two actions, and each action closes this window after handing off to the social
 * manager.
 */
using System;
using System.Collections.Generic;
using TableView;
using UnityEngine;
using XLua;

namespace BELROREN
{
    [Hotfix]
    public class DanceGame1v1Record : UIWindow
    {
        private TableView.TableScrollView<ElementBase> _tableview;
        private List<LadderRes> _ladderRess;

        public DanceGame1v1Record()
        {
        }

        protected override void OnInit()
        {
            base.OnInit();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        protected override void OnOpen(params object[] pars)
        {
            base.OnOpen(pars);
            // pars[0] must be a List<LadderRes>, otherwise the Count call below fails on null.
            _ladderRess = pars[0] as List<LadderRes>;
            _tableview = new TableView.TableScrollView<ElementBase>(
                GetChildComponent<UIScrollView>("mask/Board/Scroll View"),
                GetChildComponent<UIWidget>("mask/Board/Scroll View/Container"),
                GetChildComponent<UIWidget>("mask/Board/Scroll View/Container/Element"),ChatUpdateHelper.GetInstance(_root));
            UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
            _tableview.setData(_ladderRess.Count, new Action<ElementBase>(setData));
        }

        protected override void OnClose()
        {
            // Releases the head textures that the rows loaded.
            Singleton<LocalTextureCache>.Instance.CleanAllImage();
            base.OnClose();
        }

        private void onCloseClick(GameObject go)
        {
            UIManager.CloseWindow(_configData.winName, true);
        }

        private void onCellClick(LadderRes res)
        {
        }

        /// <summary>
        /// Clicks on the player's own icon are ignored, so the left icon, which always shows the
        /// player, never opens a menu. The menu opens only when a screen position for the button
        /// can be found.
        /// </summary>
        private void onIconClick(GameObject go, int sn)
        {
            if (RoleManager.Instance.SelfData.ID == sn)
            {
                return;
            }
            Vector2 screenpos;
            if (Helper.TryGetClickButtonPosition(go, out screenpos))
            {
                var menus = new List<MenuButton>();

                // The first entry goes to look at the player and the second opens a private chat.
                // Both use localized labels.
                var chatmenu = new MenuButton(Helper.GetLanguage(4120), (_ob) => { OnGoLookClick(_ob, sn); });
                menus.Add(chatmenu);
                chatmenu = new MenuButton(Helper.GetLanguage(4119), (_ob) => { OnPrivateClick(_ob, sn); });
                menus.Add(chatmenu);
                UIManager.OpenWindow("PopupMenuWindow", screenpos, menus);
            }
        }
        private void OnPrivateClick(object _ob, int sn)
        {
            SocialSystemMgr.Ins.PrivateChatPlayer(sn);
            UIManager.CloseWindow(_configData.winName, true);
        }
        private void OnGoLookClick(object _ob, int sn)
        {
            SocialSystemMgr.Ins.GoLookPlayer(sn);
            UIManager.CloseWindow(_configData.winName, true);
        }

        private void setData(ElementBase cell)
        {
            UILabel mylv = Helper.GetElement<UILabel>(cell.root, "left/LabelLevel");
            UITexture mytex = Helper.GetElement<UITexture>(cell.root, "left/TextureIcon");
            UILabel otherlv = Helper.GetElement<UILabel>(cell.root, "right/LabelLevel");
            UITexture othertex = Helper.GetElement<UITexture>(cell.root, "right/TextureIcon");
            UILabel winnum = Helper.GetElement<UILabel>(cell.root, "winnum");
            UILabel failnum = Helper.GetElement<UILabel>(cell.root, "failnum");
            UILabel time = Helper.GetElement<UILabel>(cell.root, "time");
            GameObject winflag = Helper.GetGo(cell.root, "win");
            GameObject failflag = Helper.GetGo(cell.root, "fail");
            // Each row's left side always shows the local player's current level and head, and
            // only the right side comes from the record.
            LadderRes rr = _ladderRess[cell.slot];
            mylv.text = string.Format("Lv{0}", RoleManager.Instance.SelfData.Level);
            RoleData.GetHeadIcon(RoleManager.Instance.SelfData.ID, mytex, RoleManager.Instance.SelfData.HeadIcon, RoleManager.Instance.SelfData.HeadIconUrl,RoleManager.Instance.SelfData.HeadIconMd5);
            otherlv.text = string.Format("Lv{0}", rr.level);
            RoleData.GetHeadIcon(rr.othersn, othertex, rr.icon, rr.head_url,rr.head_md5);
            UIEventListener.Get(Helper.GetGo(cell.root, "left")).onClick = (GameObject go) =>
            {
                int sn = RoleManager.Instance.SelfData.ID;
                onIconClick(go, sn);
            };
            UIEventListener.Get(Helper.GetGo(cell.root, "right")).onClick = (GameObject go) =>
            {
                int sn = rr.othersn;
                onIconClick(go, sn);
            };

            // The sign of point picks win or loss. Zero counts as a win, so 0 shows "+0" and 15
            // shows "+15" in green, while -8 shows "-8" in red through NGUI color tags. The unused
            // label is emptied because rows are reused.
            if (rr.point >= 0)
            {
                winnum.text = string.Format("[6EFE68FF]+{0}[-]", rr.point);
                winflag.SetActive(true);
                failflag.SetActive(false);
                failnum.text = string.Empty;
            }
            else
            {
                failnum.text = string.Format("[FF6770FF]{0}[-]", rr.point);
                winflag.SetActive(false);
                failflag.SetActive(true);
                winnum.text = string.Empty;
            }
            // The elapsed-time text is built from the record's sec value.
            time.text = Helper.GetTimeGapString(rr.sec);
        }
    }
}
