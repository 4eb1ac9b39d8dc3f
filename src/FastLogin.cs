using UnityEngine;

/// <summary>
/// Currently has no behaviour of its own.
/// </summary>
public class FastLogin : LuaBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
