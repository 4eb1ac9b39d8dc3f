using UnityEngine;
using XLua;
			
/// <summary>
/// Sets the specified property to a value on click.
/// </summary>
		
[Hotfix]
[AddComponentMenu("NGUI/Interaction/Button Activate")]
public class UIButtonActivate : MonoBehaviour
{
	/// <summary>
	/// Game object that will be activated or deactivated.
	/// </summary>

	public GameObject target;

	/// <summary>
	/// State to set the target to when the button gets clicked.
	/// </summary>

	public bool state = true;

	/// <summary>
	/// Sets the same state on every click, so it does not toggle; without a target nothing happens.
	/// </summary>
	void OnClick () {
		if (target != null) NGUITools.SetActive(target, state);
	}
}
