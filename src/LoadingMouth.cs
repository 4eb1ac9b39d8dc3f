/*
 * Switches the attached UISprite between the open and close sprites when LoadingBean calls it.
 */
using UnityEngine;

public class LoadingMouth : LuaBehaviour
{

    private UISprite sprite;

    void Awake()
    {
        sprite = GetComponent<UISprite>();
    }

    public void ChangeMouth(bool open)
    {
        sprite.spriteName = open ? "open" : "close";
    }

}
