/*
 * Recolours the first UILabel under a UIToggle to match the toggle's state. The plain colour is
 * always set, while gradient and effect colour are set only when their flags are on. Start
 * registers OnToggleChange with the toggle and calls it once, so the label matches the initial
 * value.
 */
using UnityEngine;

public class UIToggleLabelColor : LuaBehaviour {

    public Color m_SelectColor;
    public Color m_UnselectColor;

    public bool m_ApplyGradient;
    public Color m_SelectGradientTop = Color.white;
    public Color m_SelectGradientBottom = new Color(0.7f, 0.7f, 0.7f);
    public Color m_UnselectGradientTop = Color.gray;
    public Color m_UnselectGradientBottom = new Color(0.35f, 0.35f, 0.35f);

    public bool m_OverWriteEffectColor;
    public Color m_SelectEffectColor = Color.black;
    public Color m_UnselectEffectColor = Color.black;

    UIToggle m_Toggle;
    UILabel m_Label;

    /// <summary>
    /// Same defaults as the field initializers: white when selected, gray when not, black effect
    /// colours.
    /// </summary>
    public UIToggleLabelColor()
    {
        m_SelectColor = Color.white;
        m_UnselectColor = Color.gray;
        m_SelectGradientTop = Color.white;
        m_SelectGradientBottom = new Color(0.7f, 0.7f, 0.7f);
        m_UnselectGradientTop = Color.gray;
        m_UnselectGradientBottom = new Color(0.35f, 0.35f, 0.35f);
        m_SelectEffectColor = Color.black;
        m_UnselectEffectColor = Color.black;
    }

	// Use this for initialization
	void Start () {
        m_Toggle = gameObject.GetComponent<UIToggle>();
        m_Label = gameObject.GetComponentInChildren<UILabel>();

        // If either component is missing, no callback is registered and OnToggleChange returns at
        // once, leaving the label untouched.
        if (m_Toggle != null && m_Label != null)
        {
            EventDelegate cbk = new EventDelegate(OnToggleChange);
            m_Toggle.onChange.Add(cbk);
        }

        OnToggleChange();
    }

    void OnToggleChange()
    {
        if (m_Toggle == null || m_Label == null)
        {
            return;
        }

        if (m_Toggle.value)
        {
            m_Label.color = m_SelectColor;
            // With the flag off, applyGradient is switched off in both states, overriding whatever
            // the label had.
            if (m_ApplyGradient)
            {
                m_Label.applyGradient = true;
                m_Label.gradientTop = m_SelectGradientTop;
                m_Label.gradientBottom = m_SelectGradientBottom;
            }
            else
            {
                m_Label.applyGradient = false;
            }

            // Without the flag, the label keeps its existing effect colour.
            if (m_OverWriteEffectColor)
            {
                m_Label.effectColor = m_SelectEffectColor;
            }
        }
        else
        {
            m_Label.color = m_UnselectColor;
            if (m_ApplyGradient)
            {
                m_Label.applyGradient = true;
                m_Label.gradientTop = m_UnselectGradientTop;
                m_Label.gradientBottom = m_UnselectGradientBottom;
            }
            else
            {
                m_Label.applyGradient = false;
            }

            if (m_OverWriteEffectColor)
            {
                m_Label.effectColor = m_UnselectEffectColor;
            }
        }
    }
}
