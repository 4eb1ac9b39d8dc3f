/*
 * Scene click target that passes its own GameObject to the callback set by setHandle and does
 * nothing if none is set; setState shows or hides the attached _text object.
 */
using UnityEngine;

public class WeddingLightRingPos : SceneInputReceiver
{
    private MethodCallback2 _clickcallback;
    public GameObject _text;
    public void setHandle(MethodCallback2 call)
    {
        _clickcallback = call;
    }
    public override void _OnClick()
    {
        if (_clickcallback != null)
            _clickcallback(this.gameObject);
    }

    public void setState(bool show)
    {
        _text.SetActive(show);
    }
}
