/*
 * Switches between two mode buttons. SelectMode only raises onStateChanged with the flag it is
 * given. SetMode(false) leaves only mode1 clickable, and SetMode(true) leaves only mode2
 * clickable.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShiftButton : MonoBehaviour
{
	public GameObject mode1;
	public GameObject mode2;

	public event OnBoolChange onStateChanged;

	public void SelectMode(bool v){

		if (onStateChanged != null)
			onStateChanged (v);
	}

	public void SetMode(bool v){
		if (v == false) {
			mode1.GetComponent<Button> ().interactable = true;
			mode2.GetComponent<Button> ().interactable = false;
		} else {
			mode1.GetComponent<Button> ().interactable = false;
			mode2.GetComponent<Button> ().interactable = true;
		}

	}
}
