/*
 * Fills one reward cell from an item id and a count. It looks up the item, loads its preview
 * texture and the matching alpha texture, and shows the fragment badge only for fragments. It then
 * sets either the count label or the time label, and picks the quality frame.
 */
using UnityEngine;
using System;
using XLua;
using BELROREN;

public class CommonRewardItem : LuaBehaviour {
	public UITexture			_texture;
	public UISprite				_qualitySpr;
	public UILabel				_lab;

	public UILabel				_labTime;
	public Item					_item;
	public UISprite				fragmentSpr;
	
	#region 外部调用方法
	public void SetData(int itemId,int count)
	{
		_item = ItemDataManager.Instance.GetItem(itemId);
		// Fragments have no picture of their own. The fragment table maps the id to a target item,
		// whose Avatar names both the preview and the alpha textures.
		if(_item.Type == ItemType.FRAGMENT)
		{
			FragInfo info = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(itemId);
			Item item = ItemDataManager.Instance.GetItem(info.targetid);
			_texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));
			// The alpha component is added only when it is missing, so filling the same cell again
			// reuses it instead of stacking components.
			UITextureAlpha alpha = _texture.gameObject.GetComponent<UITextureAlpha>();
			if(alpha == null)
			{
				alpha = _texture.gameObject.AddComponent<UITextureAlpha>();
			}
			
			alpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/"+item.Avatar+".png")));
			fragmentSpr.gameObject.SetActive(true);
		}
		else
		{
			_texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _item.Avatar + ".png"));
			UITextureAlpha alpha = _texture.gameObject.GetComponent<UITextureAlpha>();
			if(alpha == null)
			{
				alpha = _texture.gameObject.AddComponent<UITextureAlpha>();
			}
			
			alpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/"+_item.Avatar+".png")));
			fragmentSpr.gameObject.SetActive(false);
		}
		// MakePixelPerfect resizes the widget to the texture's own size, and the 0.7 scale then
		// shrinks it uniformly.
		_texture.MakePixelPerfect();
        _texture.transform.localScale = new Vector3(0.7f, 0.7f, 1);
		// BagType 1 shows the plain count. BagType 2 shows the time label, where -1 uses language
		// string 123 and any other count is formatted into string 171. Other BagTypes leave both
		// labels unchanged.
		if(_item.BagType == 1)
		{
			_lab.gameObject.SetActive(true);
			_labTime.gameObject.SetActive(false);
			_lab.text = count.ToString();
		}
		else if(_item.BagType == 2)
		{
			_lab.gameObject.SetActive(false);
			_labTime.gameObject.SetActive(true);
			if(count == -1)
			{
				_labTime.text = Helper.GetLanguage(123);
			}
			else
			{
				_labTime.text = string.Format(Helper.GetLanguage(171),count);
			}
		}
		// Qualities outside 1 to 4 keep whatever sprite name the frame already had.
		switch(_item.Quality)
		{
			case 1:
				_qualitySpr.spriteName = "pic_itemse_green";
				break;
			case 2:
				_qualitySpr.spriteName = "pic_itemse_blue";
				break;
			case 3:
				_qualitySpr.spriteName = "pic_itemse_pink";
				break;
			case 4:
				_qualitySpr.spriteName = "pic_itemse_jin";
				break;
		}
	}
	#endregion
}
