/*
 * Drives the loading animation: it slides the mouth sprite right from origin until it passes
 * destination, pauses, snaps it back and revives all beans. This repeats for as long as the object
 * is enabled.
 */
using UnityEngine;
using System.Collections;

public class LoadingBeans : LuaBehaviour
{
    public UISprite[] beanSprites = null;
    public UISprite mouthSprite = null;
    public float speed = 0f;
    public float origin = 0f;
    public float destination = 0f;

    private Vector3 mSpeed = Vector3.zero;

    void Awake()
    {
        // Computed once, so changing speed after Awake has no effect; origin -200, destination 200
        // and speed 400 give about one second per sweep.
        mSpeed = Vector3.right * speed;
    }

    void OnEnable()
    {
        resetMouthPosition();

        StartCoroutine("move");
    }

    void OnDisable()
    {
        StopAllCoroutines();
    }

    IEnumerator move()
    {
        while (true)
        {
            // The do-while moves the mouth for at least one frame before checking x against
            // destination.
            do
            {
                mouthSprite.transform.localPosition += mSpeed * Time.deltaTime;

                yield return CoroutineTimeManager.Instance.EndOfFrame;
            }
            while (mouthSprite.transform.localPosition.x <= destination);

            yield return CoroutineTimeManager.Instance[0.25f];

            resetMouthPosition();

            BroadcastMessage("ChangeState", true);
        }
    }

    void resetMouthPosition()
    {
        mouthSprite.transform.localPosition = new Vector3(origin, 0, 0);
    }

}
