using UnityEngine;

/// <summary>
/// Holder of the head-up texts: the object under which they hang. Room switches its root off and
/// on after an anchor song result.
/// </summary>
public class HUDText : MonoBehaviour {

	public static HUDText Instance;

	public Transform _rootTs;

	void Awake()
	{
		Instance = this;
		if (_rootTs == null)
			_rootTs = transform;
	}
}
