/*
 * Window where the player picks a red packet type from a grid three items wide, sets a count
 * within that type's limits and sends it through HongBaoMgr. Each row is named after its row
 * index, and each cell then renames itself to its flat index into _RedBags, which the click
 * handler reads back. The window also listens for the send reply and closes itself on success;
 * closing it always reopens the list window.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using System.IO;
using BELROREN;


public class HongBaoSendWindow : UIWindow
{
    private TableUISet _alllineUI;

    UILabel _numLabel;
    UILabel _peopleNumLabel;

    /// <summary>
    /// Red packet types from the data table; a grid cell's flat index points into this list.
    /// </summary>
    List<RedBag> _RedBags;

    /// <summary>
    /// Flat index of the chosen type in _RedBags.
    /// </summary>
    private int _selectslot;
    /// <summary>
    /// Count to send; starts at the chosen type's num and changes one step at a time within its min
    /// and max.
    /// </summary>
    private int _selectnum;

    public HongBaoSendWindow()
    {
        _selectnum = -1;
    }

    protected override void OnInit()
    {
        base.OnInit();


        // Registered on top of HongBaoMgr's own handler for the same packet and removed in
        // OnDestroy.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO_SEND, onHongBaoSendRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO_SEND, onHongBaoSendRes);
    }


    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _alllineUI = new TableUISet(GetChild("mask/Grid"), setAllItemInfo);
        _numLabel = GetChildComponent<UILabel>("mask/Num");
        _peopleNumLabel = GetChildComponent<UILabel>("mask/PeopleNum");

        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
        UIEventListener.Get(GetChild("mask/ButtonOK")).onClick = onSendClick;
        UIEventListener.Get(GetChild("mask/ButtonDel")).onClick =onDelClick;
        UIEventListener.Get(GetChild("mask/ButtonAdd")).onClick = onAddClick;


        _RedBags = Singleton<DataManager>.Instance._RedBag_info.GetUnits();

        _selectslot = 0;
        _selectnum = GetCurDefaultNum();

        setData();
        SetNumUI();
    }

    protected override void OnClose()
    {
        base.OnClose();
        UIManager.OpenWindow("HongBaoListWindow"); 
    }

    /// <summary>
    /// Returns -1 when _selectslot is outside _RedBags.
    /// </summary>
    private int GetCurDefaultNum()
    {
        if (_selectslot < _RedBags.Count && _selectslot >= 0)
        {
            return _RedBags[_selectslot].num;
        }
        return -1;
    }

    private void setData()
    {
        // Number of rows, rounding up: 7 types give 6/3+1 = 3 rows. An empty list still gives 1
        // row, because -1/3 truncates to 0.
        _alllineUI.setData((_RedBags.Count - 1) / 3 + 1);  
    }

    private void setAllItemInfo(int slot, GameObject go)
    {
        TableUISet set = new TableUISet(go, setItemInfo);
        int totallinenum = (_RedBags.Count - 1) / 3 + 1;
        int lastnum = _RedBags.Count - 3 * slot;
        // The row is named before its cells are filled, since setItemInfo reads this name to find
        // its flat index.
        go.name = slot.ToString();
        // The last row holds the remainder: with 7 types, row 2 gets min(7-6, 3) = 1 cell.
        set.setData(System.Math.Min(_RedBags.Count - 3 * slot, 3));
    }

    private void setItemInfo(int slot, GameObject go)
    {
        go.name = slot.ToString();
        UIEventListener.Get(go).onClick = onItemClick;

        GameObject selectgo = Helper.GetGo(go, "select");
        UILabel numlabel = Helper.GetElement<UILabel>(go, "num");
        UISprite typeico = Helper.GetElement<UISprite>(go, "icon");


        // Row index from the parent's name; row 2, cell 1 gives flat index 7.
        int allslot =  System.Convert.ToInt32(go.transform.parent.name);
        int curslot = allslot*3+slot;
        go.name = curslot.ToString();
        RedBag info = _RedBags[curslot];

        selectgo.SetActive(_selectslot == curslot);
        numlabel.text = info.value.ToString();

        // Type 3 and type 2 get their own sprites; any other type uses the first sprite.
        if (info.Type == 3)
        {
            typeico.spriteName = "pic_hongbao3";
        }
        else if (info.Type == 2)
        {
            typeico.spriteName = "pic_hongbao2";
        }
        else
        {
            typeico.spriteName = "pic_hongbao1";
        }
        typeico.MakePixelPerfect();
    }

   


    private void SetNumUI()
    {
        _numLabel.text = _selectnum.ToString();
        // Both labels show the same count.
        _peopleNumLabel.text = _selectnum.ToString();
    }

    #region UI回调
   
    void onCloseClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName, true);
    }


   void onDelClick(GameObject go)
    {
        RedBag info = _RedBags[_selectslot];
        // Goes down only while above the type's min; onAddClick goes up only while below its max.
        if (_selectnum > info.min)
        {
            _selectnum--;
            SetNumUI();
        }
    }
   void onAddClick(GameObject go)
   {
       RedBag info = _RedBags[_selectslot];
       if (_selectnum < info.max)
       {
           _selectnum++;
           SetNumUI();
       }
    }
   void onSendClick(GameObject go)
   {
       // Blocked while an earlier send is still waiting or before its timeout clears.
       if (Singleton<HongBaoMgr>.Instance._hongbaostep != 0)
           return;

       RedBag info = _RedBags[_selectslot];
       Singleton<HongBaoMgr>.Instance.HongBaoSendReq(info.value,_selectnum);
   }
   /// <summary>
   /// A click on the chosen cell is ignored. Otherwise the count is set to the new type's default
   /// and the grid is rebuilt to move the select marker.
   /// </summary>
   void onItemClick(GameObject go)
   {
       int index = System.Convert.ToInt32(go.name);
       if (index == _selectslot)
           return;
       _selectslot = index;
       _selectnum = GetCurDefaultNum();
       SetNumUI();
       setData();

   }

   
   #endregion UI回调


    #region 新指令

    void onHongBaoSendRes(MemoryStream ms)
    {
        CS_PacketHongbaoSendRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketHongbaoSendRes>(ms);
        if (packet.res == ret_error_code.ERROR_NONE)
        {
            // Closing triggers OnClose, which reopens the list window; other reply codes leave the
            // window open.
            UIManager.CloseWindow(_configData.winName, true);
        }
        else if (packet.res == BELROREN.ret_error_code.ERROR_HONGBAO_SEND_NOTICE)
        {

        }

    }
 
    #endregion 新指令
}
