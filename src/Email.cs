using UnityEngine;
using UnityEngine.UI;
using BELROREN;

/// <summary>
/// Empty window type; all behaviour comes from the UIWindow base class.
/// </summary>
public class Email : UIWindow
{

}
