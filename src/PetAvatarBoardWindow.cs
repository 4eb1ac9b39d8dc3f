/*
 * Shows a pet model placed at a given screen point and turns it by dragging. OnOpen converts the
 * screen point to a world anchor and loads the model with a Pet component. It then opens
 * DragRoleBoard3Window around that anchor, with OnDrag as the callback. Other code can later swap
 * the model, play its animations or show feed and upgrade effects.
 */
using UnityEngine;
using BELROREN;

public class PetAvatarBoardWindow : UIWindow
{
    private GameObject avatar;
    private Camera normalCamera;
    private Transform roleTr;
    private Transform bottomCenterTr;
    private Vector3 worldPos;
    private int itemCode;

    private EffectTarget feedEff;
    private EffectTarget upgradeEff;

    protected override void OnOpen(params object[] pars)
    {
        string model = string.Empty;
        var dirPos = new Vector2(0,0);
        // Any count above one must hold all three values: model name, screen point and item code.
        // Otherwise the model name stays empty and the point is (0,0).
        if(pars.Length > 1)
        {
            model = pars[0] as string;
            dirPos = (Vector2)pars[1];
            itemCode = (int)pars[2];
        }
        roleTr = GetChildComponent<Transform>("Role");
        bottomCenterTr = GetChildComponent< Transform>("Role/BoardBottomCenter");
        feedEff = GetChildComponent<EffectTarget>("Role/FeedEff/Eff");
        upgradeEff = GetChildComponent<EffectTarget>("Role/UpgradeEff/Eff");
        normalCamera = GameObject.Find("NormalUI/Camera").GetComponent<Camera>();
        // The screen point becomes a world point at depth 5 in front of the NormalUI camera. This
        // point is kept for ChangeAvatar.
        worldPos = normalCamera.ScreenToWorldPoint(new Vector3(dirPos.x, dirPos.y, 5));
        avatar = PrefabManager.Load<GameObject>("Optional_1/Avatar/" + model, roleTr.transform);
        Pet pet = avatar.AddComponent<Pet>();
        pet.SetPetItemCode(itemCode);
        // This anchor is also the Transform handed to DragRoleBoard3Window, which builds its drag
        // area around it.
        bottomCenterTr.position = new Vector3(worldPos.x, worldPos.y, worldPos.z);

        avatar.transform.localScale = new Vector3(2f, 2f, 2f);
        avatar.transform.localPosition = new Vector3(0,-0.48f, -1.8f);

        UIViewport viewPort = _root.GetComponentInParent<UIViewport>();
        UIManager.OpenWindow("DragRoleBoard3Window", new MethodCallback2(OnDrag), viewPort, bottomCenterTr);
    }

    protected override void OnClose()
    {
        _root.transform.localPosition = new Vector3(0, 0, 0);
        UIManager.CloseWindow("DragRoleBoard3Window");
    }

    void OnDrag(object dir)
    {
        Vector2 d = (Vector2)dir;
        Vector3 rotTF = avatar.transform.localRotation.eulerAngles;
        rotTF += new Vector3(0f,-d.x,0);
        avatar.transform.localRotation = Quaternion.Euler(rotTF);
    }

    public void ChangeAvatar(string model,int itemCode)
    {
        // The old model is destroyed at once, so the new one replaces it without waiting for the
        // end of the frame. The new model gets the same Pet setup, scale and position, and reuses
        // the world anchor saved in OnOpen.
        GameObject.DestroyImmediate(avatar);
        avatar = PrefabManager.Load<GameObject>("Optional_1/Avatar/" + model, roleTr.transform);
        Pet pet = avatar.AddComponent<Pet>();
        pet.SetPetItemCode(itemCode);
        bottomCenterTr.position = new Vector3(worldPos.x, worldPos.y, worldPos.z);

        avatar.transform.localScale = new Vector3(2f, 2f, 2f);
        avatar.transform.localPosition = new Vector3(0, -0.48f, -1.8f);
    }

    public void showFeedEff()
    {
        feedEff.ShowEffect(1);
    }

    public void showUpgradeEff()
    {
        upgradeEff.ShowEffect(0f);
    }

    public void playAnim(string anim)
    {
        // Relies on the Pet component added when the model was loaded.
        Pet pet = avatar.GetComponent<Pet>();
        pet.PlayAnim(anim);        
    }
}
