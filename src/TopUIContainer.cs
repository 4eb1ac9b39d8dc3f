/*
 * Toggles a board object's active state and holds a TopName reference.
 */
using UnityEngine;
using XLua;
[Hotfix]
public class TopUIContainer : LuaBehaviour
{
    public GameObject uiBoard;
    public TopName uiName;
    
    public void SetVisible(bool visible)
    {
        uiBoard.SetActive(visible);
    }
}
