/*
 * Shows ladder rankings in two tabs, the current round and the last round, both passed in as lists
 * when the window opens, and shows the selected player's avatar and social menu beside them. A
 * toggle change waits one frame through a timer, then picks the active list, selects its first
 * entry, refills the scroll table and updates the player's own rank line. Selecting a player
 * closes the avatar and menu windows and reopens them from cached role data. On a cache miss it
 * sends a detail request, and onUserInfoRes finishes the job when the reply arrives. Packet and
 * message handlers are registered in OnInit and removed in OnDestroy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using TableView;
using UnityEngine;
using XLua;
namespace BELROREN
{
    [Hotfix]
    public class DanceGame1v1MineRank : UIWindow
    {
        /// <summary>
        /// Shows the player's 1-based position in the active list, or a localized text when the
        /// player is not in it.
        /// </summary>
        private UILabel _myrankLab;
        private UILabel _myscoreLab;
        private TableView.TableScrollView<ElementBase> _tableview;
        /// <summary>
        /// Both lists come straight from OnOpen's pars and are indexed by table slot, so slot n is
        /// rank n+1.
        /// </summary>
        private List<LadderInfo> _curladderinfos;
        private List<LadderInfo> _lastladderinfos;
        /// <summary>
        /// 0:当前排行 1 上轮排行
        /// </summary>
        private int _selectType;

        private UIToggle _toggle1;
        private UIToggle _toggle2;

        /// <summary>
        /// The usersn of the player whose avatar is shown, or -1 for none. It is compared before
        /// reopening windows, so the same player is not loaded twice.
        /// </summary>
        private int _selectusersn;
        private GameObject m_TopLeft;
        private GameObject m_BottomRight;
        /// <summary>
        /// Role details keyed by role ID. It fills from every detail reply, including replies for
        /// players no longer selected, and is never cleared while the window lives.
        /// </summary>
        private Dictionary<int, RoleData> _roleData;

        public DanceGame1v1MineRank()
        {
            // Starting at -1 means the first setDefaultUser call always differs from the current
            // value and opens an avatar.
            _selectusersn = -1;
            _roleData = new Dictionary<int, RoleData>();
        }

        protected override void OnInit()
        {
            base.OnInit();
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
            Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
            Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, OnShowInfo);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
            Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
            Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, OnShowInfo);
        }

        protected override void OnOpen(params object[] pars)
        {
            base.OnOpen(pars);
            // pars must hold at least two entries. A non-list entry becomes null and fails later
            // on Count.
            _curladderinfos = pars[0] as List<LadderInfo>;
            _lastladderinfos = pars[1] as List<LadderInfo>;
            _myrankLab = GetChildComponent<UILabel>("mask/br/Title/rank");
            _myscoreLab = GetChildComponent<UILabel>("mask/br/Title/score");
            _tableview = new TableView.TableScrollView<ElementBase>(
                GetChildComponent<UIScrollView>("mask/br/Board/Scroll View"),
                GetChildComponent<UIWidget>("mask/br/Board/Scroll View/Container"),
                GetChildComponent<UIWidget>("mask/br/Board/Scroll View/Container/Element"),ChatUpdateHelper.GetInstance(_root));
            UIEventListener.Get(GetChild("mask/TopLeft/ButtonBack")).onClick = onBackClick;
            _toggle1 = GetChildComponent<UIToggle>("mask/br/page/Toggle1");
            _toggle2 = GetChildComponent<UIToggle>("mask/br/page/Toggle2");
            // onChange fires when a toggle turns on and when it turns off, so both handlers check
            // their toggle's value.
            EventDelegate.Add(_toggle1.onChange, new EventDelegate(onCurClick));
            EventDelegate.Add(_toggle2.onChange, new EventDelegate(onLastClick));
            m_TopLeft = GetChild("mask/TopLeft");
            m_BottomRight = GetChild("mask/br");
        }

        protected override void OnClose()
        {
            if (UIManager.GetWindow("SocialSystemMenu") != null)
            {
                UIManager.CloseWindow("SocialSystemMenu", true);
            }
            if (UIManager.GetWindow("RoleBoardWindow") != null)
            {
                UIManager.CloseWindow("RoleBoardWindow", true);
            }
            // Resetting the selection makes the next open treat the top entry as new and reload
            // its avatar.
            _selectusersn = -1;
            Singleton<LocalTextureCache>.Instance.CleanAllImage();
            base.OnClose();
        }

        /// <summary>
        /// Order matters. _selectType must be set first because setDefaultUser, setData and
        /// setMineInfo all read it to choose a list.
        /// </summary>
        private void selectcurladder(object[] a)
        {
            _selectType = 0;
            setDefaultUser();
            _tableview.setData(_curladderinfos.Count, new Action<ElementBase>(setData));
            setMineInfo();
        }

        private void onCurClick()
        {
            // Only the toggle being switched on acts, so one tab switch runs one refresh, not two.
            if (!_toggle1.value)
            {
                return;
            }
            // The refresh runs through a one-frame timer rather than inline in the toggle
            // callback.
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, selectcurladder);
        }

        private void selectlastladder(object[] a)
        {
            _selectType = 1;
            setDefaultUser();
            _tableview.setData(_lastladderinfos.Count, new Action<ElementBase>(setData));
            setMineInfo();
        }

        private void onLastClick()
        {
            if (!_toggle2.value)
            {
                return;
            }
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, selectlastladder);
        }

        private void setMineInfo()
        {
            // The score comes from LadderMgr's stored mypoint for both tabs, not from either list.
            _myscoreLab.text = Singleton<LadderMgr>.Instance._lastladderinfo.mypoint.ToString();
            int index = -1;
            if (_selectType == 0)
            {
                // FindIndex gives the 0-based row. For example, if the player is the third entry,
                // index 2 becomes the label "2"+1 = "3".
                index = _curladderinfos.FindIndex(a => a.usersn == RoleManager.Instance.SelfData.ID);
            }
            else
            {
                index = _lastladderinfos.FindIndex(a => a.usersn == RoleManager.Instance.SelfData.ID);
            }
            if (index < 0)
            {
                _myrankLab.text = Helper.GetLanguage(4186);
            }
            else
            {
                _myrankLab.text = (index+1).ToString();
            }
        }

        /// <summary>
        /// Chooses the first entry of the active list. An empty list gives -1, which makes
        /// setAvatar close the avatar windows and open nothing.
        /// </summary>
        private void setDefaultUser()
        {
            int usersn = -1;
            if (_selectType == 0 && _curladderinfos.Count > 0)
            {
                usersn = _curladderinfos[0].usersn;
            }
            else if (_selectType == 1 && _lastladderinfos.Count > 0)
            {
                usersn = _lastladderinfos[0].usersn;
            }
            else
            {
                usersn = -1;
            }

            // If the top player is already shown, the windows are left as they are instead of
            // being closed and reopened.
            if (usersn == _selectusersn)
            {
                return;
            }
            _selectusersn = usersn;
            setAvatar();
        }

        /// <summary>
        /// Both windows are closed first so they reopen with the new player's data. Only a usersn
        /// above 0 opens anything, so -1 leaves the area empty.
        /// </summary>
        private void setAvatar()
        {
            if (UIManager.GetWindow("RoleBoardWindow") != null)
            {
                UIManager.CloseWindow("RoleBoardWindow",true);
            }
            if (UIManager.GetWindow("SocialSystemMenu") != null)
            {
                UIManager.CloseWindow("SocialSystemMenu", true);
            }
            if (_selectusersn > 0)
            {
                if (_roleData.ContainsKey(_selectusersn))
                {
                    UIManager.OpenWindow("RoleBoardWindow", _roleData[_selectusersn]);
                    var roleboard = UIManager.GetWindow("RoleBoardWindow") as RoleBoardWindow;
                    roleboard.SetLadderIdleAnim();
                    UIManager.OpenWindow("SocialSystemMenu");
                    // Tells the social menu which player it serves: ID, name and couple ID, tagged
                    // with the ladder rank type.
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, SocialSystemMenu.ladderrankType, _roleData[_selectusersn].ID, _roleData[_selectusersn].Name, (int)_roleData[_selectusersn].CoupleID);
                }
                else
                {
                    // On a cache miss nothing opens yet. onUserInfoRes opens the windows once the
                    // reply comes back.
                    SendUserInfoReq(_selectusersn);
                }
            }
        }

        public void SendUserInfoReq(int id)
        {
            var packet = new CS_PacketUserinfoDetailReq();
            packet.id1 = PacketID.GAME_PROTOCOL;
            packet.id2 = PacketID2.GAME_USERINFO_DETAIL;
            packet.targetsn = id;
            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
        }

        private void onBackClick(GameObject go)
        {
            UIManager.ReturnOpenWindow();
        }

        /// <summary>
        /// Builds one table row from the active list's entry at cell.slot. The table calls it for
        /// each visible slot.
        /// </summary>
        private void setData(ElementBase cell)
        {
            UITexture tex = Helper.GetElement<UITexture>(cell.root, "SpriteGender/TextureIcon");
            UILabel lv = Helper.GetElement<UILabel>(cell.root, "SpriteGender/LabelLevel");
            UILabel rank = Helper.GetElement<UILabel>(cell.root, "LabelRank");
            UILabel nick = Helper.GetElement<UILabel>(cell.root, "LabelName");
            GameObject rankbg1 = Helper.GetGo(cell.root, "SpriteRankbg1");
            GameObject rankbg2 = Helper.GetGo(cell.root, "SpriteRankbg2");
            GameObject rankbg3 = Helper.GetGo(cell.root, "SpriteRankbg3");
            GameObject bgmine = Helper.GetGo(cell.root, "bgmine");
            var gridStar = new TableUISet(Helper.GetGo(cell.root, "GridStar"));
            UISprite vip = Helper.GetElement<UISprite>(cell.root,"Spritevip");
            UILabel point = Helper.GetElement<UILabel>(cell.root, "num");
            GameBadgeCell badge = Helper.GetElement<GameBadgeCell>(cell.root, "huizhang");
            var selectbg = Helper.GetElement<UISprite>(cell.root, "selectbg");
            var levelname = Helper.GetElement<UILabel>(cell.root, "tip");

            LadderInfo info = null;
            if (_selectType == 0)
            {
                info = _curladderinfos[cell.slot];
            }
            else
            {
                info = _lastladderinfos[cell.slot];
            }
            rank.text = (cell.slot + 1).ToString();
            // Slots 0 to 2 are the top three. Their rank text shrinks to 0.8 and gets its own
            // background, for example slot 1 shows "2" with rankbg2.
            rank.transform.localScale = cell.slot < 3 ? new Vector3(0.8f, 0.8f, 1f) : Vector3.one;
            rankbg1.SetActive(cell.slot == 0);
            rankbg2.SetActive(cell.slot == 1);
            rankbg3.SetActive(cell.slot == 2);
            nick.text = info.nick;
            lv.text = string.Format("Lv{0}", info.level);
            RoleData.GetHeadIcon(info.usersn, tex, info.icon, info.head_url,info.head_md5);
            // The ladder level, star count and level name are all derived from the entry's points.
            LadderLevellist ladderlevel = Singleton<LadderMgr>.Instance.GetLadderLevelInfoByExp(info.point);
            badge.SetData(ladderlevel.level);
            // A negative star count is clamped to 0.
            gridStar.setData(ladderlevel.star > 0 ? ladderlevel.star : 0);
            vip.spriteName = string.Format("VIP{0}", info.viplevel);
            point.text = info.point.ToString();
            // Highlights the row belonging to the local player.
            bgmine.SetActive(info.usersn == RoleManager.Instance.SelfData.ID);
            levelname.text = ladderlevel.name;
            // The closure captures this row's info. Clicking the row that is already selected does
            // nothing.
            UIEventListener.Get(cell.root).onClick = (GameObject _) =>
            {
                if (info.usersn == _selectusersn)
                {
                    return;
                }
                _selectusersn = info.usersn;
                setAvatar();
                // The whole table is refilled so every row's selectbg reflects the new selection.
                // The scroll progress is saved and restored so the list does not jump.
                var progress = _tableview.GetProgress();
                if (_selectType == 0)
                {
                    _tableview.setData(_curladderinfos.Count, new Action<ElementBase>(setData));
                }
                else
                {
                    _tableview.setData(_lastladderinfos.Count, new Action<ElementBase>(setData));
                }
                _tableview.SetProgress(progress);
            };
            selectbg.gameObject.SetActive(_selectusersn == info.usersn);
        }

        /// <summary>
        /// Every reply is cached under its role ID. Windows open only if that ID is still the
        /// selected player and RoleBoardWindow is not already open, so a late reply for an earlier
        /// selection opens nothing.
        /// </summary>
        private void onUserInfoRes(MemoryStream ms)
        {
            var packet = Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
            RoleData roleData = new RoleData();
            roleData.UpdateUserInfoDetail(packet);
            _roleData[roleData.ID] = roleData;
            if (roleData.ID == _selectusersn)
            {
                if (UIManager.GetWindow("RoleBoardWindow") == null)
                {
                    UIManager.OpenWindow("RoleBoardWindow", roleData);
                    var roleboard = UIManager.GetWindow("RoleBoardWindow") as RoleBoardWindow;
                    roleboard.SetLadderIdleAnim();
                    UIManager.OpenWindow("SocialSystemMenu");
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, SocialSystemMenu.ladderrankType, _roleData[_selectusersn].ID, _roleData[_selectusersn].Name, (int)_roleData[_selectusersn].CoupleID);
                }
            }
        }

        private void onItemSendRes(MemoryStream ms)
        {
            // The stream is read from its start, whatever position it was left at.
            ms.Position = 0;
            var packet = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
            // The present effect plays only on a success code. Other codes are ignored here.
            if (packet.res == ret_error_code.ERROR_NONE)
            {
                var effwindow = (UIManager.GetWindow("EffectWindow")) as EffectWindow;
                ItemDataManager.Instance.showNormalPresentEff(packet.itemcode, packet.itemcnt, effwindow);
            }
        }

        private void OnShowInfo(object[] pars)
        {
            // pars[0] must be a bool. When it is true, both the top-left and bottom-right panels
            // are hidden.
            var ishide = (bool)pars[0];
            m_TopLeft.SetActive(!ishide);
            m_BottomRight.SetActive(!ishide);
        }
    }
}
