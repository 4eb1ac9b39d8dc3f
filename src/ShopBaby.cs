using UnityEngine;
using UnityEngine.UI;


public class ShopBaby : ShopNormal
{
	/// <summary>
	/// Entry points for the male, female and refresh buttons, also callable from Lua.
	/// </summary>
	public void OnMale(){
	}

	public void OnFemale(){
	}

	public void OnRefresh(){
	}
}
