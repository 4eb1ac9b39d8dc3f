/*
 * Removes every newline from an input's text on each change, so pressing return never leaves a
 * line break in the value.
 */
using UnityEngine;
using System;
using XLua;

public class TextBoxIgnoreReturn : LuaBehaviour
{
    private UIInput _input;

    void Awake()
    {
        _input = this.GetComponent<UIInput>();
        if (_input)
        {
            EventDelegate.Add(_input.onChange, InputOnChange);
        }
    }

    void InputOnChange()
    {
        if (string.IsNullOrEmpty(_input.value))
        {
            return;
        }

        string f = _input.value;
        int index = -1;
        // A single Replace removes all newlines, so the loop body runs at most once per change.
        // Empty values returned early above.
        while ((index = f.IndexOf('\n')) != -1)
        {
            f = f.Replace("\n", string.Empty);
        }

        _input.value = f;
    }
}
