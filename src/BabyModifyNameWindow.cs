/*
 * Lets the player rename one baby. OnOpen takes the baby id from the first open parameter and
 * fills the tip label. The OK handler checks the typed name locally and sends a rename request
 * over TCP. The response handler, registered in OnInit and unregistered in OnDestroy, closes the
 * window once the server result passes the error-code check.
 */
using System;
using UnityEngine;
using System.IO;
using BELROREN;
using ProtoBuf;

public class BabyModifyNameWindow: UIWindow
{
    private UILabel tipsLab;
    private UIButton okBtn;
    private UIButton cancelBtn;
    private UIInput babyNameInput;
    /// <summary>
    /// Text read from the input when OK is pressed; this is the value sent as the new name.
    /// </summary>
    private string sentName;
    private int babyid;

    protected override void OnInit()
    {
        // Listens on the same SOCIAL_PROTOCOL / SOCIAL_COUPLE_BABY_RENAME pair that the request
        // writes into id1 and id2.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, new BELROREN.HandleMsgCallback(onModifyNameRes));
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_RENAME, new BELROREN.HandleMsgCallback(onModifyNameRes));
    }

    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a boxed int. Any other type makes the unboxing cast throw, and calling
        // with no parameters throws an index error.
        babyid = (int)pars[0];
        babyNameInput = GetChildComponent<UIInput>("Mask/Board/input_guild_name");
        tipsLab = GetChildComponent<UILabel>("Mask/Board/lab_tips");
        okBtn = GetChildComponent<UIButton>("Mask/Board/Buttons/OK");
        EventDelegate.Add(okBtn.onClick, onBtnOkClicked);
        cancelBtn = GetChildComponent<UIButton>("Mask/Board/Buttons/Cancel");
        EventDelegate.Add(cancelBtn.onClick, onBtnCancelClicked);
        BabyInfo bb = BabyManager.Instance.GetBaby(babyid);
        // A found baby with firstname set gets the plain tip. Otherwise, including when no baby
        // has this id, the tip is formatted with the BABY_RENAME_PRICE global config value.
        if (bb != null && bb.firstname) tipsLab.text = Helper.GetLanguage(8326);
        else tipsLab.text = string.Format(Helper.GetLanguage(8305), Helper.GetGlobalConfig("BABY_RENAME_PRICE"));
    }

    void onBtnOkClicked()
    {
        // The old name is read before validation so that an unchanged name can close the window
        // without sending anything.
        var oldName = BabyManager.Instance.GetBaby(babyid).name;
        sentName = babyNameInput.value;
        if (string.IsNullOrEmpty(sentName)) {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9193), 0.5f);
            return;
        }
        // ValidateText may return altered text. Any difference from the input means the name holds
        // something it rejects or rewrites, so the name is refused.
        if (Helper.ValidateText(sentName, false) != sentName)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
            return;
        }
        if (sentName.IndexOf("\n") >= 0) {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
            return;
        }
        if (sentName.IndexOf(" ") >= 0)
        {
            // Spaces are allowed only inside the name. "a b" passes, while "ab " and "   " are
            // refused.
            if (string.IsNullOrEmpty(sentName.Replace(" ", string.Empty)) || sentName.EndsWith(" "))
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
                return;
            }
        }

        if (sentName.IndexOf("\r") >= 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
            return;
        }

        if (sentName.IndexOf("\t") >= 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2445), 0.5f);
            return;
        }
        // string.Equals here is an ordinal, case-sensitive match. Renaming "Bo" to "bo" therefore
        // sends a request, while an identical name only closes the window.
        if (!oldName.Equals(babyNameInput.value))
        {
            if (string.IsNullOrEmpty(babyNameInput.value))
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(8326), 0.5f);
                return;
            }
            else if (Helper.ValidateText(babyNameInput.value, false) != babyNameInput.value)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9194), 0.5f);
                return;
            }
            var msg = new CS_PacketBabyRenameReq();
            msg.id1 = PacketID.SOCIAL_PROTOCOL;
            msg.id2 = PacketID2.SOCIAL_COUPLE_BABY_RENAME;
            msg.babyid = babyid;
            msg.name = sentName;
            // The window stays open until onModifyNameRes handles the reply.
            Singleton<Client>.Instance._tcpClient.Channel.Send(msg);
        }
        else
            BELROREN.UIManager.CloseWindow(_configData.winName);
    }

    void onBtnCancelClicked()
    {
        BELROREN.UIManager.CloseWindow(_configData.winName);
    }

    void onModifyNameRes(MemoryStream ms)
    {
        CS_PacketBabyRenameRes pr = Serializer.Deserialize<CS_PacketBabyRenameRes>(ms);
        // The window closes only when the error-code check returns true. Otherwise it stays open
        // so the player can try another name.
        if (Helper.CheckServerErrorCode(pr.res))
        {
            BELROREN.UIManager.CloseWindow(ConfigData.winName);
        }
    }
}
