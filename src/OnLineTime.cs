using UnityEngine;
using BELROREN;

/// <summary>
/// Online time counter; the timer methods are empty, so the count stays at zero.
/// </summary>
public class OnLineTime : LuaBehaviour
{
    UILabel lab;

    void Start()
    {
    }
    void OnLineTimer()
    {
    }

    static long time = 0;

    public static long TimeOnLine()
    {
        return time;
    }

}
