/*
 * Gives a GameObject a single CountDownClock: Get returns the component already attached, or adds
 * one when there is none.
 */
using UnityEngine;

public class CountDownClock : LuaBehaviour
{
    public static CountDownClock Get(GameObject root)
    {
        CountDownClock clock = root.GetComponent<CountDownClock>();

        if (clock == null)
        {
            clock = root.AddComponent<CountDownClock>();
        }
        
        return clock;
    }

    void Add(string tag, int delay, int sec, int times, VoidCallBack fun)
    {
    }

    void Del(string tag)
    {
    }
}
