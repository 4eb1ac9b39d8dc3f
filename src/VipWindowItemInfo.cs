/*
 * Wraps one item cell in a VIP window: the constructor caches the cell's button, labels, icon and
 * quality frame, and SetData fills them from a bag entry. SetData looks the item up by id and
 * keeps it, so Data returns null until SetData has run and the last shown item afterwards.
 */
using UnityEngine;
using Common;

public class VipWindowItemInfo : ChildWindow
{
    public GameObject gameObject;
    public UIButton btn;
    private UILabel countLab;
    private UILabel timeLab;

    private UITexture iconTex;
    private UISprite frame;

    private Item item;
    public Item Data
    {
        get { return item; }
    }
    public VipWindowItemInfo(GameObject go) : base(go)
    {
        gameObject = go;
        btn = go.GetComponent<UIButton>();
        countLab = GetChildComponent<UILabel>("lab_count");
        timeLab = GetChildComponent<UILabel>("lab_time");
        iconTex = GetChildComponent<UITexture>("Background/tex_item");
        frame = GetChildComponent<UISprite>("Background/frame");
    }

    public void SetData(BagData bagData)
    {
        item = ItemDataManager.Instance.GetItem(bagData.ID);
        // Types 0 and 3 show Number as a duration in the time label, with -1 shown as language
        // text 123, and clear the count label; all other types show Number as a plain count and
        // clear the time label.
        if (item.Type == 0 || item.Type == 3)
        {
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
        string avatar = item.Avatar;
        // Icon and alpha textures load as in the welfare window, but the icon is scaled to 70
        // percent.
        iconTex.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + avatar) + ".png");
        iconTex.MakePixelPerfect();
        UITextureAlpha uitex = iconTex.gameObject.GetComponent<UITextureAlpha>();
        if (uitex == null)
        {
            uitex = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        uitex.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + avatar + ".png")));
        iconTex.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        Helper.SetCommomItemQuality(frame, item.Quality);
    }

}
