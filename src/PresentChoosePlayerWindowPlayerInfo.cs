/*
 * Wraps one player row in the gift-recipient list. The constructor wires the row's button and
 * finds its name, level and portrait widgets. SetData fills them from a slot packet and keeps the
 * packet in Data. A click dispatches a present message carrying this row, so the handler can read
 * Data.
 */
using BELROREN;
public class PresentChoosePlayerWindowPlayerInfo : ChildWindow
{
	public UnityEngine.GameObject gameObject;
	UILabel nameLab;

	UILabel levelLab;

	UITexture iconTex;
	UIButton btn;
    PacketSlotUserInfo _data;

	public PresentChoosePlayerWindowPlayerInfo (UnityEngine.GameObject go) : base (go)
	{
		this.gameObject = go;
		btn = go.GetComponent<UIButton> ();
		EventDelegate.Add(btn.onClick, onClick);
		nameLab = this.GetChildComponent<UILabel> ("Content/lab_name");
		levelLab = this.GetChildComponent<UILabel> ("Content/Level/lab_level");
		iconTex = this.GetChildComponent<UITexture> ("Content/Portrait/tex_icon");
	}

	public void SetData (PacketSlotUserInfo data)
	{
	    _data = data;
		nameLab.text = data.baseinfo.nick;

		levelLab.text = "Lv." + data.baseinfo.level.ToString();

        RoleData.GetHeadIcon(data.baseinfo.usersn, iconTex, data.baseinfo.icon, data.baseinfo.headurl, data.baseinfo.headmd5);
	}

	void onClick ()
	{
		Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_Present, MsgAction.MA_Present, this);
	}

    public PacketSlotUserInfo Data
    {
        get
        {
            return _data;
        }
    }
}
