using UnityEngine;
using XLua;
			
/// <summary>
/// Fills a popup list with the known languages and switches the localization language on selection.
/// </summary>
			
[Hotfix]
[RequireComponent(typeof(UIPopupList))]
[AddComponentMenu("NGUI/Interaction/Language Selection")]
public class LanguageSelection : MonoBehaviour
{
	private UIPopupList mList;

	void Start () {
		mList = GetComponent<UIPopupList>();

		// With no known languages the popup keeps its items, but the handler is still added.
		if ( Localization.knownLanguages != null ) {

			mList.items.Clear();

			for ( int i = 0, imax = Localization.knownLanguages.Length; i < imax; ++i ) {
				mList.items.Add(Localization.knownLanguages[i]);
			}

			// Shows the current language as selected.
			mList.value = Localization.language;
		}
		
		EventDelegate.Add(mList.onChange, new EventDelegate.Callback(OnChange));
	}
	
	void OnChange() { 
		// current is the popup list that raised the change.
		Localization.language = UIPopupList.current.value;
	}
}
