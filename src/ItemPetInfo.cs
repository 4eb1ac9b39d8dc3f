/*
 * Drives one pet cell in a list. The constructor caches the cell's icon texture, quality frame and
 * equipped marker, and exposes the frame's button. SetData then fills these from a pet record
 * looked up by the entry's item code. SetData shows the equipped marker when the current pet's id
 * matches the entry's id, and checkEquiped can later change only that marker.
 */
using System.Linq;
using UnityEngine;

public class ItemPetInfo : ChildWindow
{
    public GameObject gameObject;
    public UIButton btn;
    private UITexture iconTex;
    private UISprite frameSpr;
    private UISprite equipedSpr;

    private BELROREN.PetInfo _data;

    public ItemPetInfo(GameObject go)
        : base(go)
    {
        gameObject = go;
        iconTex = GetChildComponent<UITexture>("tex_icon");
        frameSpr = GetChildComponent<UISprite>("frame");
        equipedSpr = GetChildComponent<UISprite>("equiped");
        // The button is taken from the frame sprite, so clicks land on the frame; no click handler
        // is attached here.
        btn = frameSpr.GetComponent<UIButton>();
    }

    public void SetData(BELROREN.PetInfo data)
    {
        _data = data;

        Item _item = ItemDataManager.Instance.GetItem(data.itemcode);
        var _pet = DataManager.Instance._petInfoDatas.GetUnit(data.itemcode);
        iconTex.mainTexture = Common.ResourceLoader.Load<Texture>(string.Concat(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _pet.icon), ".png"));
        iconTex.MakePixelPerfect();
        // The alpha component is added only when absent, so repeated SetData calls on a reused
        // cell keep a single component.
        UITextureAlpha alpha = iconTex.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
        {
            alpha = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _pet.icon + ".png")));
        // Applied after MakePixelPerfect, so the icon shows at 70% of its native pixel size.
        iconTex.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        Helper.SetCommomItemQuality(frameSpr, _item.Quality);


        // With no current pet the marker is hidden rather than failing on the id comparison.
        if (PetManager.Instance.currentPet != null && PetManager.Instance.currentPet.id == data.id)
        {
            equipedSpr.gameObject.SetActive(true);
        }
        else
        {
            equipedSpr.gameObject.SetActive(false);
        }
    }

    public BELROREN.PetInfo Data
    {
        get { return _data; }
    }


    /// <summary>
    /// Updates the marker alone, without reloading textures or looking the pet up again.
    /// </summary>
    public void checkEquiped(bool isEquiped)
    {
        equipedSpr.gameObject.SetActive(isEquiped);        
    }
}
