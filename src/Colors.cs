using UnityEngine;


public static class Colors
{
	public static Color BLUE_DARK = new Color(25, 99, 151);
	public static Color BLUE_LIGHT = new Color(9, 186, 180);
	public static Color ORANGE = new Color(251, 116, 69);

	public static Color NAME_BLUE = new Color32(05, 209, 233, 255); //昵称
	public static Color ITEM_PURPLE = new Color32(255, 0, 246, 255);
	public static Color NUMBER_YELLOW = new Color32(255, 174, 0, 255); //体力数字
}
