/*
 * Offers two ways to separate and shows the shop cost of item 100007 in two labels. The discuss
 * button sends a separate request that carries only the protocol ids. The force button opens
 * SeparateLetter if the player can pay with the item or with diamonds.
 */
using UnityEngine;
using XLua;
using BELROREN;


[LuaCallCSharp][Hotfix]
public class SeparateWindow : UIWindow
{
    private UILabel _tipLabel;
    private UILabel _priceLabel;
    protected override void OnOpen(params object[] pars)
    {
        _tipLabel = GetChildComponent<UILabel>("Labeltip");
        _tipLabel.text = string.Format(Helper.GetLanguage(2436),ShopDataManager.Instance.GetItemByItemId(100007).Cost);
        _priceLabel = GetChildComponent<UILabel>("Spritecellstone/Labelstone");
        _priceLabel.text = string.Format(Helper.GetLanguage(2437), ShopDataManager.Instance.GetItemByItemId(100007).Cost);

        // The handlers are assigned with "=", not added, so opening the window again replaces them
        // instead of stacking them.
        UIEventListener.Get(GetChild("ButtonDiscuss")).onClick = OnAgreementSeparate;
        UIEventListener.Get(GetChild("ButtonForce")).onClick = OnCoerceSeparate;
        UIEventListener.Get(GetChild("ButtonClose")).onClick = OnReturn;
    }

    private void OnAgreementSeparate(GameObject go)
    {
        BELROREN.CS_PacketCoupleSeprateReq request = new BELROREN.CS_PacketCoupleSeprateReq();
        request.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;//协议前ID
        request.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_SEPRATE;//协议后ID
        // The window stays open after this request is sent.
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);
    }

    private void OnCoerceSeparate(GameObject go)
    {
        // Holding the item is enough on its own. Otherwise diamonds must reach the cost: with a
        // cost of 100, 100 diamonds passes and 99 shows message 237.
        if (BagDataManager.Instance.CheckHasItem(100007) ||
            RoleManager.Instance.SelfData.Diamond >= ShopDataManager.Instance.GetItemByItemId(100007).Cost)
        {
            // Passing true makes SeparateLetter set isforce and keep its tip shown.
            UIManager.OpenWindow("SeparateLetter", true);
        }
        else
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(237));
        }
    }

    private void OnReturn(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
