/*
 * Shows a confirmation dialog for an item: the item's preview icon, alpha mask and name come from
 * item data, and the player types a message. Confirming passes the item id to the caller's
 * callback and then closes the window. The message is sanitized on every input change, and confirm
 * does nothing until a non-empty sanitized message exists.
 */
using UnityEngine;
using BELROREN;

public class BrocastBannerWindow : UIWindow
{
    private uint m_uItemId; //装扮itemid
    	
    private UIInput m_msgBox;
    string m_strMsg;
    // 回调 
    OnIntChange m_CallbackHandler;
    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a boxed uint, because unboxing to uint throws for any other boxed type.
        // If pars[1] is not an OnIntChange, the as-cast yields null and confirm only closes the
        // window.
        m_uItemId = (uint)pars[0];
        m_CallbackHandler = pars[1] as OnIntChange;
        Debugger.LogError("m_iItemId ======" + m_uItemId);

        FillUI();
    }

    private void FillUI()
    {
        GameObject go = Helper.GetGo(_root, "Mask/Sprite/btnEnsure");
        UIEventListener.Get(go).onClick = OnButtonEnsure;
        go = Helper.GetGo(_root, "Mask/Sprite/btnCancle");
        UIEventListener.Get(go).onClick = OnButtonCacel;

        Item itemData = ItemDataManager.Instance.GetItem((int)m_uItemId);

        UITexture texture = Helper.GetElement<UITexture>(_root, "Mask/Sprite/Item/background/Icon");
        texture.mainTexture = Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + itemData.Avatar) + ".png");
        texture.MakePixelPerfect();
        UITextureAlpha textureAlpha = texture.gameObject.GetComponent<UITextureAlpha>();
        // The alpha component is added only when it is missing, so reopening the window reuses the
        // one already on the icon.
        if (textureAlpha == null)
        {
            textureAlpha = texture.gameObject.AddComponent<UITextureAlpha>();
        }

        textureAlpha.SetAlphaTexture(Common.ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + itemData.Avatar + ".png")));

        UILabel name = Helper.GetElement<UILabel>(_root, "Mask/Sprite/Item/background/name");
        name.text = itemData.Name;

        UIInput input = Helper.GetElement<UIInput>(_root, "Mask/Sprite/Message/Content/Input");
        m_msgBox = input;
        EventDelegate.Add(input.onChange, OnClickInMsg);
    }

    void OnClickInMsg()
    {
        // When the shown text is longer than 30 characters, the handler returns before sanitizing,
        // so m_strMsg keeps its previous value.
        if (UIInput.current.label.text.Length > 30) return;
        m_strMsg = Helper.ValidateText(m_msgBox.value, false);
        m_msgBox.value = m_strMsg;
    }
    private void OnButtonEnsure(GameObject go)
    {
        if (string.IsNullOrEmpty(m_strMsg)) {
            Debugger.LogError("no message");
            return;
        }
        if (m_CallbackHandler != null)
        {
            m_CallbackHandler((int)m_uItemId);
        }
        UIManager.CloseWindow(_configData.winName, true);
    }
    private void OnButtonCacel(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName, true);
    }
}
