/*
 * Creates chat rows on demand and caches one per message idx, so repeated requests return the same
 * instance. System messages and senders with sn above 999 get a ChatItemHall, and all other
 * senders get a ChatItemRoomOther. Every row is built from itemtemplet, so SetTemplet must run
 * first.
 */
using UnityEngine;
namespace ChatInfo{
	internal class ChatItemManagerHall : ChatItemManagerBase{
		private GameObject itemtemplet;
		private GameObject systemplet;
		
		public override ChatItemBase CreateChatItem(ChatMessage _chat)
		{
			ChatItemBase chatItem;
			// A cache hit skips both construction and SetData.
			if (chatItemList.TryGetValue (_chat.idx, out chatItem)) {
				return chatItem;
			}
			if (_chat.channel == ChatChannel.Sys) {
				chatItem = new ChatItemHall (this);
				chatItem.SetData (_chat, itemtemplet);
			} else {
				if(_chat.sendusersn > 999)
				{
					if(_chat.channel == ChatChannel.Private)
					{
						chatItem = new ChatItemHall (this);
						chatItem.SetData (_chat, itemtemplet);
					}else{
						chatItem = new ChatItemHall (this);
						chatItem.SetData (_chat, itemtemplet);
					}
				}else{
					chatItem = new ChatItemRoomOther (this);
					chatItem.SetData (_chat, itemtemplet);
				}
			}
			
			chatItemList [_chat.idx] = chatItem;
			return chatItem;
		}
		
		public void SetTemplet(GameObject _item, GameObject _sys)
		{
			itemtemplet = _item;
			systemplet = _sys;
		}
	}
}
