/*
 * A dialog for renaming the player's guild. On open, the tip shows the diamond cost if the player
 * has no rename card, or the card count otherwise. It also pushes a matching AliCollection record
 * under the "jiazu" key. OK strips spaces, then either closes the dialog (name unchanged) or
 * validates the name and sends a rename request. On a successful response, the stored name is
 * written into the local guild details, an MA_SetName message is dispatched, the dialog closes and
 * the "jiazu" record is popped.
 */
using UnityEngine;
using BELROREN;
using ProtoBuf;
using System.IO;

/*
 * 名称变更界面
 */
public class GuildModifyNameWindow : UIWindow
{
	/*------------------------------------成员变量-------------------------------*/
	private UILabel tipsLab;
	private UIButton okBtn;
	private UIButton cancelBtn;
	private UIInput guildNameInput;
	/// <summary>
	/// The name from the last request sent; the success handler writes this field into the guild
	/// details, not a name taken from the response.
	/// </summary>
	private string sentName;

	/*------------------------------------Unity回调------------------------------*/
	protected override void OnInit()
	{
		Client.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NAME, onModifyNameRes);
	}
	protected override void OnDestroy()
	{
		Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NAME, onModifyNameRes);
	}
	protected override void OnOpen(params object[] pars)
	{
		guildNameInput = GetChildComponent<UIInput>("Mask/Board/input_guild_name");
		tipsLab = GetChildComponent<UILabel>("Mask/Board/lab_tips");
		okBtn = GetChildComponent<UIButton>("Mask/Board/Buttons/OK");
		EventDelegate.Add(okBtn.onClick, onBtnOkClicked);
		cancelBtn = GetChildComponent<UIButton>("Mask/Board/Buttons/Cancel");
		EventDelegate.Add(cancelBtn.onClick, onBtnCancelClicked);

		int cardNum = BagDataManager.Instance.GetItemNum(GuildManager.CHANGE_NAME_CARD_ID);
        ShopItem shopItem = ShopDataManager.Instance.GetItem(GuildManager.CHANGE_NAME_SHOP_ID);
		// With zero cards (or fewer), the tip shows the shop price, and the pushed record logs a
		// diamond spend instead of card use.
		if (cardNum <= 0)
		{
            tipsLab.text = string.Format(Helper.GetLanguage(2367), shopItem.Cost);
            Singleton<AliCollection>.Instance.Push("jiazu", () =>
            {
                AliCollection.consumeCoins("家族改名", "钻石", shopItem.Cost);
            });
		}
		else
		{
			tipsLab.text = string.Format(Helper.GetLanguage(2368), cardNum);
			Singleton<AliCollection>.Instance.Push("jiazu", () =>
			{
				AliCollection.useItems("家族改名", "家族改名卡", 1);
			});
		}
	}

	/*-------------------------------------自定义方法-----------------------------*/
	private void onBtnOkClicked()
	{
		string oldName = GuildManager.Instance.SelfGuildInfoDetail.name;
		// Only space characters are removed, and the stripped text is written back to the input.
		// For example, "My Guild" becomes "MyGuild".
		guildNameInput.value = guildNameInput.value.Replace(" ", string.Empty);
		// The check runs after stripping, so a name that differs from the current one only by
		// spaces closes the dialog without sending a request.
		if (!oldName.Equals(guildNameInput.value))
		{
			if (string.IsNullOrEmpty(guildNameInput.value))
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(1119));
				return;
			}

			// Any difference between ValidateText's output and the input rejects the name.
			if (Helper.ValidateText(guildNameInput.value) != guildNameInput.value)
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(9194));
				return;
			}

			sentName = guildNameInput.value;
			CS_PacketGuildModifyNameReq req = new CS_PacketGuildModifyNameReq();
			req.id1 = PacketID.GUILD_PROTOCOL;
			req.id2 = PacketID2.GUILD_MODIFY_NAME;
			req.name = sentName;
			Client.Instance._tcpClient.Channel.Send(req);
		}
		else
		{
			UIManager.CloseWindow(_configData.winName);
		}
	}
	private void onBtnCancelClicked()
	{
		UIManager.CloseWindow(_configData.winName);
	}

	private void onModifyNameRes(MemoryStream ms)
	{
		CS_PacketGuildModifyNameRes res = Serializer.Deserialize<CS_PacketGuildModifyNameRes>(ms);
		if (Helper.CheckServerErrorCode(res.res))
		{
			// Local state changes only when the server code passes; on failure the dialog stays
			// open and the pushed record is not popped.
			GuildManager.Instance.SelfGuildInfoDetail.name = sentName;
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_SetName);
			UIManager.CloseWindow(ConfigData.winName);
            Singleton<AliCollection>.Instance.Pop("jiazu");
		}
	}
}
