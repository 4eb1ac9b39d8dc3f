/*
 * Wraps one cloned row of the interact item grid: SetData fills it from either a bag entry (type
 * 0) or a shop entry (any other type), and a click dispatches MA_InteractItem with whichever entry
 * the row resolves to.
 */
using UnityEngine;
using BELROREN;

public class InteractWindowItemInfo : ChildWindow
{
	/// <summary>
	/// Public so the owning window can show and hide pooled rows.
	/// </summary>
	public GameObject gameObject;
	private UIButton btn;
    private UILabel nameLab;
    private UILabel countLab;
	private UITexture iconTex;
	private UISprite frame;

    private UILabel pricelab;
    private UISprite tokenDiamond;
	private UISprite tokenGold;
	private UILabel vipLimit;

	/// <summary>
	/// Rows are reused across tabs, so these fields hold whatever the latest SetData call stored.
	/// </summary>
	private int type;
	private BagData bagData;
	private ShopItem shopItem;
	private Item item;

	public InteractWindowItemInfo(GameObject go) : base(go)
    {
		this.gameObject = go;
		btn = this.gameObject.GetComponent<UIButton>();
		EventDelegate.Add(btn.onClick, onClick);
        nameLab = this.GetChildComponent<UILabel>("lab_name");
		countLab = this.GetChildComponent<UILabel>("lab_count");
		iconTex = this.GetChildComponent<UITexture> ("tex_icon");
		frame = this.GetChildComponent<UISprite> ("frame");
		pricelab = this.GetChildComponent<UILabel> ("lab_price");
		tokenDiamond = this.GetChildComponent<UISprite> ("spr_diamond");
		tokenGold = this.GetChildComponent<UISprite> ("spr_gold");
		vipLimit = this.GetChildComponent<UILabel> ("LabelVip");
    }

	/// <summary>
	/// pars[0] is the type and pars[1] the BagData or ShopItem. Icons load from the ShopPreview and
	/// ShopPreviewAlpha paths built from item.Avatar, and the UITextureAlpha component is added
	/// once and reused on later calls.
	/// </summary>
	public void SetData(params object[] pars)
	{
		type = (int)pars [0];
		if (type == 0) 
		{
			bagData = (BagData)pars [1];
			pricelab.text = string.Empty;
			tokenDiamond.gameObject.SetActive (false);
			tokenGold.gameObject.SetActive (false);
			item = ItemDataManager.Instance.GetItem (bagData.ID);
			nameLab.text = string.Empty;
			countLab.text = bagData.Number.ToString ();
			iconTex.mainTexture = Common.ResourceLoader.Load<Texture> (PathManager.Instance.GetUIPrefabPath ("ShopPreview/" + item.Avatar) + ".png");
			iconTex.MakePixelPerfect ();
			UITextureAlpha tAlpha = iconTex.gameObject.GetComponent<UITextureAlpha> ();
			if (tAlpha == null) 
			{
				tAlpha = iconTex.gameObject.AddComponent<UITextureAlpha> ();
			}
			tAlpha.SetAlphaTexture (Common.ResourceLoader.Load<Texture> (PathManager.Instance.GetUIPrefabPath ("ShopPreviewAlpha/" + item.Avatar + ".png")));
			iconTex.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
			Helper.SetCommomItemQuality (frame, item.Quality);
			this.vipLimit.gameObject.SetActive (false);
		} 
		else 
		{
			shopItem = (ShopItem)pars [1];
			nameLab.text = string.Empty;
			countLab.text = string.Empty;
			pricelab.text = string.Empty;
			tokenDiamond.gameObject.SetActive (false);
			tokenGold.gameObject.SetActive (false);
			// Shop rows look up the bag entry with the same ID; an owned item shows its count
			// formatted with language entry 2399 and no price, otherwise the price is shown with
			// the diamond token for Diamond and the gold token for any other cost type.
			bagData = BagDataManager.Instance.GetBagItem(shopItem.ID);
			if (bagData.Number > 0)
			{
				countLab.text = bagData.Number.ToString();
				countLab.text = string.Format(Helper.GetLanguage(2399), bagData.Number);
			} 
			else 
			{
				pricelab.text = shopItem.Cost.ToString();
				if (shopItem.CostType == CostType.Diamond)
				{
					this.tokenDiamond.gameObject.SetActive (true);
					this.tokenGold.gameObject.SetActive (false);
				} 
				else 
				{
					this.tokenDiamond.gameObject.SetActive (false);
					this.tokenGold.gameObject.SetActive (true);
				}
			}
			item = ItemDataManager.Instance.GetItem (shopItem.ID);

			nameLab.text = string.Empty;

			iconTex.mainTexture = Common.ResourceLoader.Load<Texture> (PathManager.Instance.GetUIPrefabPath ("ShopPreview/" + item.Avatar) + ".png");
			iconTex.MakePixelPerfect ();
			UITextureAlpha tAlpha = iconTex.gameObject.GetComponent<UITextureAlpha> ();
			if (tAlpha == null) {
				tAlpha = iconTex.gameObject.AddComponent<UITextureAlpha> ();
			}
			tAlpha.SetAlphaTexture (Common.ResourceLoader.Load<Texture> (PathManager.Instance.GetUIPrefabPath ("ShopPreviewAlpha/" + item.Avatar + ".png")));
			iconTex.transform.localScale = new Vector3 (0.9f, 0.9f, 0.9f);
			Helper.SetCommomItemQuality (frame, item.Quality);
			// A positive NeedVipLv shows the label, for example 3 becomes "VIP3".
			if (shopItem.NeedVipLv > 0) {
				this.vipLimit.gameObject.SetActive (true);
				this.vipLimit.text = string.Format ("VIP{0}", shopItem.NeedVipLv);
			} else {
				this.vipLimit.gameObject.SetActive (false);
			}
		}
	}

	//发送消息，显示当前所选道具
	private void onClick()
	{
		// The choice depends on the bag count, not on type, so a shop row whose item is already
		// owned is dispatched as a bag item (0) with its bag entry.
		if (this.bagData.Number > 0)
		{
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Interact, MsgAction.MA_InteractItem, 0, this.bagData);
		}
		else
		{
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Interact, MsgAction.MA_InteractItem, 1, this.shopItem);
		}
	}
}
