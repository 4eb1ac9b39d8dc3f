/*
 * Builds and caches chat row views: each message becomes one of four row kinds, chosen by channel
 * and sender and bound to a template from SetTemplet, and repeat calls for the same message index
 * return the cached row.
 */
using UnityEngine;
using XLua;

namespace ChatInfo
{
    [LuaCallCSharp]
    [GcOptimize]
    [Hotfix]
    internal class ChatItemManager : ChatItemManagerBase
    {
        GameObject lefttemplet;
        GameObject righttemplet;
        GameObject othertmplet;
        GameObject systemplet;
        /// <summary>
        /// Call before CreateChatItem, because each row binds to whichever templates are set when
        /// it is created.
        /// </summary>
        public void SetTemplet(GameObject _left,GameObject _right, GameObject _sys,GameObject _oth)
        {
            lefttemplet = _left;
            righttemplet = _right;
            othertmplet = _oth;
            systemplet = _sys;
        }

        public override ChatItemBase CreateChatItem(ChatMessage _chat)
        {
            ChatItemBase item;
            if (chatItemList.TryGetValue(_chat.idx, out item))
                return item;
            // Checks run in order, so a system-channel message gets the system row even when the
            // local player sent it, and any sender serial below 999 comes before the self test.
            if (_chat.channel == ChatChannel.Sys)
            {
                item = new ChatItemSys(this);
                item.SetData(_chat, systemplet);
            }
            else if (_chat.sendusersn < 999)
            {
                item = new ChatItemOther(this);
                item.SetData(_chat, othertmplet);
            }
            else
                if (IsSelfChat(_chat))
            {
                item = new ChatItemRight(this);
                item.SetData(_chat, righttemplet);
            }
            else
            {
                item = new ChatItemLeft(this);
                item.SetData(_chat, lefttemplet);
            }
            chatItemList[_chat.idx] = item;
            return item;
        }

        public bool IsSelfChat(ChatMessage _chat)
        {
            if (_chat.sendusersn == RoleManager.Instance.SelfData.ID)
                return true;

            return false;
        }
    }//class
}//namespace
