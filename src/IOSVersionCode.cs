/*
 * Reports the iOS version code as a constant zero without querying the system.
 */
using UnityEngine;
using XLua;

public class IOSVersionCode 
{
    public static int GetIOSVersionCode()
    {
        return 0;
    }
}
