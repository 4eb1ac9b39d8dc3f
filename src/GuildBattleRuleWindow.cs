/*
 * Shows a title and a body text taken as the first two open parameters, with a close button.
 * GuildBattleRankWindow opens it with language texts 4250 and 4251.
 */
using BELROREN;
using UnityEngine;


public class GuildBattleRuleWindow : UIWindow
{
	private UILabel _title;
	private UILabel _content;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        this._title = this.GetChildComponent<UILabel>("mask/bg1/Label_kafei");
        this._content = this.GetChildComponent<UILabel>("mask/Scroll View/content");

        UIEventListener.Get(this.GetChild("mask/ButtonClose")).onClick = this.onCloseClick; 
        this._title.text = (pars[0] as string);
        this._content.text = (pars[1] as string);
		
    }

	protected override void OnClose()
	{
        base.OnClose();
	}

	private void onCloseClick(GameObject a)
	{
        UIManager.CloseWindow(this._configData.winName, true);
	}
}
