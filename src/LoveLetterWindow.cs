/*
 * Lets the player choose a friend and passes that friend's id to a callback handed in as the first
 * open parameter. The popup list begins with placeholder text 2481, followed by friend names from
 * SocialSystemMgr. Each name maps to its usersn. OK calls the callback only when the selected
 * entry is a known friend name.
 */
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class LoveLetterWindow : UIWindow
{
    UIPopupList m_FriendList = null;
    OnIntChange m_SendCallback = null;
    Dictionary<string, int> m_FriendIds = new Dictionary<string, int>();

    protected override void OnOpen(params object[] pars)
    {
        m_SendCallback = pars[0] as OnIntChange;
        m_FriendList = GetChildComponent<UIPopupList>("FriendList");
        UIEventListener.Get(GetChild("ButtonOK")).onClick = OnButtonOK;
        UIEventListener.Get(GetChild("ButtonCancel")).onClick = OnButtonCancel;

        m_FriendList.items.Clear();

        m_FriendList.items.Add(Helper.GetLanguage(2481));
        m_FriendIds.Clear();
        foreach (FriendInfo friend in SocialSystemMgr.Ins.FriendList)
        {
            m_FriendList.items.Add(friend.name);
            // If two friends share a name, the later one's id replaces the earlier in the map, but
            // both names stay in the list.
            m_FriendIds[friend.name] = friend.usersn;
        }
    }

    void OnButtonOK(GameObject go)
    {
        if (m_FriendIds.Count > 0)
        {
            string nick = m_FriendList.value;
            // The placeholder entry is not in the map, so choosing it closes the window without
            // calling the callback.
            if (m_FriendIds.ContainsKey(nick))
            {
                m_SendCallback(m_FriendIds[nick]);
            }
        }
        UIManager.CloseWindow(_configData.winName);
    }

    void OnButtonCancel(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
