/*
 * Builds NGUI color-markup text from pieces that are each given their own color. Begin clears the
 * pieces, addStr appends one, and End rebuilds the output. Without recreate, one label shows every
 * piece joined. With recreate, the source label is hidden and cloned labels under the same parent
 * each show the full text with one piece colored. The built strings are cached behind dirty flags,
 * and only End clears those flags.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

public class MultiColorLabelTool
{
    /// <summary>
    /// One piece of text with its hex color, kept in the order it was added.
    /// </summary>
    class Cell
    {
        public string color;
        public string str;
    }

    [LuaCallCSharp][Hotfix] UILabel label;
    /// <summary>
    /// Clones of label made in recreate mode. They are reused by index and only added when more
    /// pieces exist than clones.
    /// </summary>
    [LuaCallCSharp][Hotfix] List<UILabel> childs;
    [LuaCallCSharp][Hotfix] List<Cell> cells;

    /// <summary>
    /// Set by Begin and cleared by End. End does nothing unless Begin came first.
    /// </summary>
    [LuaCallCSharp][Hotfix] bool isbegin;

    [LuaCallCSharp][Hotfix] bool cmddirty = true;
    [LuaCallCSharp][Hotfix] List<string> cmd;

    [LuaCallCSharp][Hotfix] bool shortcmddirty = true;
    [LuaCallCSharp][Hotfix] string shortcmd;

    [LuaCallCSharp][Hotfix] bool recreate;

    public MultiColorLabelTool(UILabel _label = null, bool _recreate = false)
    {
        label = _label;
        childs = new List<UILabel>();
        cells = new List<Cell>();
        cmd = new List<string>();

        recreate = _recreate;
    }

    [LuaCallCSharp][Hotfix] public void Begin()
    {
        // Pieces added after the last End but before this Begin are dropped here.
        cells.Clear();
        isbegin = true;
    }

    [LuaCallCSharp][Hotfix] public void End()
    {
        if (!isbegin)
            return;

        isbegin = false;

        cmddirty = true;
        shortcmddirty = true;
        // If label is null, reset returns at once. The dirty flags stay set, so a later SetLabel
        // builds fresh text.
        reset();
    }

    /// <summary>
    /// 添加文本
    /// </summary>
    /// <param name="_str">文本</param>
    /// <param name="_color">颜色</param>
    [LuaCallCSharp][Hotfix] public void addStr(string _str, string _color = "ffffff")
    {
        Cell _cell = new Cell();
        _cell.color = _color;
        _cell.str = _str;

        cells.Add(_cell);
    }

    [LuaCallCSharp][Hotfix] void reset()
    {
        if (label == null)
            return;

        label.gameObject.SetActive(false);

        // cmd is cleared and marked dirty so getcmd always rebuilds from the current pieces in
        // recreate mode.
        cmd.Clear();
        cmddirty = true;

        foreach (UILabel _label in childs)
        {
            _label.gameObject.SetActive(false);
        }

        if (recreate)
        {
            // Each string holds the text of every piece in order, so all clones lay out the same
            // characters. Only the colored piece differs between them.
            getcmd();

            for (int i = 0; i < cmd.Count; ++i)
            {
                string _str = cmd[i];

                // If there are more strings than clones, a new clone is made from label. Otherwise
                // an existing clone is reused. Unused extra clones stay hidden from the loop
                // above.
                if (i + 1 > childs.Count)
                {
                    GameObject _go = PrefabManager.Instantiate(label.gameObject, label.transform.parent.transform);

                    _go.GetComponent<UILabel>().text = _str;

                    childs.Add(_go.GetComponent<UILabel>());

                    _go.SetActive(true);
                }
                else
                {
                    childs[i].text = _str;
                    childs[i].gameObject.SetActive(true);
                }
            }
        }
        else
        {
            getshortcmd();

            // Only this branch shows label again. In recreate mode it stays hidden and only the
            // clones show.
            label.gameObject.SetActive(true);
            label.text = shortcmd;
        }
    }

    /// <summary>
    /// 获取槽位前字符串
    /// </summary>
    [LuaCallCSharp][Hotfix] string getprefixstr(int _slot)
    {
        string _resultstr = string.Empty;

        for (int i = 0; i < _slot; ++i)
        {
            Cell _cell = cells[i];
            _resultstr += _cell.str;
        }

        // An empty prefix gets no wrapping. So the first piece, or pieces before it with empty
        // text, add no markers at all.
        if(string.IsNullOrEmpty(_resultstr))
        {
            return _resultstr;
        }

        _resultstr = string.Format("[00]{0}[-a]", _resultstr);

        return _resultstr;
    }

    /// <summary>
    /// 获取槽位后字符串
    /// </summary>
    [LuaCallCSharp][Hotfix] string getsuffixstr(int _slot)
    {
        string _resultstr = string.Empty;

        // Starts after _slot, so the last piece gets an empty suffix.
        for (int i = _slot + 1; i < cells.Count; ++i)
        {
            Cell _cell = cells[i];
            _resultstr += _cell.str;
        }

        if (string.IsNullOrEmpty(_resultstr))
        {
            return _resultstr;
        }

        _resultstr = string.Format("[00]{0}[-a]", _resultstr);

        return _resultstr;
    }

    /// <summary>
    /// 获取命令
    /// </summary>
    [LuaCallCSharp][Hotfix] public List<string> getcmd()
    {
        if (cmddirty)
        {
            cmddirty = false;
        
            cmd.Clear();
        
            for (int i = 0; i < cells.Count; ++i)
            {
                // Example: with pieces "Ann" in ff0000 and " hi" in ffffff, entry 0 is
                // "[ff0000]Ann[-][00] hi[-a]" and entry 1 is "[00]Ann[-a][ffffff] hi[-]".
                string _str = string.Format("{0}[{1}]{2}[-]{3}", getprefixstr(i), cells[i].color, cells[i].str, getsuffixstr(i));
        
                cmd.Add(_str);
            }
        }

        return cmd;
    }

    /// <summary>
    /// 获取短字符串
    /// </summary>
    [LuaCallCSharp][Hotfix] public string getshortcmd()
    {
        if(shortcmddirty)
        {
            shortcmddirty = false;

            shortcmd = string.Empty;

            for (int i = 0; i < cells.Count; ++i)
            {
                // For the same example this gives "[ff0000]Ann[-][ffffff] hi[-]".
                shortcmd += string.Format("[{0}]{1}[-]", cells[i].color, cells[i].str);
            }
        }

        return shortcmd;
    }

    /// <summary>
    /// 设置完后重设必须调用
    /// </summary>
    [LuaCallCSharp][Hotfix] public void SetLabel(UILabel _lab, bool _clear = false)
    {
        label = _lab;

        if (_clear)
        {
            // When _clear is false, earlier clones are not destroyed. They drop out of childs and
            // stay in the scene as they are.
            foreach (UILabel _label in childs)
            {
                UnityEngine.Object.Destroy(_label.gameObject);
            }
        }

        childs.Clear();

        // The pieces of the last End are reused here, so the new label shows the text of the
        // last End.
        reset();
    }
}
