/*
 * Declares an empty window class; all of its behaviour is inherited from Window.
 */
using UnityEngine;
using UnityEngine.UI;

public class EmailGiftWindow : Window
{
	
}
