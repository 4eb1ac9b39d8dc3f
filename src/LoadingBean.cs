/*
 * A bean sprite in the loading animation. When a LoadingMouth collider enters it, the bean shows
 * its dead sprite and the mouth closes; when the mouth leaves, the mouth reopens.
 */
using UnityEngine;

public class LoadingBean : LuaBehaviour
{

    private UISprite sprite;

    private void Awake()
    {
        sprite = GetComponent<UISprite>();
    }

    /// <summary>
    /// Also reached by name through BroadcastMessage from LoadingBeans, which revives every bean.
    /// </summary>
    public void ChangeState(bool alive)
    {
        sprite.spriteName = alive ? "loading_alive" : "loading_dead";
    }

    private void OnTriggerEnter(Collider other)
    {
        LoadingMouth mouth = other.gameObject.GetComponent<LoadingMouth>();

        if (null != mouth)
        {
            ChangeState(false);
            mouth.ChangeMouth(false);
        }
    }

    private void OnTriggerExit(Collider other)
    {
        LoadingMouth mouth = other.gameObject.GetComponent<LoadingMouth>();

        if (null != mouth)
        {
            mouth.ChangeMouth(true);
        }
    }
}
