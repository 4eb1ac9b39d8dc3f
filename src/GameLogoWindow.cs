using BELROREN;
///<summary>
///游戏logo界面
///</summary>
public class GameLogoWindow : UIWindow
{
    /// <summary>
    /// 当窗体初始化的时候
    /// </summary>
    protected override void OnInit()
    {

    }
    /// <summary>
    /// 当窗体销毁的时候
    /// </summary>
    protected override void OnDestroy()
    {

    }
    /// <summary>
    /// 当窗体打开的时候
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {

    }
}
