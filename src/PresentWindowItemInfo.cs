/*
 * Shows one gift candidate in a present list: either an owned bag item or a shop item. SetData
 * takes pars[0] as the mode (0 for a BagData in pars[1], any other value for a ShopItem in
 * pars[1]) and pars[2] as an int source type. Both modes load the item's preview and alpha
 * textures, scale the icon to 0.7 and set the quality frame. A click dispatches a present-item
 * message with the bag entry when its count is above zero, otherwise with the shop item.
 */
using Common;
using UnityEngine;

public class PresentWindowItemInfo : ChildWindow
{
	public GameObject gameObject;

    UIButton btn;
	UILabel countLab;
	UITexture iconTex;
	UISprite frame;

	UILabel pricelab;

	UISprite tokenDiamond;
	UISprite tokenGold;

	UISprite roomSpr;
	UISprite bapinSpr;

	int type;
    int sourceType;

	BagData bagData;
	ShopItem shopItem;
	Item item;


    public PresentWindowItemInfo(GameObject go)
        : base(go)
	{
		gameObject = go;
		btn = go.GetComponent<UIButton> ();
		EventDelegate.Add(btn.onClick, onClick);
        countLab = this.GetChildComponent<UILabel>("lab_count");
        iconTex = this.GetChildComponent<UITexture>("tex_icon");
        frame = this.GetChildComponent<UISprite>("frame");
        pricelab = this.GetChildComponent<UILabel>("lab_price");
        tokenDiamond = this.GetChildComponent<UISprite>("spr_diamond");
        tokenGold = this.GetChildComponent<UISprite>("spr_gold");
        roomSpr = this.GetChildComponent<UISprite>("spr_room");
        bapinSpr = this.GetChildComponent<UISprite>("spr_bapin");
	}

	public void SetData (params object[] pars)
	{
		// pars must hold at least three entries, since pars[2] is read in both modes.
		type = (int)pars [0];

		//显示作为背包信息显示
		if (type == 0) 
		{
            bagData = (BagData)pars[1];

            pricelab.text = string.Empty;
			tokenDiamond.gameObject.SetActive (false);
			tokenGold.gameObject.SetActive (false);

			item = ItemDataManager.Instance.GetItem (bagData.ID);
			countLab.text = bagData.Number.ToString();
			iconTex.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
			iconTex.MakePixelPerfect();

            UITextureAlpha alphaImage = iconTex.gameObject.GetComponent<UITextureAlpha>();
            if (alphaImage == null)
            {
                alphaImage = iconTex.gameObject.AddComponent<UITextureAlpha>();
            }
            alphaImage.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + (item.Avatar + ".png"))));

			// Set after MakePixelPerfect, which sizes the texture to its native pixels, so the
			// icon ends at 70% of that size.
			iconTex.transform.localScale = new Vector3 (0.7f, 0.7f, 0.7f);
			roomSpr.gameObject.SetActive (item.SubType == 602);
			bapinSpr.gameObject.SetActive (item.SubType == 605);
			Helper.SetCommomItemQuality (frame, item.Quality);
		} 
		else    
		{
            shopItem = (ShopItem)pars[1];

			countLab.text = string.Empty;
			pricelab.text = string.Empty;
			tokenDiamond.gameObject.SetActive (false);
			tokenGold.gameObject.SetActive (false);

			// In shop mode the bag is still queried for the same ID. An item the player already
			// owns therefore shows its count instead of a price, and onClick then sends the bag
			// entry.
			bagData = BagDataManager.Instance.GetBagItem (shopItem.ID);
			if (bagData.Number > 0)
			{
				countLab.text = bagData.Number.ToString();
                countLab.text = string.Format(Helper.GetLanguage(9086), bagData.Number);
			}
			else 
			{
				pricelab.text = shopItem.Cost.ToString ();
				// Any cost type other than Diamond shows the gold token.
				if(shopItem.CostType == CostType.Diamond)
				{
					tokenDiamond.gameObject.SetActive (true);
					tokenGold.gameObject.SetActive (false);
				}
				else
				{
					tokenDiamond.gameObject.SetActive (false);
					tokenGold.gameObject.SetActive (true);
				}
			}

			item = ItemDataManager.Instance.GetItem (shopItem.ID);
            iconTex.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
            iconTex.MakePixelPerfect();

            UITextureAlpha alphaImage = iconTex.gameObject.GetComponent<UITextureAlpha>();
            if (alphaImage == null)
            {
                alphaImage = iconTex.gameObject.AddComponent<UITextureAlpha>();
            }
            alphaImage.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + (item.Avatar + ".png"))));

            iconTex.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			roomSpr.gameObject.SetActive (item.SubType == 602);
			bapinSpr.gameObject.SetActive (item.SubType == 605);
			Helper.SetCommomItemQuality (frame, item.Quality);
		}

        sourceType = (int)pars[2];
    }

	void onClick ()
	{
		// The choice rests on bagData.Number, so in shop mode an owned item is sent as bag data
		// with 0, and an unowned one as the shop item with 1.
		if (bagData.Number > 0)
		{
			Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_Present, MsgAction.MA_PresentItem, 0, bagData);
		}
		else 
		{
			Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_Present, MsgAction.MA_PresentItem, 1, shopItem);
		}
	}
}
