/*
 * Lets the anchor set the room's price in steps of 10 within a configured range and shows the
 * popularity that price brings. The lower bound is one global value, while the upper bound is read
 * from a key built from the anchor's level. Confirming sends the price to the server, and the
 * window closes only when the response reports success or the price notice code.
 */
using System.IO;
using UnityEngine;
using BELROREN;

public class AnchorSettingWindow : UIWindow
{
    private UILabel labelpriceRange;
    private UILabel labelprice;
    private UILabel labeladdPopula;

    private int minPrice;
    private int maxPrice;

    /// <summary>
    /// Price being edited; starts at the room's current anchor price and is only moved by the
    /// buttons, 10 at a time.
    /// </summary>
    private int pice;
    private int picePerPopula;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SETPRICE, this.AnchorSetPriceRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SETPRICE, this.AnchorSetPriceRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        labelpriceRange = this.GetChildComponent<UILabel>("LabelMoneyRange");
        labelprice = this.GetChildComponent<UILabel>("LabelMoney");
        labeladdPopula = this.GetChildComponent<UILabel>("LabelAddPopula");

        UIEventListener.Get(GetChild("BtnClose")).onClick = OnClickClose;
        UIEventListener.Get(GetChild("Ensure")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("BtnAdd")).onClick = OnClickAdd;
        UIEventListener.Get(GetChild("BtnReduce")).onClick = OnClickReduce;

        minPrice = Helper.GetGlobalConfig("ANCHOR_COST_limit");
        // The upper limit depends on the anchor level: level 3 reads "ANCHOR_COST_3".
        string starLv = string.Format("ANCHOR_COST_{0}", Room.CurrentRoom.anchorInfo.level);
        maxPrice = Helper.GetGlobalConfig(starLv);
        labelpriceRange.text = string.Format(Helper.GetLanguage(478), minPrice, maxPrice);

        pice = Room.CurrentRoom.anchorInfo.mcash;
        picePerPopula = Helper.GetGlobalConfig("SING_MONEY_POPULAR");
        UpdatePrice();
    }

    private void AnchorSetPriceRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at the beginning of the packet.
        ms.Position = 0;

        CS_PacketAchorSetPriceRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketAchorSetPriceRes>(ms);
        // Any other result leaves the window open for another try.
        if ((packet.res == ret_error_code.ERROR_NONE) || (packet.res == ret_error_code.ERROR_ANCHOR_SET_PRICE_NOTICE))
        {
            UIManager.CloseWindow(ConfigData.winName);
        }
    }

    private void OnClickClose(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    private void OnClickOK(GameObject go)
    {
        // Does not close the window; closing waits for AnchorSetPriceRes.
        Room.AnchorSetPriceReq(pice);
    }

    private void OnClickAdd(GameObject go)
    {
        // A step that would pass the limit is refused rather than clamped: with maximum 100 and
        // price 95, 105 is over and the price stays 95.
        if (pice + 10 <= maxPrice)
        {
            pice += 10;
            UpdatePrice();
        }
    }

    private void OnClickReduce(GameObject go)
    {
        if (pice - 10 >= minPrice)
        {
            pice -= 10;
            UpdatePrice();
        }
    }

    private void UpdatePrice()
    {
        this.labelprice.text = pice.ToString();
        // Popularity shown is price times the configured rate, e.g. price 50 at rate 2 shows 100.
        this.labeladdPopula.text = string.Format(Helper.GetLanguage(479), (pice * picePerPopula));
    }
}
