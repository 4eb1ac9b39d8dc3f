/*
 * Holds inspector references to the baby, cloth, hair, colour and clone-count shop panels. Its
 * Awake is empty, so it does no setup.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class ShopLobby:MonoBehaviour
{
	[SerializeField]
	public ShopBaby mShopBaby;
	[SerializeField]
	public ShopCloth mShopCloth;
	[SerializeField]
	public ShopHair mShopHair;
	[SerializeField]
	public ShopColour mShopColour;
	[SerializeField]
	public ShopBaby_CloneCount mShopBaby_CloneCount;

	public void Awake()
	{
	}

}
