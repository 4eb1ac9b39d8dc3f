/*
 * Shows the gifts a role has received as a grid of item cards, with the gift log button only on
 * the local player's profile. For other roles the item codes and counts come from RoleData. For
 * the local player one ITEM_PRESENT_LOG request is sent, and onPresentLogRes merges the reply into
 * mminegifts before drawing. UpdateGifts destroys and rebuilds all cards on each call, plus a
 * second grid with one entry per started group of three gifts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ProtoBuf;
using BELROREN;
using System.Security.Cryptography;
using XLua;

[LuaCallCSharp][Hotfix]
public class PersonalGift : ChildWindow
{
	/// <summary>
	/// Wraps one instantiated card and holds its label and texture references, found under the
	/// child "Gift1".
	/// </summary>
	private class GiftItem
	{
		GameObject root;
		GameObject gift;
		UILabel numLabel;
		UITexture iconTexture;
		UILabel nameLabel;

		GiftDef giftdef;
        
		public GiftItem(GameObject _r )
		{
			root = _r;
			gift = Helper.GetGo(root, "Gift1");
			numLabel = Helper.GetGo(gift, "LabelNum").GetComponent<UILabel>();
			iconTexture = Helper.GetGo(gift, "TextureIcon").GetComponent<UITexture>();
			nameLabel = Helper.GetGo(gift, "LabelName").GetComponent<UILabel>();
		}

		/// <summary>
		/// Looks up the item by id to get its name and Avatar, then loads the preview and its alpha
		/// mask from the ShopPreview paths.
		/// </summary>
		public void setData(GiftDef _def)
		{
			Item item = ItemDataManager.Instance.GetItem(_def.id);
			giftdef = _def;
			gift.SetActive(true);
			numLabel.text = _def.num.ToString();
            iconTexture.mainTexture = Common.ResourceLoader.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath(
				"ShopPreview/" + item.Avatar) + ".png");
            iconTexture.MakePixelPerfect();
            // The scale is set after MakePixelPerfect, so the icon shows at 80% of the texture's
            // native size.
            iconTexture.transform.localScale=new Vector3(0.8f, 0.8f, 0.8f);
			// mask
			UITextureAlpha tA = iconTexture.gameObject.GetComponent<UITextureAlpha>();
			// The alpha component is reused if it is already present, so repeated setData calls
			// don't add more.
			if (tA == null)
			{
				tA = iconTexture.gameObject.AddComponent<UITextureAlpha>();
			}
			tA.SetAlphaTexture(Common.ResourceLoader.Load<UnityEngine.Texture>(
				PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + (item.Avatar + ".png"))));

			nameLabel.text = item.Name;
		}

		public GameObject GetRoot()
		{
			return root;
		}
	}

	/// <summary>
	/// An item id with a received count; onPresentLogRes adds to num when the same id appears
	/// again.
	/// </summary>
	private class GiftDef
	{
		public int id;
		public int num;

		public GiftDef(int _id , int _num)
		{
			id = _id;
			num = _num;

		}
	}
	private GameObject mHasGift;
	private GameObject mNoGift;
	private UIScrollView mScrollView;
	private UIGrid mGrid;
	GameObject mGiftItem;
	private List<GiftItem> mGiftList;
	private UIGrid mGrid1;
	GameObject mGiftItem1;
	private List<GameObject> mGiftList1;
	bool isMine;
	RoleData mData;
	/// <summary>
	/// The local player's gifts from the last present-log reply, with duplicate ids already merged.
	/// </summary>
	List<GiftDef> mminegifts; 
	UIButton giftLogBtn;


	public PersonalGift(GameObject go)
		: base(go)
	{
		mGiftList = new List<GiftItem>();
		mGiftList1 = new List<GameObject>();
		mminegifts = new List<GiftDef>();
		mHasGift = GetChild("HasGift");
		mNoGift = GetChild("NoGift");
		mScrollView = this.GetChildComponent<UIScrollView>("HasGift/Scroll View");
		mGrid = this.GetChildComponent<UIGrid>("HasGift/Scroll View/Grid");
		mGiftItem = GetChild("HasGift/Scroll View/Grid/UserDetailGiftItem");
		
		// This is registered in the constructor and only removed in Destroy, so replies are
		// handled even while the panel is closed.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PRESENT_LOG, onPresentLogRes);


        mGrid1 = this.GetChildComponent<UIGrid>("HasGift/Scroll View/Grid1");
        mGiftItem1 = GetChild("HasGift/Scroll View/Grid1/UserDetailGiftItem");

		giftLogBtn = this.GetChildComponent<UIButton>("HasGift/btn_gift_log");

		EventDelegate.Add(giftLogBtn.onClick, onBtnGiftLogClicked);
    }

	private void onBtnGiftLogClicked()
	{
		UIManager.OpenWindow("PresentLogWindow");
	}

	public override void Destroy()
	{
		base.Destroy();
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PRESENT_LOG, onPresentLogRes);
	}

	public override void OnOpen()
	{
		RefreshUI();
	}

	public void SetData(RoleData data)
	{
		this.mData = data;
		if (this.mData == null)
		{ 
			return;
		}
		this.isMine = this.mData.ID == RoleManager.Instance.SelfData.ID;
		// A newly set role makes the next refresh request the present log again.
		sendMineMsgOnce = false;

        if (data.ID == RoleManager.Instance.SelfData.ID)
        {
            giftLogBtn.gameObject.SetActive(true);
        }
        else
        {
            giftLogBtn.gameObject.SetActive(false);
        }
	}

	public void RefreshUI()
	{
		if (mData == null)
		{
			return;
		}

		if (isMine)
		{
			sendMineGiftReq();
		}
		else
		{
			UpdateGifts();
		}
	}
	bool sendMineMsgOnce = false;
	void sendMineGiftReq()
	{
		// Later refreshes redraw from the cached mminegifts. The first one only sends the request,
		// and drawing waits for onPresentLogRes.
		if (sendMineMsgOnce )
		{
			UpdateGifts();
			return;
		}
		sendMineMsgOnce = true;
		CS_PacketItemPresentLogReq login = new CS_PacketItemPresentLogReq();

		login.id1 = PacketID.ITEM_PROTOCOL;
		login.id2 = PacketID2.ITEM_PRESENT_LOG;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemPresentLogReq>(login);
		
	}

	void UpdateGifts()
	{
		// Old cards are destroyed before each rebuild, so repeated calls don't pile up duplicates.
		foreach (GiftItem giv in mGiftList)
		{
			UnityEngine.Object.Destroy(giv.GetRoot());
		}
		mGiftList.Clear();

		foreach (GameObject giftGo in mGiftList1)
		{
			UnityEngine.Object.Destroy(giftGo);
		}
		mGiftList1.Clear();

		List<GiftDef> mygifts = new List<GiftDef>();
		if (isMine)
		{
			mygifts.AddRange(mminegifts);
		}
		else
		{
			// The ids and counts are paired by index; if either list is null, the role shows as
			// having no gifts.
			List<int> idList = this.mData.GetGiftItemCode();
			List<int> numList = this.mData.GetGiftItemNum();
			if (idList != null && numList != null)
			{
				for (int i = 0; i < idList.Count; ++i)
				{
					mygifts.Add(new GiftDef(idList[i], numList[i]));
				}
			}
		}
		int count = mygifts.Count;
		// Exactly one of the has-gift and no-gift panels is active; zero gifts shows NoGift.
		this.mHasGift.SetActive(count > 0);
		this.mNoGift.SetActive(count == 0);
		for (int i = 0; i < count; ++i)
		{
			GameObject go = PrefabManager.Instantiate(this.mGiftItem, mGrid.transform);
			go.gameObject.SetActive(true);
			GiftItem item = new GiftItem(go);
			GiftDef def = mygifts[i];
			item.setData(def);
			this.mGiftList.Add(item);
		}
		this.mGrid.repositionNow = true;

		// Unity's object bool check skips the second grid when it is missing.
		if (mGrid1){
			// (count+2)/3 is count divided by three, rounded up; for example 7 gifts give 3
			// entries and 6 gifts give 2.
			for (int i = 0; i < (count+2) / 3; ++i)
			{
				GameObject go = PrefabManager.Instantiate(this.mGiftItem1, mGrid1.transform);
				go.gameObject.SetActive(true);
				mGiftList1.Add(go);
			}	
			
			this.mGrid1.repositionNow = true;
		}
	
		// The scroll view goes back to its start after the content changes size.
		mScrollView.ResetPosition();
	}

	void onPresentLogRes(MemoryStream ms)
	{
		ms.Position = 0;
		CS_PacketItemPresentLogRes res = Serializer.Deserialize<CS_PacketItemPresentLogRes>(ms);
		mminegifts.Clear();
		// Duplicate item codes are summed: codes [7,9,7] with counts [1,2,3] give 7→4 and 9→2, in
		// first-seen order.
		for (int i = 0; i < res.itemcode.Count; i++)
		{
			int tmpid = res.itemcode[i];
			int tmpnum = res.itemcnt[i];
			
			GiftDef gD = mminegifts.Find(  _d => { if (_d.id == tmpid) return true; return false; } );
			if (gD == null)
			{
				mminegifts.Add(new GiftDef(tmpid, tmpnum));
			}
			else
		    {
				gD.num +=tmpnum;
			}
		}

		UpdateGifts();
	}

}
