/*
 * Declares an empty window type that derives from UIWindow.
 */
using System.Net.Sockets;
using Common;
using BELROREN;
class RechargeWaiteWindow : UIWindow
{}
