/*
 * Declares an empty window class with no behaviour of its own.
 */
using BELROREN;
using TableView;

public class CommunityBottomWindow : UIWindow
{
}
