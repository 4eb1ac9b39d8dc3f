/*
 * Displays the group's banner on the root UITexture along with its alpha texture. Both paths are
 * built from the first list entry's banner, and the base UpdateUI runs afterwards.
 */
using UnityEngine;
using Common;
using BELROREN;

public class JiaMianActivity : Activity
{
    private UITexture icon;
    private UITextureAlpha iconAlpha;
    public JiaMianActivity(GameObject _root, int _type)
        : base(_root, _type)
    {
        icon = _root.GetComponent<UITexture>();
        iconAlpha = _root.GetComponent<UITextureAlpha>();
        // lst needs at least one entry at construction time.
        CurActivityInfo = lst[0];
    }

    public override void UpdateUI(bool _repos = true)
    {
        icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Activity/" + CurActivityInfo.banner + ".png"));
        iconAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ActivityAlpha/" + CurActivityInfo.banner + ".png")));
        base.UpdateUI(_repos);
    }
}
