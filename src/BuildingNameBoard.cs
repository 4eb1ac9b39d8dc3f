/*
 * Shows a building's name in either a normal or a grey label and picks one of two backgrounds
 * according to the target window.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using BELROREN;
using Common;
using XLua;


public class BuildingNameBoard : LuaBehaviour
{
    public UILabel label;
    public UILabel labelgray;
    public GameObject normalbg;
    public GameObject specbg;

    private UINames mAction;

    public UINames action { get { return mAction; } }

    void Awake() {
    }

    /// <summary>
    /// An invalid target starts a coroutine that styles the grey label's sprite. Dance and sing
    /// halls use specbg, and all others use normalbg.
    /// </summary>
    public void SetData(string name, UINames ui, bool isvalid = true)
    {
        mAction = ui;
        label.text = name;
        labelgray.text = name;
        label.gameObject.SetActive(isvalid);
        labelgray.gameObject.SetActive(!isvalid);

        if (!isvalid)
        {
            StartCoroutine(UpdateSprite());
        }

        normalbg.SetActive(ui != UINames.DanceHallWindow && ui != UINames.SingHallWindow);
        specbg.SetActive(ui == UINames.DanceHallWindow || ui == UINames.SingHallWindow);

    }

    /// <summary>
    /// Waits one frame before reading the grey label's child sprite and another before
    /// MakePixelPerfect; y then becomes 5 for unopened buildings and 2 otherwise, keeping x.
    /// </summary>
    IEnumerator UpdateSprite() {
        yield return 0;

        UISprite sprite = labelgray.GetComponentInChildren<UISprite>();

        sprite.spriteName = mAction == UINames.UnopenWindow ? "pic_shequ_jianzao" : "pic_yingdao_suo";

        yield return 0;
        sprite.MakePixelPerfect();
        sprite.transform.localPosition = mAction == UINames.UnopenWindow ? new Vector3(sprite.transform.localPosition.x, 5f, 0)
            : new Vector3(sprite.transform.localPosition.x, 2f, 0);
    }
}
