/*
 * Takes a user into an anchor's room, given an AnchorInfo as the first open argument. If the
 * anchor is on another channel it asks to change channel and enters the room only once the
 * channel-enter response succeeds; otherwise it enters the room at once and closes.
 */
using System.IO;
using BELROREN;

public class EnterAnchorRoomWindow : UIWindow
{
    private AnchorInfo _anchorInfo;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, EnterChannelRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, EnterChannelRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        this._anchorInfo = pars[0] as AnchorInfo;
        // A missing or wrong-typed argument shows a tip and leaves the window open without sending
        // anything.
        if (this._anchorInfo == null)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(473), 0.5f, null);
            return;
        }

        if (this._anchorInfo.channelno != RoleManager.Instance.Channel)
        {
            Singleton<GameNetHandler>.Instance.ChangeChannelReq(this._anchorInfo.channelno, false);
        }
        else
        {
            GameNetHandler.EnterRoomReq(this._anchorInfo.roomno, string.Empty);

            UIManager.CloseWindow(ConfigData.winName);
        }
    }

    private void EnterChannelRes(MemoryStream ms)
    {
        // Rewinds the stream before deserializing; only success sends the room request, so a
        // failed change leaves the window open, using the room stored in OnOpen.
        ms.Position = 0;

        CS_PacketChannelenterRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketChannelenterRes>(ms);
        if (packet.res == ret_error_code.ERROR_NONE)
        {
            GameNetHandler.EnterRoomReq(this._anchorInfo.roomno, string.Empty);

            UIManager.CloseWindow(ConfigData.winName);
        }
    }
}
