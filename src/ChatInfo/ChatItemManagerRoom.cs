/*
 * Builds and caches one chat item per message index for a room chat list, picking the item class
 * and prefab template from the sender number. SetTemplet must supply the templates before any item
 * is created.
 */
using UnityEngine;
namespace ChatInfo
{
    //聊天室聊天列表管理
    class ChatItemManagerRoom : ChatItemManagerBase
    {
        //房间其他玩家聊天项预制
        GameObject itemtemplet;
        GameObject otheritemitemplet; //其他人发的item
        GameObject sysitemplet;

        public override ChatItemBase CreateChatItem(ChatMessage _chat)
        {
            ChatItemBase item;            
            // A message whose idx is already cached returns the existing item, so repeated calls
            // never build a second one.
            if (chatItemList.TryGetValue(_chat.idx, out item))
                return item;
            // Example: sendusersn 1000 gets a ChatItemHall on itemtemplet, while 999 gets a
            // ChatItemRoomOther on otheritemitemplet.
            if (_chat.sendusersn > 999)
            {
                item = new ChatItemHall(this);
                item.SetData(_chat, itemtemplet);
            }
            else
            {
                item = new ChatItemRoomOther(this);
                item.SetData(_chat, otheritemitemplet);
            }


            chatItemList[_chat.idx] = item;
            return item;
        }

        public void SetTemplet(GameObject _item, GameObject _other, GameObject _sys)
        {
            itemtemplet = _item;
            otheritemitemplet = _other;
            sysitemplet = _sys;
        }
    }
}
