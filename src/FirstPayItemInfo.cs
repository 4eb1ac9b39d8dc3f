/*
 * Fills one first-pay reward slot from a BagData entry. The constructor caches the slot's labels,
 * icon texture and frame sprite. SetData then looks the item up by id, writes its name and either
 * time or count text, loads the icon and its alpha texture, scales the icon and sets the frame by
 * quality.
 */
using System;
using UnityEngine;
using BELROREN;

/// <summary>
/// 首充奖励物品
/// </summary>
public class FirstPayItemInfo : ChildWindow
{
    public GameObject gameObject;
    public UIButton btn;

    private UILabel nameLab;
    private UILabel countLab;
    private UILabel timeLab;
    private UITexture iconTex;
    private UISprite frame;
    private Item item;

    public FirstPayItemInfo(GameObject go)
        : base(go)
    {
        gameObject = go;
        btn = this.GetChildComponent<UIButton>("Background");
        nameLab = this.GetChildComponent<UILabel>("lab_name");
        countLab = this.GetChildComponent<UILabel>("lab_count");
        timeLab = this.GetChildComponent<UILabel>("lab_time");
        iconTex = this.GetChildComponent<UITexture>("Background/tex_item");
        // The frame sprite and btn both come from the "Background" child, so the clickable area
        // and the quality frame are the same object.
        frame = this.GetChildComponent<UISprite>("Background"); 
    }

    /// <summary>
    /// 物品数据
    /// </summary>
    public Item Data
    {
        get { return item; }
    }

    /// <summary>
    /// 设置物品数据
    /// </summary>
    /// <param name="bagData"></param>
    /// <param name="index"></param>
    public void SetData(BagData bagData,  int index)
    {
        //根据id号获取物品
        item  = ItemDataManager.Instance.GetItem( bagData.ID);
        nameLab.text = item.Name;
        // Types 0 and 3 put Number in the time label and clear the count; every other type shows
        // Number as the count, e.g. 5 gives "5".
        if (item.Type == 0 || item.Type == 3)
        {
            // A Number of -1 selects the fixed language text 123 instead of formatting the number
            // into text 171.
            if (bagData.Number == -1)
            {
                timeLab.text = Helper.GetLanguage(123);
            }
            else
            {
                timeLab.text = string.Format(Helper.GetLanguage(171), bagData.Number);
            }
            countLab.text = string.Empty;
        }
        else
        {
            timeLab.text = string.Empty;
            countLab.text = bagData.Number.ToString();
        }

        string path = item.Avatar;
        this.iconTex.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + path) + ".png");
        this.iconTex.MakePixelPerfect();

        UITextureAlpha scaleTextureAlpha = this.iconTex.gameObject.GetComponent<UITextureAlpha>();

        // The alpha component is added only when absent, so calling SetData again on the same slot
        // reuses it.
        if (null == scaleTextureAlpha)
        {
            scaleTextureAlpha = this.iconTex.gameObject.AddComponent<UITextureAlpha>();
        }

        scaleTextureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(
            PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + path + ".png")));


        // Only the slot passed index 4 keeps full icon scale; every other index is drawn at 0.7.
        if (index==4)
        {
            this.iconTex.transform.localScale = new Vector3(1, 1, 1);
        }
        else 
        {
            this.iconTex.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        }

        Helper.SetCommomItemQuality(this.frame, item.Quality);
    }
}
