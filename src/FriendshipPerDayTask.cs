//每日任务
using System.Collections.Generic;
using BELROREN;
using Common;
using UnityEngine;
using System;

/// <summary>
/// Builds the daily-task board with one row per FriendTask table entry, showing its progress from
/// the server and its finished state.
/// </summary>
public class FriendShipPerDayTask
{
    private GameObject _boardRoot;
    private GameObject _itemPfb;
    private List<int> _IdsFromSever;
    private List<int> _processFromSever;

    private UIGrid _grid;
    /// <summary>
    /// Rows are reused by index across SetData calls, and new ones are instantiated only when the
    /// table has more entries than the pool.
    /// </summary>
    private List<GameObject> GoPools = new List<GameObject>();
    public FriendShipPerDayTask(GameObject _root)
    {
        _boardRoot = _root;
        _itemPfb = Helper.GetGo(_root, "Panel/Grid/Item");
        _grid = Helper.GetElement<UIGrid>(_root, "Panel/Grid");
    }

    // Ids携带的是每日任务的支线id 直接用等于FriendTask数据表的Id
    // _process 进度 对应 Sheet列表 condition1   
    public void SetData(List<int> _ids,List<int> _process,bool repos = true)
    {
        int index = 0;
        _IdsFromSever = _ids;
        _processFromSever = _process;

        //遍历数据表
        foreach (FriendTask data in DataManager.Instance._friendTaskInfoDatas.GetUnits().Values)
        {
            GameObject go = null;
            if (index >= GoPools.Count)
            {
                go = PrefabManager.Instantiate(_itemPfb, _grid.transform);
                GoPools.Add(go);
            }
            else
                go = GoPools[index];
            // Unlike gift rows, task rows are not renamed, since no handler here reads the row
            // name.
            go.SetActive(true);
            SetItemData(go, data);
            index++;
        }
        if (repos)
        {
            _grid.repositionNow = true;
        }
    }

    private void SetItemData(GameObject _go,FriendTask _info)
    {
        bool bFinish = false;
        //已完成

        UILabel finishLabel = Helper.GetElement<UILabel>(_go, "LabFinish");
        UILabel unFinishLabel = Helper.GetElement<UILabel>(_go, "LabUnFinish");
        GameObject progressObj = Helper.GetGo(_go, "Progress");
        UISprite finsihSpr = Helper.GetElement<UISprite>(_go, "SprFinish");
        UILabel progressLabel = Helper.GetElement<UILabel>(_go,"Progress/LabProgress");
        UILabel friendShipPointLabel = Helper.GetElement<UILabel>(_go, "Progress/LabFriendShipPoint");

        //根据Id获取进度
        int _process = GetProcessById(_info.id);

        // A task counts as finished once progress reaches condition1: 3 of 5 is unfinished, 5 of 5
        // is finished.
        bFinish = _process >= _info.condition1;

        friendShipPointLabel.text = string.Format(Helper.GetLanguage(9340), _info.friendpoint);

        unFinishLabel.text = _info.content;
        finishLabel.text   = _info.content;
        // The progress text is built as "progress/target", e.g. "3/5", and placed into language
        // string 2181.
        progressLabel.text = string.Format(Helper.GetLanguage(2181), _process+"/"+_info.condition1);

        // Finished rows show the finished label and the finish mark; unfinished rows show the
        // plain label and the progress bar.
        unFinishLabel.gameObject.SetActive(!bFinish);
        finishLabel.gameObject.SetActive(bFinish);
        finsihSpr.gameObject.SetActive(bFinish);
        progressObj.SetActive(!bFinish);
    }

    //通过Id查找进度
    private int GetProcessById(int _id)
    {
        // The server lists are parallel, so the id's index in the id list picks its progress; an
        // id the server did not send counts as 0 progress.
        if (_IdsFromSever.Contains(_id))
            return _processFromSever[_IdsFromSever.IndexOf(_id)];
        return 0;
    }
}
