/// <summary>
/// The small chat board in a couple house: what is typed goes to the house's chat.
/// </summary>
public class SmallChatBoardCoupleHouse : SmallChatBoard
{
	protected override void Send(string content)
	{
		ChatManager.Instance.SendChatCoupleHouseReq(content, 0);
	}
}
