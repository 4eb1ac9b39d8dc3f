/*
 * Shows one server entry in the server-choice list, showing it by status: SetData keeps the
 * ServerItem, puts the name in a blue or grey label, and turns on one of four status sprites.
 * Closed servers are hidden instead of shown.
 */
using UnityEngine;

public class ChooseServerInfo : ChildWindow
{

    public GameObject gameObject;
    public UIToggle tog;

    UILabel nameLab;
    UILabel selectedBlueNameLab;
    UILabel selectedGreyNameLab;

    UISprite[] statusSprs;
    UISprite lastSpr;
    UISprite newSpr;

    ServerItem _serverInfo;
    public ServerItem Data
    {
        get
        {
            return _serverInfo;
        }
    }

    public ChooseServerInfo(GameObject go) : base(go)
    {
        // Four status sprites are looked up by index, from "spr_status_0" to "spr_status_3": 0 is
        // shown for Hot, 1 for Busy, 2 for Normal, and 3 for both Maintenance and Unopen.
        statusSprs = new UISprite[4];

        gameObject = go;
        tog = go.GetComponent<UIToggle>();

        for (int i = 0; i < statusSprs.Length; i++)
        {
            statusSprs[i] = this.GetChildComponent<UISprite>("spr_status_" + i.ToString());
        }

        newSpr = this.GetChildComponent<UISprite>("newSpr");

        selectedBlueNameLab = this.GetChildComponent<UILabel>("lab_name_blue");
        selectedGreyNameLab = this.GetChildComponent<UILabel>("lab_name_grey");
    }

    public void SetData(ServerItem serverInfo)
    {
        // A closed server deactivates m_Root and returns before _serverInfo is stored, so Data
        // keeps the previous server; nothing in SetData activates m_Root again.
        if (serverInfo.serverStatus == ServerStatus.ServerStatus_Closed)
        {
            this.m_Root.SetActive(false);
            return;
        }

        this._serverInfo = serverInfo;

        // Both labels are cleared first, so only one of them carries text: grey for Maintenance,
        // blue for every other non-closed status, Unopen included.
        selectedGreyNameLab.text = string.Empty;
        selectedBlueNameLab.text = string.Empty;

        string nameStr = string.Format("{0}", serverInfo.serverName);
        if (_serverInfo.serverStatus != ServerStatus.ServerStatus_Maintenance)
        {
            selectedBlueNameLab.text = nameStr;
        }
        else
        {
            selectedGreyNameLab.text = nameStr;
        }

        // A status that matches none of these branches leaves all four sprites as the previous
        // SetData left them.
        if (serverInfo.serverStatus == ServerStatus.ServerStatus_Hot)
        {
            statusSprs[0].gameObject.SetActive(true);
            statusSprs[1].gameObject.SetActive(false);
            statusSprs[2].gameObject.SetActive(false);
            statusSprs[3].gameObject.SetActive(false);
        }
        else if (serverInfo.serverStatus == ServerStatus.ServerStatus_Busy)
        {
            statusSprs[0].gameObject.SetActive(false);
            statusSprs[1].gameObject.SetActive(true);
            statusSprs[2].gameObject.SetActive(false);
            statusSprs[3].gameObject.SetActive(false);
        }
        else if (serverInfo.serverStatus == ServerStatus.ServerStatus_Normal)
        {
            statusSprs[0].gameObject.SetActive(false);
            statusSprs[1].gameObject.SetActive(false);
            statusSprs[2].gameObject.SetActive(true);
            statusSprs[3].gameObject.SetActive(false);
        }
        else if (serverInfo.serverStatus == ServerStatus.ServerStatus_Maintenance || serverInfo.serverStatus == ServerStatus.ServerStatus_Unopen)
        {
            statusSprs[0].gameObject.SetActive(false);
            statusSprs[1].gameObject.SetActive(false);
            statusSprs[2].gameObject.SetActive(false);
            statusSprs[3].gameObject.SetActive(true);
        }




        // The new-server marker follows isnew on every non-closed call.
        newSpr.gameObject.SetActive(serverInfo.isnew);
    }


}
