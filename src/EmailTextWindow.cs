/*
 * Shows a plain-text mail note. Opening asks for a read of the given id, and a successful response
 * marks the note read in EmailManager and fills the title, body and OK button. OK sends a delete
 * request and close does not; both then close the window by name and call the opener's callback
 * with true.
 */
using System.IO;
using UnityEngine;
using BELROREN;

public class EmailTextWindow : UIWindow
{
    private UILabel senderName;
    private UILabel emailTitle;
    private UILabel emailContent;
    private GameObject btnOk;
    private GameObject btnClose;
    private BELROREN.CS_PacketNoteReadRes readRes;
    private int emailId;
    private OnBoolChange callback;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_NOTE_READ, new BELROREN.HandleMsgCallback(onEmailReadRes));
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_NOTE_READ, new BELROREN.HandleMsgCallback(onEmailReadRes));
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        emailId = (int)pars[0];
        // Both close paths call callback unconditionally, so the second open argument must be an
        // OnBoolChange; the as-cast leaves it null otherwise.
        callback = pars[1] as OnBoolChange;
        EmailManager.Ins.RequestReadEmail(emailId);
        base.OnOpen(pars);
    }

    private void FillEmailText(BELROREN.CS_PacketNoteReadRes readRes)
    {
        UILabel label = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/Send/sendTo/name");
        label = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/SendTitle/title/titlelab");
        label.text = EmailManager.Ins.GetTileByNoteInfo(readRes.noteinfo);
        label = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/Content/contentlab");
        label.text = EmailManager.Ins.GetContentByNoteInfo(readRes);
        btnClose = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/btnClose");
        UIEventListener.Get(btnClose).onClick = new UIEventListener.VoidDelegate(OnClickCloseEmailText);
        btnOk = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/btnOk");
        SetBtnStatus();
    }

    private void SetBtnStatus()
    {
        btnOk.SetActive(true);
        UIEventListener.Get(btnOk).onClick = new UIEventListener.VoidDelegate(OnClickOk);
    }

    private void OnClickOk(GameObject go)
    {
        // The delete request is sent without waiting for a reply, and the window closes right
        // away.
        EmailManager.Ins.RequestDelEmail(emailId);
        BELROREN.UIManager.CloseWindow(UINames.EmailTextWindow.ToString(), true);
        callback(true);
    }

    private void OnClickCloseEmailText(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(UINames.EmailTextWindow.ToString(), true);
        callback(true);
    }

    private void onEmailReadRes(MemoryStream ms)
    {
        readRes = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketNoteReadRes>(ms);
        // Only ERROR_NONE marks the note read and fills the window; any other code is logged and
        // the window stays unfilled.
        if (readRes.res == ret_error_code.ERROR_NONE)
        {
            EmailManager.Ins.SetReadFlagById(emailId);
            FillEmailText(readRes);
        }
        else
        {
            Debugger.LogError("read email failed! " + readRes.res);
        }
    }
}
