/*
 * Shows one received room chat message as a colored content label and sizes the item to that
 * label. Clicking the sender opens a popup menu with add-friend, private chat and view entries,
 * and the last two are blocked while the room is gaming in one specific game mode.
 */
using UnityEngine;
using System.Collections.Generic;
namespace ChatInfo
{
    //聊天室接收其他玩家发送消息item
    class ChatItemRoomOther : ChatItemBase
    {
        MyUILabel content;

        MyUILabel name;

        UIButton nameButton;

        public ChatItemRoomOther(ChatItemManagerBase _manager) : base(_manager)
        {
            
        }

        /// <summary>
        /// Measures on the shared prefab's label before any instance exists, so the list can know
        /// the item height in advance.
        /// </summary>
        public override void PreCalcDimension()
        {
            UILabel label;       
            label = prefab.transform.Find("LabelContent").GetComponent<UILabel>();
            label.text = GetContent();
            height = label.height;
        }

        public override void SetUI()
        {
            // The name label is cleared, so only the content label shows text; clicks on it reach
            // onNameClick with a player number through UserNameLabelClick.
            nameButton = root.transform.Find("LabelName").GetComponent<UIButton>();
            name = root.transform.Find("LabelName").GetComponent<MyUILabel>();
            name.text = string.Empty;

            content = root.transform.Find("LabelContent").GetComponent<MyUILabel>();
            content.text = GetContent();
            Vector2 size = content.localSize;
            height = (int)size.y;
            root.GetComponent<UIWidget>().height = height;

            UserNameLabelClick.AddListener(root, content, onNameClick);
        }

        string GetContent()
        {            
            // Wraps the content in an NGUI color tag using ChatManager.SYSCOLOR, and [-] ends that
            // color.
            return string.Format("[{1}]{0}[-]", chatInfo.content,ChatManager.SYSCOLOR);
        }

        public override void Show(bool _f)
        {
            base.Show(_f);
        }

        void onNameClick(int sn)
        {
            int targetsn = sn;
            Debugger.Log(":" + targetsn);
            // Clicking your own name does nothing.
            if (targetsn == RoleManager.Instance.SelfData.ID)
            {
                return;
            }

            GameObject go = root.gameObject;
            Vector2 pos = new Vector2();
            if (Helper.TryGetClickButtonPosition(go, out pos))
            {
                List<MenuButton> list = new List<MenuButton>();
                // The add-friend entry appears only when the player is neither a friend nor
                // blacklisted; the other two entries are always added.
                if (!SocialSystemMgr.Ins.IsFriend(targetsn))
                {
                    if (!SocialSystemMgr.Ins.IsBlack(targetsn))
                    {
                        MenuButton bt = new MenuButton(Helper.GetLanguage(int.Parse("4118")), (object a) => {
                            SocialSystemMgr.Ins.AddFriend(targetsn);
                        });
                        list.Add(bt);
                    }
                    
                }

                MenuButton btn = new MenuButton(Helper.GetLanguage(int.Parse("4119")), (object a) => {
                    JudgeTipRight(SocialSystemMgr.Ins.PrivateChatPlayer, targetsn);                   
                });
                list.Add(btn);
                MenuButton btn2 = new MenuButton(Helper.GetLanguage(int.Parse("4120")), (object a) =>
                {
                    JudgeTipRight(SocialSystemMgr.Ins.GoLookPlayer, targetsn);                    
                });
                list.Add(btn2);

                BELROREN.UIManager.OpenWindow("PopupMenuWindow", pos, list);
            }
           
        }

        bool JudgeTipRight(System.Action<int> fun ,int sn)
        {
            // While the current room is gaming in GAMEMODE.SINGLE_GAMEMODE_KSONG, it shows a short
            // tip and returns false instead of running the action.
            if ((null != Room.CurrentRoom) 
                && (Room.IsGaming()) 
                && (Room.CurrentRoom.RoomInfo.gamemode == BELROREN.GAMEMODE.SINGLE_GAMEMODE_KSONG))
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(int.Parse("9168")), 0.5f);
                return false;
            }

            fun(sn);
            return true;
        }
    }
}
