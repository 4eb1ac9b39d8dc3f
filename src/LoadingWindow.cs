using BELROREN;
///<summary>
///载入界面
///</summary>
public class LoadingWindow : UIWindow {
}
