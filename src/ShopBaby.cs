using UnityEngine;
using UnityEngine.UI;


public class ShopBaby : ShopNormal
{
	protected override void OnAwake()
	{
		// The baby's parts, a first tab each with no second tabs, so no tab name is read. The shop type stays the
		// base's.
		_SecondClassificationNum = new int[4] { 0, 0, 0, 0 };
		_SecondClassificationIndex = new ShopClassification[4] { ShopClassification.SC_BabyHair, ShopClassification.SC_BabyBody,
		ShopClassification.SC_BabyFace, ShopClassification.SC_BabyWing };
		base.OnAwake();
	}

	/// <summary>
	/// Entry points for the male, female and refresh buttons, also callable from Lua.
	/// </summary>
	public override void OnMale(){
		// The list follows the gender of the baby shown.
		m_Shop._Gender = Gender.Boy;
		UpdateShopItems(true);
	}

	public override void OnFemale(){
		m_Shop._Gender = Gender.Girl;
		UpdateShopItems(true);
	}

	public void OnRefresh(){
	}
}
