/*
 * Lets the player rename their couple. The input starts with the couple name cached in
 * LoversTreeMgr. OK checks the text, removes whitespace and sends a couple-modify request that
 * carries the new name with the cached notice and ring code, then closes the window. The other
 * button only closes it.
 */
using BELROREN;

public class CoupleModiyNameWindow : UIWindow
{
    UIInput _couplenameInput;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _couplenameInput = GetChildComponent<UIInput>("Mask/InputCoupleName");

        _couplenameInput.value = Singleton<LoversTreeMgr>.Instance.coupleInfo.name;

        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonOK").onClick, OnOKClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonNO").onClick, OnNOClick);
    }

    private void OnOKClick()
    {
        string content = _couplenameInput.value;

        // The sensitive-word check runs on the raw input and again on the stripped name. Any
        // change made by ValidateText means the name is rejected.
        if (content != ChatManager.Instance.ValidateText(content))
        {
            // 含敏感词
            TopUI.Instance.ShowTip(Helper.GetLanguage(2402), 0.5f);
            return;
        }

        // These loops remove newlines, carriage returns, tabs and spaces anywhere in the name, not
        // just at the ends. Replace removes every occurrence in one call, so " my love\n" becomes
        // "mylove".
        while (content.IndexOf('\n') != -1)
        {
            content = content.Replace("\n", string.Empty);
        }

        while (content.IndexOf('\r') != -1)
        {
            content = content.Replace("\r", string.Empty);
        }

        while (content.IndexOf('\t') != -1)
        {
            content = content.Replace("\t", string.Empty);
        }

        while (content.IndexOf(' ') != -1)
        {
            content = content.Replace(" ", string.Empty);
        }

        // Input made only of whitespace is empty at this point and is rejected with language tip
        // 2401.
        if (string.IsNullOrEmpty(content))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2401), 0.5f);
            return;
        }

        if (content != ChatManager.Instance.ValidateText(content))
        {
            // 含敏感词
            TopUI.Instance.ShowTip(Helper.GetLanguage(2402), 0.5f);
            return;
        }

        CS_PacketCoupleModifyReq back = new CS_PacketCoupleModifyReq();
        back.id1 = PacketID.SOCIAL_PROTOCOL;
        back.id2 = PacketID2.SOCIAL_COUPLE_MODIFY;
        back.name = content;
        // Notice and ring code are copied from the cached coupleInfo, so the request sends them
        // back as this client last saw them.
        back.notice = Singleton<LoversTreeMgr>.Instance.coupleInfo.notice;
        back.ring = Singleton<LoversTreeMgr>.Instance.coupleInfo.ringcode;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketCoupleModifyReq>(back);
        // The window closes as soon as the request is sent, without waiting for a server reply.
        UIManager.CloseWindow(_configData.winName);
    }

    private void OnNOClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
