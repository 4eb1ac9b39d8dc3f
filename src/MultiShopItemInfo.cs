/*
 * Shop cell that buys an item in a fixed count. It shows the count and total price and refuses
 * purchases that would push holdings past an optional limit.
 */
using UnityEngine;

//1需要数量
public class MultiShopItemInfo : ShopItemInfo 
{
    public UILabel countLabel;
    int mCount=0;
    int mLimit = 0;

    public event MethodCallback1 onBuyFinish;

    public void SetData(ShopItem data,int count,int limit=-1)
    {
        mCount = count;
        mLimit = limit;
        countLabel.text="x"+count;
        base.SetData(data,null,null,0);
        // Shows the total price: a Cost of 50 with a count of 3 gives 150.
        diamondCost.text= goldCost.text=(data.Cost*mCount).ToString();
    }

    protected override void OnBuy()
    {  
        int hava=BagDataManager.Instance.GetItemNum(_ShopData.ID);
        hava = hava > 0 ? hava : 0;
        // A limit of -1 means none. Holding 8 with a count of 3 and a limit of 10 gives 11 > 10,
        // so the tip is shown.
        if (mLimit != -1 && (hava + mCount) > mLimit)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1154));
            return;
        }
    }

    void onEnsure(bool ensure)
    {
        if (ensure)
        {
            
        }
    }

    void onResult(bool result)
    {
        if (result)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1146));
            if (onBuyFinish != null)
            {
                onBuyFinish();
            }
        }
        else
        {

        }
    }


}
