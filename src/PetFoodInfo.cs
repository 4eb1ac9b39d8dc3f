/*
 * Drives one pet-food cell. SetData shows the item's icon, quality frame and the count owned in
 * the bag, and stores the select callback. A click opens a use tip when the player owns some, or
 * when the first shop entry is not on sale; otherwise it opens a buy tip. Choosing use hands this
 * cell to the stored callback, a purchase rereads the bag count, and setCount lowers the shown
 * count without going below zero.
 */
using System.Linq;
using UnityEngine;

public class PetFoodInfo : ChildWindow
{
    public GameObject gameObject;
    public UIButton btn;
    /// <summary>
    /// Set by SetData; OnUse invokes it with this cell as the argument.
    /// </summary>
    private MethodCallback2 _OnSelect;

    private UITexture iconTex;
    private UISprite frameSpr;
    private UILabel countLab;

    private Item _data;
    /// <summary>
    /// Local copy of the bag count, lowered by setCount and reread from the bag by SetData and
    /// OnBuy.
    /// </summary>
    private int count;

    public PetFoodInfo(GameObject go)
        : base(go)
    {
        gameObject = go;
        iconTex = GetChildComponent<UITexture>("Background/tex_icon");
        frameSpr = GetChildComponent<UISprite>("Background/frame");
        countLab = GetChildComponent<UILabel>("lab_count");
        btn = frameSpr.GetComponent<UIButton>();
        // Registered once in the constructor, so reusing the cell through SetData adds no further
        // handlers.
        EventDelegate.Add(this.btn.onClick, new EventDelegate.Callback(this.onClicked));
    }

    public void SetData(Item item, MethodCallback2 onSelect)
    {
        _data = item;
        _OnSelect = onSelect;
        count = BagDataManager.Instance.GetItemNum(item.ID);
        iconTex.mainTexture = Common.ResourceLoader.Load<Texture>(string.Concat(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar), ".png"));
        iconTex.MakePixelPerfect();
        UITextureAlpha alpha = iconTex.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
        {
            alpha = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
        iconTex.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);
        Helper.SetCommomItemQuality(frameSpr, item.Quality);
        countLab.text = count.ToString();
    }

    private void onClicked()
    {
        var shops = ShopDataManager.Instance.GetItemShops(this._data.ID);
        // Only the first shop entry is checked. Example: count 0 with a first entry whose Sale is
        // false opens ItemTip with OnUse; count 0 with no shops opens ItemTip2 with OnBuy.
        if (count > 0 || (shops.Count > 0 && shops[0].Sale == false))
        {
            BELROREN.UIManager.OpenWindow(UINames.ItemTip.ToString(), true, this._data, new MethodCallback1(OnUse), 165);
        }
        else
        {
            BELROREN.UIManager.OpenWindow(UINames.ItemTip2.ToString(), this._data, new MethodCallback1(OnBuy), 165);
        }
    }

    private void OnUse()
    {
        _OnSelect(this);
    }

    private void OnBuy()
    {
        // Rereads the bag instead of adding to count, so the label matches the bag after a
        // purchase.
        count = BagDataManager.Instance.GetItemNum(_data.ID);
        countLab.text = count.ToString();
    }
    public void setCount(int deltaCount)
    {

        // Example: count 2 with deltaCount 3 gives -1, which is clamped to 0.
        count = count - deltaCount;
        if (count < 0)
        {
            count = 0;
        }
        countLab.text = count.ToString();
    }

    public Item Data
    {
        get
        {
            return _data;
        }
    }
}
