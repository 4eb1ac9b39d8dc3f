/*
 * Drives one slot of a bag list. SetData fills the slot from a BagData entry and its item
 * definition: icon, name, quality, charm, remaining time or count, and whether the item is
 * currently worn. Clicking the slot either toggles a wearable item (clothing part, pet, Mount or
 * BaoZuo) on or off, or opens an item tip or uses a consumable. Each of these actions updates the
 * local role and SelfData first, then sends the equip, use or sell request to the server. The
 * owner's delete and select callbacks are passed in through SetData. Each instance registers with
 * the shared message dispatcher in Awake and unregisters in OnDestroy, so a single dispatch
 * refreshes all live slots.
 */
using UnityEngine;
using BELROREN;
using Common;
using System;
using XLua;

[Hotfix]
public class BagItem : LuaBehaviour
{
	public UITexture icon;
	public UILabel name;
	public UILabel leftTime;
	public UIButton use;
	public UIButton info;
	public UIButton deleteBtn;
	public UILabel hotNewLab;
	public UISprite hotNewSpr;
	public GameObject hasEquip;

	/// <summary>
	/// Supplied by the owner through SetData. _OnSelect is called with this slot after a wearable
	/// click; _OnDelete is called with _BagData when the item is used up, sold or otherwise
	/// removed.
	/// </summary>
	MethodCallback2 _OnSelect;
	MethodCallback2 _OnDelete;

	private BagData _BagData;
	private Item _ItemData;
	/// <summary>
	/// Remembers whether SetData allowed the delete button, so OnRefreshEquip can show the button
	/// again once the item is no longer worn.
	/// </summary>
	private bool _ShowBtn = false;
	private bool _ShowDelete = false;

	private GameObject MeiliGo;
	private UILabel MeiliLab;
	private UISprite qualitySpr;

	private SoundEffect soundEffect;

