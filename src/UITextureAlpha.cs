/*
 * Masks a UITexture with an alpha texture by giving it a copy of RoleManager's HeadMask material
 * and setting that copy's _Mask texture. Awake applies the inspector texture. SetAlphaTexture
 * swaps it at run time and looks up the UITexture itself if it was not found yet.
 */
using UnityEngine;

[ExecuteInEditMode]
public class UITextureAlpha : LuaBehaviour
{
    public Texture m_AlphaTex;

    UITexture m_Texture;

    #region Mono

    void Awake()
    {
        m_Texture = GetComponent<UITexture>();

        if (m_Texture != null)
        {
            // A new copy is made only when there is no material or its shader differs from
            // HeadMask's. Otherwise the existing material is reused, and setting _Mask changes the
            // copy rather than the HeadMask asset.
            if (m_Texture.material == null || m_Texture.material.shader != RoleManager.Instance.HeadMask.shader)
                m_Texture.material = GameObject.Instantiate(RoleManager.Instance.HeadMask);

            m_Texture.material.SetTexture("_Mask", m_AlphaTex);
            // SetDirty makes the widget rebuild with the new mask.
            m_Texture.SetDirty();
        }
    }

    #endregion

    #region Interface
    public void SetAlphaTexture(Texture tex)
    {
        if (m_Texture != null)
        {
            // Passing the texture already in use does nothing.
            if (m_AlphaTex != tex)
            {
                m_AlphaTex = tex;
                if (m_Texture.material == null || m_Texture.material.shader != RoleManager.Instance.HeadMask.shader)
                    m_Texture.material = GameObject.Instantiate(RoleManager.Instance.HeadMask);

                m_Texture.material.SetTexture("_Mask", m_AlphaTex);
                m_Texture.SetDirty();
            }
        }
        else
        {
            // Handles calls made before Awake found a UITexture.
            m_Texture = GetComponent<UITexture>();

            if (m_Texture != null)
            {
                m_AlphaTex = tex;
                if (m_Texture.material == null || m_Texture.material.shader != RoleManager.Instance.HeadMask.shader)
                    m_Texture.material = GameObject.Instantiate(RoleManager.Instance.HeadMask);

                m_Texture.material.SetTexture("_Mask", m_AlphaTex);
                m_Texture.SetDirty();
            }
            else
            {
                Debugger.LogError("UITextureAlpha don't has component UITexture!");
            }
        }
    }
    #endregion
}
