/*
 * On each enable, when the screen aspect is below 1.5, scales x and y by 1.5 divided by the
 * aspect, so 4:3 gives 1.125.
 */
using UnityEngine;
using XLua;

[Hotfix]
public class ThreeDUIObject : LuaBehaviour
{
    void OnEnable()
    {
        float wh = (float)Screen.width / Screen.height;
        float scal = 1.5f / wh;
        if (wh < 1.5f)
        {
            this.transform.localScale = new Vector3(scal, scal, 1f);
        }
    }
}
