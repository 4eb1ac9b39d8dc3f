/*
 * Holds a fixed UI colour palette as static Color fields. Each Color32 byte channel from 0 to 255
 * converts to Unity's 0 to 1 float range.
 */
using UnityEngine;


public static class Colors
{
	public static Color BLUE_DARK = new Color32(25, 99, 151, 255);
	public static Color BLUE_LIGHT = new Color32(9, 186, 180, 255);
	public static Color ORANGE = new Color32(251, 116, 69, 255);

	/// <summary>
	/// The leading zero makes no difference here: 05 is plain decimal 5.
	/// </summary>
	public static Color NAME_BLUE = new Color32(05, 209, 233, 255); //昵称
	public static Color ITEM_PURPLE = new Color32(255, 0, 246, 255);
	public static Color NUMBER_YELLOW = new Color32(255, 174, 0, 255); //体力数字
}
