/*
 * Keeps a pool of clones of a template child under a root object and shows exactly the requested
 * number of them. The constructor hides child 0 as the template and adopts the other existing
 * children as the pool. setData grows the pool by cloning the template, fills the first count
 * entries through the setcell callback and hides the rest. It then repositions any UIGrid or
 * UITable on the root.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;
[Hotfix]
class TableUISet
{
    GameObject _root;
    UIGrid _grid;
    UITable _table;
    GameObject _prab;
    List<GameObject> _childs;
    Action<int, GameObject> _setcell;
    int _count;
    /// <summary>
    /// Set while setData runs, so a setData call made from inside setcell is queued in _cmd instead
    /// of changing the pool mid-loop; queued counts then run in order.
    /// </summary>
    bool _lock;
    List<int> _cmd = new List<int>();
    public TableUISet(GameObject root, Action<int, GameObject> setcell = null)
    {
        _root = root;
        Init();
        _grid = root.transform.GetComponent<UIGrid>();
        _table = root.transform.GetComponent<UITable>();
        
        _prab = root.transform.GetChild(0).gameObject;//调用者应该确保第一个下标，是一个原型
        _prab.SetActive(false);
        for (int i=1;i< root.transform.GetChildCount();i++)
        {
            GameObject go = root.transform.GetChild(i).gameObject;
            _childs.Add(go);
        }
        _setcell = setcell;
    }

    void Init()
    {
        _childs = new List<GameObject>();
    }

    public void setData(int count)
    {
        if (_lock)
        {
            _cmd.Add(count);
            return;
        }
        _lock = true;
        
        _count = count;
        
        // Example: with 3 pooled children, count 5 clones two more; a later count of 2 hides
        // entries 2 to 4 but keeps them for reuse.
        while (_childs.Count < _count)
        {
            GameObject go = PrefabManager.Instantiate(_prab, _root.transform);//复制一个原型
            _childs.Add(go);
        }
        for (int i = 0; i < _childs.Count; i++)
        {
            if (i < _count)
            {
                _childs[i].SetActive(true);
                if (_setcell != null)
                {
                    _setcell(i, _childs[i]);//根据下标，重置所有替代物体
                }
            }
            else
            {
                _childs[i].SetActive(false);
            }
        }
        if (_grid != null)
        {
            _grid.Reposition();
        }
        if (_table != null)
        {
            _table.Reposition();
        }
        
        _lock = false;
        if (_cmd.Count>0)
        {
            int c = _cmd[0];
            _cmd.RemoveAt(0);
            setData(c);
        }
    }
}
