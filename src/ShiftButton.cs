/*
 * Toggles between two child objects so exactly one is active, starting with the first, and reports
 * the first one's state to onStateChanged listeners.
 */
using UnityEngine;
using System;

[ExecuteInEditMode()]
public class ShiftButton : LuaBehaviour
{
    public GameObject mode1;
    public GameObject mode2;

    void Awake()
    {
        mode1.SetActive(true);
        mode2.SetActive(false);
    }

    void OnClick()
    {
        mode1.SetActive(!mode1.activeSelf);
        // Reads mode1's new state, so mode2 always ends up opposite it.
        mode2.SetActive(!mode1.activeSelf);

        if (stateChangedHandler != null)
            stateChangedHandler(mode1.activeSelf);
    }

    [System.NonSerialized()]               
    OnBoolChange stateChangedHandler;                           
    public event OnBoolChange onStateChanged
    { add { stateChangedHandler += value; } remove { stateChangedHandler -= value; } }

    /// <summary>
    /// Unlike SetMode below, this raises onStateChanged after switching.
    /// </summary>
    public void SelectMode(bool first)
    {
        mode1.SetActive(first);
        mode2.SetActive(!first);
        if (stateChangedHandler != null)
            stateChangedHandler(mode1.activeSelf);
    }
	
	// Lua 重载。由于触摸导致的产生 onStateChanged 事件会导致无限递归。
	public void SetMode(bool first)
    {
        mode1.SetActive(first);
        mode2.SetActive(!first);
    }
}
