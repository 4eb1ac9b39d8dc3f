/*
 * Lets the player pick one of three exchange options and sends an item exchange request. The
 * opener passes a callback to OnOpen. OnExchangeRes calls that callback and closes the window once
 * the server reports success. The response handler is registered in OnInit and removed in
 * OnDestroy.
 */
using BELROREN;
using UnityEngine;

/// <summary>
/// 钱兑换窗口
/// </summary>
public class MoneyExchangeWindow : UIWindow
{
	private UIToggle[] m_ExchangeItems = new UIToggle[3];
	private MethodCallback1 m_OnMoneyChange;

	/// <summary>
	/// 打开窗口时回调
	/// 参数列表为:MethodCallback1:修改金币时的回调
	/// </summary>
	/// <param name="pars"></param>
	protected override void OnOpen(params object[] pars)
	{
		if(pars != null && pars.Length > 0)
		{
			// A first argument that is not a MethodCallback1 leaves m_OnMoneyChange null, so a
			// success then only closes the window.
			m_OnMoneyChange = pars[0] as MethodCallback1;
		}
		else
		{
			Debugger.LogError("MoneyExchangeWindow don't set call back!");
		}
		for(int i = 0; i < m_ExchangeItems.Length; i++)
		{
			m_ExchangeItems[i] = GetChildComponent<UIToggle>("ExchangeItem" + (i + 1));
		}
		UIEventListener.Get(GetChild("ButtonExchange")).onClick = OnClickExchange;
		UIEventListener.Get(GetChild("ButtonCancel")).onClick = OnClickClose;
	}

	private void OnClickClose(GameObject go)
	{
		UIManager.CloseWindow(_configData.winName);
	}

	private void OnClickExchange(GameObject go)
	{
		// The first checked toggle decides the option. ExchangeItem2 checked sends exchangeshopid
		// 2, and no toggle checked sends 0.
		int exchangeMode = 0;
		for(int i = 0; i < m_ExchangeItems.Length; i++)
		{
			if(m_ExchangeItems[i].value)
			{
				exchangeMode = i + 1;
				break;
			}
		}
		CS_PacketItemExchangeReq req = new CS_PacketItemExchangeReq();
		req.id1 = PacketID.ITEM_PROTOCOL;
		req.id2 = PacketID2.ITEM_EXCHANGE;
		req.exchangeshopid = exchangeMode;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	// The exchange's answer: the money changed, so the opener is called back and the window closes.
	private void OnExchangeRes(System.IO.MemoryStream ms)
	{
		CS_PacketItemExchangeRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemExchangeRes>(ms);
		// When CheckServerErrorCode returns false, neither the callback nor the close happens, and
		// the window stays open.
		if(Helper.CheckServerErrorCode(res.res))
		{
			if(m_OnMoneyChange != null)
			{
				m_OnMoneyChange();
			}
			UIManager.CloseWindow(_configData.winName);
		}
	}

	protected override void OnInit()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EXCHANGE, OnExchangeRes);
	}

	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EXCHANGE, OnExchangeRes);
	}
}
