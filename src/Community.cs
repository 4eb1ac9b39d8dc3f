/*
 * Resets the sound controller's volume every time this behaviour is enabled.
 */
using UnityEngine;

public class Community : LuaBehaviour
{
    private TrottingHorseLamp trottingHorseLamp;

    void OnEnable()
    {
        SoundController.Instance.ResetVolume();
    }
}
