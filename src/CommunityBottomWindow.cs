using ClientDll.Config;
using BELROREN;
using ClientDll.Common;
using ClientDll.Manager;
using Module.Log;
using TableView;

/// <summary>
/// Empty window type with no behaviour of its own.
/// </summary>
public class CommunityBottomWindow : UIWindow
{
}
