/*
 * Drives one entry in a pen selection list, built from a ChatSettingInfo. The constructor
 * activates the GameObject, wires its click, finds the child widgets and calls setUI. setUI
 * decides whether the pen can be used now (_ishold) and what the title shows. A click on a usable
 * pen passes its id to the callback, while a click on any other pen starts a purchase: a VIP
 * check, then a confirmation box, then a CHAT_BUYPEN request. reset reruns setUI against the
 * current role data.
 */
using System;
using BELROREN;
using UnityEngine;

class PenCell
{
    GameObject _root;
    UISprite _icon;
    UISprite _light;
    UILabel _title;
    UILabel _name;
    ChatSettingInfo _settinginfo;
    Action<int> _callback;
    /// <summary>
    /// True when a click should select the pen; false means a click starts the purchase flow
    /// instead.
    /// </summary>
    bool _ishold = false;

    public PenCell(GameObject item, ChatSettingInfo info, Action<int> callback)
    {
        _settinginfo = info;
        _callback = callback;
        _root = item;
        _root.SetActive(true);
        // Assigning onClick replaces any handler already on this GameObject.
        UIEventListener.Get(_root).onClick = onClick;
        _icon = Helper.GetGo(_root, "SpriteIcon").GetComponent<UISprite>();
        _icon.spriteName = _settinginfo.icon;
        _light = Helper.GetGo(_root, "SpriteLight").GetComponent<UISprite>();
        _title = Helper.GetGo(_root, "LabelTitle").GetComponent<UILabel>();
        _name = Helper.GetGo(_root, "LabelName").GetComponent<UILabel>();
        setUI();
    }
    void buy(bool ok)
    {
        if (ok)
        {
            var req = new CS_PacketBuyPenReq();
            req.id1 = PacketID.CHAT_PROTOCOL;
            req.id2 = PacketID2.CHAT_BUYPEN;
            req.itemcode = _settinginfo.id;
            Client.Instance._tcpClient.Channel.Send<CS_PacketBuyPenReq>(req);
        }
    }
    void shopbuy()
    {
        if (_settinginfo.vip > RoleManager.Instance.SelfData.VIPLevel)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2293), 0.5f);
            return;
        }
        string content = string.Format(Helper.GetLanguage(2294),_settinginfo.price,
            _settinginfo.moneytype == MONEYTYPE.GCASH ? "[:(103)]" : "[:(102)]", 
                _settinginfo.name,_settinginfo.day == 0 ? Helper.GetLanguage(123) :
                (_settinginfo.day + Helper.GetLanguage(4113)));
        // The box calls buy with the user's choice, and only true sends the purchase request.
        UIManager.OpenWindow("MessageBoxWindow", content, new OnBoolChange(buy));
    }
    void onClick(GameObject a)
    {
        if (!_ishold)
        {
            shopbuy();
            return;
        }
        _callback(_settinginfo.id);
    }
    void setUI()
    {
        // Starts true; only the priced-but-unowned branch and the VIP-too-low branch clear it.
        _ishold = true;
        _name.text = _settinginfo.name;
        var penlist = RoleManager.Instance.SelfData.GetPenInfo();
        var penitem = penlist.Find(a =>
        {
            if (a.itemcode == _settinginfo.id) return true; else return false;
        });
        // The default-pen check comes before ownership, so a default pen never shows remaining
        // time.
        if (_settinginfo.def)
        {
            _title.text = Helper.GetLanguage(2394);
        }
        else if (penitem != null)
        {
            // Remaining time above maxLimitTimeItem uses the same text as a free pen instead of a
            // day count.
            if (penitem.remainsec > ChatManager.maxLimitTimeItem)
            {
                _title.text = Helper.GetLanguage(123);
            }
            else
            {
                // Example: 90000 seconds gives d = 1, and since 86400 < 90000 the title shows 2
                // days.
                int d = penitem.remainsec / (24 * 3600);
                // Integer division truncates, so d * 86400 is below remainsec for a partial day;
                // this test adds that day back.
                if (d * 24 * 3600 < penitem.remainsec)
                {
                    d++;
                }
                _title.text = String.Format(Helper.GetLanguage(171), d);
            }
        }
        else if (_settinginfo.vip <= RoleManager.Instance.SelfData.VIPLevel)
        {
            if (_settinginfo.price == 0)
            {
                _title.text = Helper.GetLanguage(123);
            }
            else
            {
                _ishold = false;
                if (_settinginfo.moneytype == MONEYTYPE.GCASH)
                {
                    _title.text = _settinginfo.price + "[:(103)]";
                }
                else
                {
                    _title.text = _settinginfo.price + "[:(102)]";
                }
            }
        }
        else
        {
            _ishold = false;
            _title.text = "VIP" + _settinginfo.vip;
        }
        // Pens that cannot be selected yet are tinted to half brightness.
        if (!_ishold)
        {
            _icon.color = new Color(0.5f, 0.5f, 0.5f);
        }
        else
        {
            _icon.color = Color.white;
        }
    }
    public void setLight(bool show)
    {
        // Only alpha changes, so the highlight sprite stays active whether shown or hidden.
        _light.alpha = show ? 1 : 0;
    }
    public int penid()
    {
        return _settinginfo.id;
    }
    public void reset()
    {
        setUI();
    }
}
