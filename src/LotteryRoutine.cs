using UnityEngine;

public class LotteryRoutine : LuaBehaviour
{
    /// <summary>
    /// Array of 40 slots that is filled by assignment from outside this class. This behaviour has
    /// no logic of its own.
    /// </summary>
    public GameObject[] Routine = new GameObject[40];

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
