/*
 * On open, shows a message box. Its callback logs out through the native SDK when an SDK login is
 * active, and otherwise returns to the login UI.
 */
using BELROREN;


public class ReconnectServerWindow : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
		UIManager.OpenWindow("MessageBoxWindow2",Helper.GetLanguage(465),(MethodCallback1)delegate{
            if(Singleton<sdkhelper>.Instance.Issdklogin()){
                 ExcuNativeInterface.ExcuNative(SdkLoginCmd.loginout(false), null);
            }
            else{
                Singleton<GameNetHandler>.Instance.ReturnLoginUI();
            }
		});
    }

    private int _tryTimes;
    private bool _waiteMsg;
}
