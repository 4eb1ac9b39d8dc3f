using UnityEngine;

/// <summary>
/// A player's row on the dance result screen; DanceResultWindow keeps a list of them and calls
/// nothing on them.
/// </summary>
public class ResultItem : MonoBehaviour
{
}