	void Awake()
	{
		// The delete button only asks for confirmation; the actual removal happens in
		// DeleteCallBack.
		EventDelegate.Add(deleteBtn.onClick, new EventDelegate.Callback(OnDelete));
		MeiliGo = Helper.GetGo(gameObject, "meiliSpr");
		MeiliLab = Helper.GetElement<UILabel>(MeiliGo, "Label");
		qualitySpr = Helper.GetElement<UISprite>(gameObject,"qualitySpr");
		// SetData writes soundID on this component, so a SoundEffect must sit on the same
		// GameObject.
		soundEffect = gameObject.GetComponent<SoundEffect>();

		// Both handlers share one handle, and every slot registers them. One dispatch therefore
		// reaches each live slot, and each slot filters by its own item. OnDestroy removes both
		// registrations.
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_BagItemEquip,MsgAction.MA_BagItemEquip, OnRefreshEquip);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_BagItemEquip,MsgAction.MA_BagItemRefreshCount, OnRefreshItemCount);
	}

	/// <summary>
	/// Must run after Awake, because it uses MeiliGo, qualitySpr and soundEffect. It can return
	/// early at several points, and each early return skips the object renaming at the end.
	/// </summary>
	public void SetData(BagData data, MethodCallback2 onDelet, MethodCallback2 onSelect, bool showDelete, bool refreshEquip = true)
	{
		_BagData = data;
		_OnDelete = onDelet;
		_OnSelect = onSelect;
		// Every later step reads the item definition fetched here, keyed by the bag entry's ID.
		_ItemData = ItemDataManager.Instance.GetItem (data.ID);

		icon.mainTexture = ResourceManager.Load<Texture> (PathManager.Instance.GetUIPrefabPath ("ShopPreview/" + _ItemData.Avatar) + ".png");
		icon.MakePixelPerfect ();
		var _iconalphaComp = icon.gameObject.GetComponent<UITextureAlpha> ();
		if (_iconalphaComp == null) {
			_iconalphaComp = icon.gameObject.AddComponent<UITextureAlpha> ();
		}
		_iconalphaComp.SetAlphaTexture (ResourceManager.Load<Texture> (PathManager.Instance.GetUIPrefabPath ("ShopPreviewAlpha/" + _ItemData.Avatar + ".png")));
		icon.transform.localScale = new Vector3 (0.9f, 0.9f, 1);

		name.text = _ItemData.Name;

		gameObject.SetActive (true);

		// The delete button appears only when the caller asks for it and the item itself allows
		// deletion. Equipped items hide it again further down.
		bool _showdel = showDelete ? _ItemData.CanDelete : false;
		_ShowDelete = _showdel;

		deleteBtn.gameObject.SetActive( _showdel);

		int t = ShopDataManager.Instance.GetItemShops (data.ID).Count;
		
		// Cleared before the checks below, so a second SetData call on this slot cannot leave the
		// previous item's buttons or worn marker visible.
		use.gameObject.SetActive(false);
		info.gameObject.SetActive (false);
		hasEquip.SetActive (false);

		// Only Mount-subtype items with Value above 1 get the tag. For example, Value 2 shows text
		// 8416, while Value 3 formats text 8417 with 3.
		if(_ItemData.SubType == (int)ShopMountSubData.Mount && _ItemData.Value > 1)
		{
			hotNewSpr.gameObject.SetActive(true);
			hotNewSpr.spriteName = "pic_biaoqian_texiao";
			if(_ItemData.Value == 2)
			{
				hotNewLab.text = Helper.GetLanguage(8416);
			}else{
				hotNewLab.text = string.Format(Helper.GetLanguage(8417),_ItemData.Value);
			}
		}else{
			hotNewSpr.gameObject.SetActive(false);
		}
		if(_ItemData.Type == (int)ShopItemData.Type.Dismount)
		{
			soundEffect.soundID = 2023;
		}else{
			soundEffect.soundID = 2022;
		}
		Helper.SetShopItemQuality(qualitySpr, _ItemData.Quality);
		
		
		// Compares the item against the matching slot in SelfData: Avatar[Site] for clothing,
		// PetID, MountID or BaozuoID. A match marks the item as worn and hides the delete button,
		// overriding the earlier choice.
		if (_ItemData.Type == (int)ShopItemData.Type.Dismount)
		{
			if (RoleManager.Instance.SelfData.Avatar[_ItemData.Site] == _ItemData.ID)
			{
				hasEquip.gameObject.SetActive(true);
				deleteBtn.gameObject.SetActive(false);
			}
		}
		else if (_ItemData.Type == (int)ShopItemData.Type.Pet)
		{
			if (RoleManager.Instance.SelfData.PetID == _ItemData.ID)
			{
				hasEquip.gameObject.SetActive(true);
				deleteBtn.gameObject.SetActive(false);
			}
		}else if(_ItemData.Type == (int)ShopItemData.Type.Mount)
		{
			if(_ItemData.SubType == (int)ShopMountSubData.Mount)
			{
				if(RoleManager.Instance.SelfData.MountID == _ItemData.ID)
				{
					hasEquip.gameObject.SetActive(true);
					deleteBtn.gameObject.SetActive(false);
				}
			}else if(_ItemData.SubType == (int)ShopMountSubData.BaoZuo)
			{
				if(RoleManager.Instance.SelfData.BaozuoID == _ItemData.ID)
				{
					hasEquip.gameObject.SetActive(true);
					deleteBtn.gameObject.SetActive(false);
				}
			}
		}
		

		MeiliGo.SetActive(_ItemData.Charm != 0 );
		
		// For RenewItem entries, Number is a count. A count of 0 hides the slot, and this branch
		// never sets the charm label text.
		if (_ItemData.BagType == (uint)BagDetailType.RenewItem)
		{
			if (data.Number == 0)
			{
				gameObject.SetActive(false);
				return;
			}

			gameObject.SetActive(true);
			leftTime.text = string.Format(Helper.GetLanguage(2201), data.Number);
		}
		else
		{
			// Outside RenewItem, Number is either -1 for a permanent item or an expiry time
			// compared against ServerTime. A permanent item shows full charm and returns before
			// the renaming step.
			if (data.Number == -1)
			{
				leftTime.text = Helper.GetLanguage(123);

                MeiliLab.text = _ItemData.Charm.ToString();
				return;
			}
			else
			{
				// An already expired entry hides the slot instead of showing a zero or negative
				// time.
				if (data.Number <= Singleton<Client>.Instance.ServerTime)
				{
					gameObject.SetActive(false);
					return;
				}

				// At or beyond this many remaining seconds, the item is displayed as permanent,
				// with full charm.
				if (data.Number - Singleton<Client>.Instance.ServerTime >= 157680000)
				{														  // 5年
					leftTime.text = Helper.GetLanguage(123);

					MeiliLab.text = _ItemData.Charm.ToString();
				}
				else
				{
					leftTime.text = GetTimeText((uint)(data.Number - Singleton<Client>.Instance.ServerTime));
					// Time-limited items show a fifth of the charm, rounded down. For example,
					// Charm 37 gives 7.4, which displays as 7.
					MeiliLab.text = Mathf.FloorToInt (_ItemData.Charm * 0.2f).ToString();
				}
			}
		}

		if (refreshEquip)
		{
			// activeInHierarchy also depends on the parents being active. Equipped slots are named
			// "a" and the rest "b", so any ordering by object name puts equipped slots first.
			if (hasEquip.activeInHierarchy)
			{
				this.gameObject.name = "a";
			}
			else
			{
				this.gameObject.name = "b";
			}
		}


	}

	/// <summary>
	/// Wearable types toggle directly and then notify _OnSelect. All other types go through the
	/// item tip window, or do nothing for RandomBirth.
	/// </summary>
	void OnClick() 
	{
		if (_ItemData.Type == (int)ShopItemData.Type.Dismount)
		{
			// A worn clothing item is taken off only if it can be deleted. A worn item without
			// CanDelete does nothing here, but _OnSelect still fires.
			if (RoleManager.Instance.SelfData.Avatar[_ItemData.Site] == _ItemData.ID && _ItemData.CanDelete)
			{
				OnTakeOff();
			}
			else if (RoleManager.Instance.SelfData.Avatar[_ItemData.Site] != _ItemData.ID)
			{
				OnUse();
			}
			_OnSelect(this);
		}
		else if (_ItemData.Type == (int)ShopItemData.Type.Pet)
		{
			if (RoleManager.Instance.SelfData.PetID == _ItemData.ID)
			{
				OnTakeOff();
			}
			else
			{
				OnUse();
			}
			_OnSelect(this);
		}else if(_ItemData.Type == (int)ShopItemData.Type.Mount)
		{
			if(_ItemData.SubType == (int)ShopMountSubData.Mount)
			{
				if(RoleManager.Instance.SelfData.MountID == _ItemData.ID)
				{
					OnTakeOff();
				}
				else
				{
					OnUse();
				}
			}else if(_ItemData.SubType == (int)ShopMountSubData.BaoZuo)
			{
				if(RoleManager.Instance.SelfData.BaozuoID == _ItemData.ID)
				{
					OnTakeOff();
				}
				else
				{
					OnUse();
				}
			}
			else
			{
				OnUse();
			}
			_OnSelect(this);
		}else{
			if(_ItemData.SubType == (int)ShopItemData.SubItemType.RandomBirth)
				return;
				
			// ActiveOpen 1 gives the tip window a usable state and OnUse as its callback.
			// Otherwise the tip opens read-only with no callback.
			if (_ItemData.ActiveOpen == 1)
			{
				UIManager.OpenWindow(UINames.ItemTip.ToString(), true, _ItemData, new MethodCallback1(this.OnUse));
			}
			else
			{
				UIManager.OpenWindow(UINames.ItemTip.ToString(), false, _ItemData, null);
			}
		}

		
	}

	/// <summary>
	/// Items with BagType 2 and Number -1 show message 164 and are not added. Everything else goes
	/// into the cart, and the cart window opens.
	/// </summary>
	void OnBuy()
	{
		if (_ItemData.BagType == 2u)
		{
			if (_BagData.Number == -1)
			{
				UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(164) });
				return;
			}
		}

		RoleManager.Instance.Cart.AddCartItem(_BagData.ID);

		UIManager.OpenWindow(UINames.CartWindow.ToString(), new object[] { (int)CartWindow.CartType.Cart });
	}


	/// <summary>
	/// Reverses OnUse. It first updates the local role model and SelfData, then sends an equip
	/// request with inuse false and clears the worn marker.
	/// </summary>
	void OnTakeOff()
	{
		if(_ItemData.Type == (int)ShopItemData.Type.Pet)
		{
			RoleManager.Instance.Extra.ChangePet(0);

			RoleManager.Instance.SelfData.PetID = 0;

			CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
			req.id1 = PacketID.ITEM_PROTOCOL;
			req.id2 = PacketID2.ITEM_EQUIP;
			req.itemcode = _ItemData.ID;
			req.inuse = false;
			Singleton<Client>.Instance._tcpClient.Channel.Send(req);

			hasEquip.SetActive(false);
			return;
		}
		else if(_ItemData.Type == (int)ShopItemData.Type.Mount)
		{
			// Mount and BaoZuo displays are exclusive, but each ID stays in SelfData. Removing one
			// therefore shows the other again from its stored ID.
			if(_ItemData.SubType == (int)ShopMountSubData.Mount)
			{
				RoleManager.Instance.SelfData.MountID = 0;
				RoleManager.Instance.Extra.ChangeMount(0, false);
				RoleManager.Instance.Extra.ChangeBaozuo(RoleManager.Instance.SelfData.BaozuoID);
			}else if(_ItemData.SubType == (int)ShopMountSubData.BaoZuo)
			{
				RoleManager.Instance.SelfData.BaozuoID = 0;
				RoleManager.Instance.Extra.ChangeBaozuo(0);
				RoleManager.Instance.Extra.ChangeMount(RoleManager.Instance.SelfData.MountID, false);
			}
			CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
			req.id1 = PacketID.ITEM_PROTOCOL;
			req.id2 = PacketID2.ITEM_EQUIP;
			req.itemcode = _ItemData.ID;
			req.inuse = false;
			Singleton<Client>.Instance._tcpClient.Channel.Send(req);

			hasEquip.SetActive(false);
			return;
		}

		// From here on, only clothing parts are handled; any other type logs an error and sends
		// nothing.
		if (_ItemData.Type != (int)ShopItemData.Type.Dismount)
		{
			Debugger.LogError("非服装道具不能卸下!!!");
			return;
		}

		int id = 0;
		
		// Records the fly ability before the change, so the checks after the part swap can spot a
		// switch into or out of flying.
		bool flag_0 = RoleManager.Instance.Extra.Data.CanFly();

		// Sites below 7 fall back to the default avatar part. A default of 0 leaves the part model
		// as it is but still writes 0 into Avatar.
		if (_ItemData.Site < 7)
		{
			id = RoleManager.Instance.SelfData.DefaultAvatar[_ItemData.Site];

			if(id != 0)
				RoleManager.Instance.Extra.ChangePart(_ItemData.Site, id);

			RolePart part = (RolePart)_ItemData.Site;
			if (part == RolePart.Coat)
			{
				if (!flag_0)
					RoleManager.Instance.Extra.PlayAnimation("daiji008", true, 0, 1);
				RoleManager.Instance.SelfData.Avatar[0] = 0;
				
			}
			else if (part == RolePart.Pant)
			{
				if (!flag_0)
					RoleManager.Instance.Extra.PlayAnimation("daiji009", true, 0, 1);
				RoleManager.Instance.SelfData.Avatar[0] = 0;
			}
			else if (part == RolePart.Shoes)
			{
				if (!flag_0)
					RoleManager.Instance.Extra.PlayAnimation("daiji009", true, 0, 1);
			}
			else if (part == RolePart.One)
			{
				// Removing a One piece puts the default coat and pants back into sites 2 and 3, on
				// both the model and SelfData.
				if (!flag_0)
					RoleManager.Instance.Extra.PlayAnimation("daiji008", true, 0, 1);
				int coatID = RoleManager.Instance.SelfData.DefaultAvatar[2];
				int pantID = RoleManager.Instance.SelfData.DefaultAvatar[3];
                RoleManager.Instance.Extra.ChangePart(2, coatID);
                RoleManager.Instance.Extra.ChangePart(3, pantID);
				RoleManager.Instance.SelfData.Avatar[2] = coatID;
				RoleManager.Instance.SelfData.Avatar[3] = pantID;
			}
			else if(part == RolePart.Hair || part == RolePart.Face)
			{
				if (!flag_0)
					RoleManager.Instance.Extra.PlayAnimation("head", true, 0, 1);
			}
		}
		else
		{
			// Sites 7 and above have no default, so the part is cleared and id stays 0.
			if (!flag_0)
				RoleManager.Instance.Extra.PlayAnimation("daiji010", true, 0, 1);
			RoleManager.Instance.Extra.ChangePart(_ItemData.Site, 0);
		}

		// Writes the result for all sites: the default part ID, or 0.
		RoleManager.Instance.SelfData.Avatar[_ItemData.Site] = id;

		// While riding, the rider and mount idle animations come from the mount config. Both the
		// Extra model and the role registered under the player's own UID, if present, replay them.
		if (RoleManager.Instance.Extra.Mount)
		{
			MountAnimations _mountAnim = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID, true);

			RoleManager.Instance.Extra.PlayAnimation(_mountAnim.AnimationIdle, true, 0, 1);
			RoleManager.Instance.Extra.Mount.PlayAnimation(_mountAnim.MountAnimationIdle, true, 0, 1);

			if(RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
			{
				RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation(_mountAnim.AnimationIdle, true, 0, 1);
				RoleManager.Instance.GetRole(RoleManager.Instance.UID).Mount.PlayAnimation(_mountAnim.MountAnimationIdle, true, 0, 1);
			}
		}
		else if (RoleManager.Instance.Extra.Baozuo)
		{
			MountAnimations _mountAnim = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID, true);
			RoleManager.Instance.Extra.PlayAnimation(_mountAnim.AnimationIdle, true, 0, 1);
		}
		else if (!flag_0 && RoleManager.Instance.Extra.Data.CanFly())
		{
			RoleManager.Instance.Extra.PlayAnimation("fly", true, 0, 1);

			if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
			{
				RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("fly", true, 0, 1);
			}
		}
		else if (flag_0 && !RoleManager.Instance.Extra.Data.CanFly())
		{
			RoleManager.Instance.Extra.PlayAnimation("daiji001", true, 0, 1);

			if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
			{
				RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("daiji001", true, 0, 1);
			}
		}

		CS_PacketItemEquipReq req2 = new CS_PacketItemEquipReq();
		req2.id1 = PacketID.ITEM_PROTOCOL;
		req2.id2 = PacketID2.ITEM_EQUIP;
		req2.itemcode = _ItemData.ID;
		req2.inuse = false;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req2);

		hasEquip.SetActive(false);
	}

	/// <summary>
	/// Each item type has its own use path. Wearables update SelfData and the model and then send
	/// an equip request with inuse true. Consumables call _OnDelete first and then send a use
	/// request.
	/// </summary>
	void OnUse()
	{
		if (_ItemData.Type == (int)ShopItemData.Type.Dismount)
		{
			// Avatar is written before the part-specific adjustments below, which may clear or
			// fill other Avatar slots.
			RoleManager.Instance.SelfData.Avatar[_ItemData.Site] = _ItemData.ID;

			bool flag_0 = RoleManager.Instance.Extra.Data.CanFly();

			if (_ItemData.Site < 7)
			{
				RolePart part = (RolePart)_ItemData.Site;
				if (part == RolePart.Coat)
				{
					// The preview animation plays only when the role could not fly before and the
					// new item does not grant flying.
					if (!flag_0 && !_ItemData.CanFly)
					{
						RoleManager.Instance.Extra.PlayAnimation("daiji008", true, 0, 1);
					}
					RoleManager.Instance.SelfData.Avatar[0] = 0;

					// A coat cannot sit next to an empty pants slot: an empty slot 3, for example
					// after wearing a One piece, takes its default pants ID. Only SelfData changes
					// here; the model is changed just for this item's site.
					if(RoleManager.Instance.SelfData.Avatar[3] == 0)
					{
						int pantID = RoleManager.Instance.SelfData.DefaultAvatar[3];
						RoleManager.Instance.SelfData.Avatar[3] = pantID;

					}

				}
				else if (part == RolePart.Pant)
				{
					if (!flag_0 && !_ItemData.CanFly)
					{
						RoleManager.Instance.Extra.PlayAnimation("daiji009", true, 0, 1);
					}
					RoleManager.Instance.SelfData.Avatar[0] = 0;
					if(RoleManager.Instance.SelfData.Avatar[2] == 0)
					{
						int coatID = RoleManager.Instance.SelfData.DefaultAvatar[2];
						RoleManager.Instance.SelfData.Avatar[2] = coatID;
					}
				}
				else if (part == RolePart.Shoes)
				{
					if (!flag_0 && !_ItemData.CanFly)
					{
						RoleManager.Instance.Extra.PlayAnimation("daiji009", true, 0, 1);
					}
				}
				else if (part == RolePart.One)
				{
					if (!flag_0 && !_ItemData.CanFly)
					{
						RoleManager.Instance.Extra.PlayAnimation("daiji008", true, 0, 1);
					}
					// A One piece takes over sites 2 and 3, so both are cleared in SelfData.
					RoleManager.Instance.SelfData.Avatar[2] = 0;
					RoleManager.Instance.SelfData.Avatar[3] = 0;
				}
				else if (part == RolePart.Hair || part == RolePart.Face)
				{
					// Hair and face play "head" regardless of the fly flags.
					RoleManager.Instance.Extra.PlayAnimation("head", true, 0, 1);
				}
			}
			else
			{
				if (_ItemData.Site == (int)RoleEquip.Glass)
				{
					if (!flag_0 && !_ItemData.CanFly)
					{
						RoleManager.Instance.Extra.PlayAnimation("head", true, 0, 1);
					}
				}
				else
				{
					if (!flag_0 && !_ItemData.CanFly)
					{
						RoleManager.Instance.Extra.PlayAnimation("daiji010", true, 0, 1);
					}
				}

			}

			// The model swap happens after the SelfData updates and before the ride and fly
			// animation checks, which read the new state.
			RoleManager.Instance.Extra.ChangePart(_ItemData.Site, _ItemData.ID);

			if (RoleManager.Instance.Extra.Mount)
			{
				MountAnimations _mountAnim = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID, true);
				RoleManager.Instance.Extra.PlayAnimation(_mountAnim.AnimationIdle, true, 0, 1);
				RoleManager.Instance.Extra.Mount.PlayAnimation(_mountAnim.MountAnimationIdle, true, 0, 1);
				
				if(RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
				{
					RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation(_mountAnim.AnimationIdle, true, 0, 1);
					RoleManager.Instance.GetRole(RoleManager.Instance.UID).Mount.PlayAnimation(_mountAnim.MountAnimationIdle, true, 0, 1);
				}
			}
			else if (RoleManager.Instance.Extra.Baozuo)
			{
				MountAnimations _mountAnim = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID, true);
				RoleManager.Instance.Extra.PlayAnimation(_mountAnim.AnimationIdle, true, 0, 1);
			}
			else if (!flag_0 && RoleManager.Instance.Extra.Data.CanFly())
			{
				RoleManager.Instance.Extra.PlayAnimation("fly", true, 0, 1);

				if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
				{
					RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("fly", true, 0, 1);
				}
			}
			else if (flag_0 && !RoleManager.Instance.Extra.Data.CanFly())
			{
				RoleManager.Instance.Extra.PlayAnimation("daiji001", true, 0, 1);

				if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
				{
					RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("daiji001", true, 0, 1);
				}
			}

			CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
			req.id1 = PacketID.ITEM_PROTOCOL;
			req.id2 = PacketID2.ITEM_EQUIP;
			req.itemcode = _ItemData.ID;
			req.inuse = true;
			Singleton<Client>.Instance._tcpClient.Channel.Send(req);

			hasEquip.SetActive(true);
		}
		else if (_ItemData.Type == (int)ShopItemData.Type.Pet)
		{
			RoleManager.Instance.Extra.ChangePet(_ItemData.ID);

			RoleManager.Instance.SelfData.PetID = _ItemData.ID;

			CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
			req.id1 = PacketID.ITEM_PROTOCOL;
			req.id2 = PacketID2.ITEM_EQUIP;
			req.itemcode = _ItemData.ID;
			req.inuse = true;
			Singleton<Client>.Instance._tcpClient.Channel.Send(req);

			hasEquip.SetActive(true);
		}
		else if (_ItemData.Type == (int)ShopItemData.Type.Gift)
		{
			// Gifts are taken out of the local bag by one before the server is told, and the use
			// count comes from ItemDataManager.
			BagDataManager.Instance.UseItem(_ItemData.ID, 1);

			if (_OnDelete != null)
				_OnDelete(_BagData);

			CS_PacketItemUseReq req = new CS_PacketItemUseReq();
			req.id1 = PacketID.ITEM_PROTOCOL;
			req.id2 = PacketID2.ITEM_USE;
			req.itemcode = _ItemData.ID;
			req.itemcnt = ItemDataManager.Instance.GetUseItemCount();
			Singleton<Client>.Instance._tcpClient.Channel.Send(req);
		}else if(_ItemData.Type == (int)ShopItemData.Type.Mount)
		{
			if(_ItemData.SubType == (int)ShopMountSubData.Mount)
			{
				// Choosing a Mount hides the BaoZuo display, and choosing a BaoZuo hides the Mount
				// display. The other ID stays in SelfData, so OnTakeOff can restore it.
				RoleManager.Instance.SelfData.MountID = _ItemData.ID;
				RoleManager.Instance.Extra.ChangeBaozuo(0);
				RoleManager.Instance.Extra.ChangeMount(RoleManager.Instance.SelfData.MountID, false);
			}else if(_ItemData.SubType == (int)ShopMountSubData.BaoZuo)
			{
				RoleManager.Instance.SelfData.BaozuoID = _ItemData.ID;
				RoleManager.Instance.Extra.ChangeMount(0, false);
				RoleManager.Instance.Extra.ChangeBaozuo(RoleManager.Instance.SelfData.BaozuoID);
			}
			
			// If the player holds a non-empty position action in the current room, the action is
			// reset and the room is notified before the equip request goes out.
			if (Room.CurrentRoom != null && Room.CurrentRoom.GetMyPlayer().action != (int)ROOM_POS_ACTION.ROOM_POS_ACTION_NULL)
			{
				Room.CurrentRoom.GetMyPlayer().action = (int)ROOM_POS_ACTION.ROOM_POS_ACTION_NULL;

				Room.SendRoomTakePos(Room.CurrentRoom.GetMyPlayer().action);
			}
			CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
			req.id1 = PacketID.ITEM_PROTOCOL;
			req.id2 = PacketID2.ITEM_EQUIP;
			req.itemcode = _ItemData.ID;
			req.inuse = true;
			Singleton<Client>.Instance._tcpClient.Channel.Send(req);

			hasEquip.SetActive(true);
		}else
		{
			if(_ItemData.SubType == (int)ShopItemData.SubItemType.RandomBirth)
				return;

			// Created up front for the use branches below. Branches that do not match send
			// nothing.
			CS_PacketItemUseReq req = new CS_PacketItemUseReq();

			if (_ItemData.Type == (int)ShopItemData.Type.Prop )
			{
				if (_ItemData.SubType == 307 || _ItemData.SubType == 306 || _ItemData.SubType == 308)
				{
					if (_ItemData.SubType == 308)
					{
						// Subtype 308 needs a CoupleID. Without one, a tip is shown and the
						// function returns before _OnDelete, so the slot stays.
						if (RoleManager.Instance.SelfData.CoupleID == 0)
						{
							TopUI.Instance.ShowTip(Helper.GetLanguage(2203), 0.5f, null);
							return;
						}
					}

					if (_OnDelete != null)
						_OnDelete(_BagData);

					req.id1 = PacketID.ITEM_PROTOCOL;
					req.id2 = PacketID2.ITEM_USE;
					req.itemcode = _ItemData.ID;
					req.itemcnt = ItemDataManager.Instance.GetUseItemCount();
					Singleton<Client>.Instance._tcpClient.Channel.Send(req);

					return;
				}
			}

			if (_ItemData.Type == (int)ShopItemData.Type.Prop)
			{
				// Subtypes 309 and 310 are applied with an equip request with inuse true, not a
				// use request.
				if (_ItemData.SubType == 309||_ItemData.SubType == 310)
				{
					if (_OnDelete != null)
						_OnDelete(_BagData);
					CS_PacketItemEquipReq equipReq = new CS_PacketItemEquipReq();
					equipReq.id1 = PacketID.ITEM_PROTOCOL;
					equipReq.id2 = PacketID2.ITEM_EQUIP;
					equipReq.itemcode = _ItemData.ID;
					equipReq.inuse = true;
					Singleton<Client>.Instance._tcpClient.Channel.Send(equipReq);
					return;
				}
			}

			if (_ItemData.Type == (int)ShopItemData.Type.Prop)
			{

				// Subtypes 327, 328 and 330 always send a count of 1, while the other use paths
				// ask ItemDataManager for the count.
				if (_ItemData.SubType == 327 || _ItemData.SubType == 328)
				{
					if (_OnDelete != null)
						_OnDelete(_BagData);
					req.id1 = PacketID.ITEM_PROTOCOL;
					req.id2 = PacketID2.ITEM_USE;
					req.itemcode = _ItemData.ID;
					req.itemcnt = 1;
					Singleton<Client>.Instance._tcpClient.Channel.Send(req);
					return;
				}

			}

			if (_ItemData.Type == (int)ShopItemData.Type.Prop && _ItemData.SubType == 330)
			{
				if (_OnDelete != null)
					_OnDelete(_BagData);
				req.id1 = PacketID.ITEM_PROTOCOL;
				req.id2 = PacketID2.ITEM_USE;
				req.itemcode = _ItemData.ID;
				req.itemcnt = 1;
				Singleton<Client>.Instance._tcpClient.Channel.Send(req);
			}
			else if (_ItemData.Type == (int)ShopItemData.Type.Prop && _ItemData.SubType == 302)
			{
				// Subtype 302 only opens the banner window. The item is removed locally once the
				// window calls OnBrocastBanner.
				UIManager.OpenWindow(UINames.BannerWindow.ToString(), _ItemData.ID, new MethodCallback1(OnBrocastBanner));
			}
			
			else if (_ItemData.Type == (int)ShopItemData.Type.TeamLeader|| _ItemData.SubType == 329)
			{
				if (_OnDelete != null)
					_OnDelete(_BagData);

				req.id1 = PacketID.ITEM_PROTOCOL;
				req.id2 = PacketID2.ITEM_USE;
				req.itemcode = _ItemData.ID;
				req.itemcnt = ItemDataManager.Instance.GetUseItemCount();
				Singleton<Client>.Instance._tcpClient.Channel.Send(req);
			}
		}


	}

	public void UnSelect()
	{

	}

	/// <summary>
	/// Banner callback: removes the slot through _OnDelete and takes one item out of the local bag.
	/// It sends no request itself.
	/// </summary>
	void OnBrocastBanner()
	{
		if (_OnDelete != null)
			_OnDelete(_BagData);

		BagDataManager.Instance.UseItem(_ItemData.ID, 1);
	}

	void OnRandomReward()
	{
	}

	void OnSelectFriend(int id)
	{
	}

	void OnDelete()
	{
		// Opens a confirmation message with text 166, which reports the answer to DeleteCallBack.
		UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(166), new OnBoolChange(DeleteCallBack) });
	}

	void DeleteCallBack(bool b)
	{
		// A declined confirmation changes nothing.
		if (!b)
			return;
		
		// The slot is dropped by the owner before the sell request is sent.
		if (_OnDelete != null)
			_OnDelete(_BagData);


        CS_PacketItemSellReq req = new CS_PacketItemSellReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_SELL;
        req.itemcode.Add(_BagData.ID);
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        // The pushed closure captures req and logs each code in its itemcode list, which holds
        // just this entry's ID.
        Singleton<AliCollection>.Instance.Push("delitem", delegate ()
        {
			foreach (int _id in req.itemcode)
			{
				AliCollection.useItems(Helper.GetLanguage(9063), _id, 1);
			}
        });
	}

	/// <summary>
	/// Splits seconds into days, hours and minutes. For example, 90061 gives d=1, h=1 and m=1, so
	/// text 167 is used with (1, 1). A value of 3599 gives d=0, h=0 and m=59, so text 169 shows 60.
	/// </summary>
	string GetTimeText(uint seconds)
	{
		uint d = seconds / 60 / 60 / 24;
		uint h = seconds / 60 / 60 % 24;
		uint m = seconds / 60 % 60;

		if (d != 0)
		{
			return string.Format(Helper.GetLanguage(167), d, h);
		}
		else if (h != 0)
		{
			return string.Format(Helper.GetLanguage(168), h, m);
		}
		else
		{
			// Minutes are rounded up here, so less than a minute left still shows 1.
			return string.Format(Helper.GetLanguage(169),m+1);
		}
	}

	void OnRefreshEquip(object[] _ob)
	{
		// No payload (a dispatch without arguments) means the equip state changed, and every slot
		// refreshes its marker and delete button. Otherwise the payload is an {id, count} pair for
		// RenewItem slots; the dispatcher hands the count on as an int.
		if (_ob == null || _ob.Length == 0)
		{

			if (_ItemData.Type == (int)ShopItemData.Type.Dismount)
			{
				if (RoleManager.Instance.SelfData.Avatar[_ItemData.Site] == _ItemData.ID)
				{
					hasEquip.gameObject.SetActive(true);
					deleteBtn.gameObject.SetActive(false);
				}
				else
				{
					hasEquip.gameObject.SetActive(false);
					// Not worn: the delete button returns only if SetData allowed it.
					deleteBtn.gameObject.SetActive(_ShowDelete);
				}
			}
			else if (_ItemData.Type == (int)ShopItemData.Type.Pet)
			{
				if (RoleManager.Instance.SelfData.PetID == _ItemData.ID)
				{
					hasEquip.gameObject.SetActive(true);
					deleteBtn.gameObject.SetActive(false);
				}
				else
				{
					hasEquip.gameObject.SetActive(false);
					deleteBtn.gameObject.SetActive(_ShowDelete);
				}
			}else if(_ItemData.Type == (int)ShopItemData.Type.Mount)
			{
				if(_ItemData.SubType == (int)ShopMountSubData.Mount)
				{
					if(RoleManager.Instance.SelfData.MountID == _ItemData.ID)
					{
						hasEquip.gameObject.SetActive(true);
						deleteBtn.gameObject.SetActive(false);
					}else{
						hasEquip.gameObject.SetActive(false);
						deleteBtn.gameObject.SetActive(_ShowDelete);
					}
				}else if(_ItemData.SubType == (int)ShopMountSubData.BaoZuo)
				{
					if(RoleManager.Instance.SelfData.BaozuoID == _ItemData.ID)
					{
						hasEquip.gameObject.SetActive(true);
						deleteBtn.gameObject.SetActive(false);
					}
					else{
						hasEquip.gameObject.SetActive(false);
						deleteBtn.gameObject.SetActive(_ShowDelete);
					}
				}
				else
				{
					hasEquip.gameObject.SetActive(false);
					deleteBtn.gameObject.SetActive(_ShowDelete);
				}
			}

		}
		else
		{
			int id = (int)_ob[0];
			// Convert.ToInt64 accepts any numeric boxed value for the count.
			long num = Convert.ToInt64(_ob[1]);

			if (_ItemData.BagType == (uint)BagDetailType.RenewItem)
			{
				// Every slot receives the dispatch, but only the RenewItem slot whose item ID
				// matches updates its text.
				if (_ItemData.ID == id)
				{
					leftTime.text = string.Format(Helper.GetLanguage(2201), num);
				}
			}
		}
	}

	/// <summary>
	/// Ignores the payload. It reads the current count from BagDataManager for this slot's item,
	/// and only RenewItem slots show it.
	/// </summary>
	void OnRefreshItemCount(object[] _ob)
	{
		long _curitemNum = BagDataManager.Instance.GetBagItem(_ItemData.ID).Number;
		if (_ItemData.BagType == (uint)BagDetailType.RenewItem)
		{
			leftTime.text = string.Format(Helper.GetLanguage(2201), _curitemNum);
		}
	}

	/// <summary>
	/// Removes the two registrations made in Awake, so the shared dispatcher holds no handlers of a
	/// destroyed slot.
	/// </summary>
	void OnDestroy()
	{
		Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemEquip, OnRefreshEquip);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemRefreshCount, OnRefreshItemCount);
	}
}
