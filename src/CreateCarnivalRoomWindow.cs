/*
 * Room-creation window that adds nothing to its CreateRoomWindow base.
 */
using UnityEngine;

public class CreateCarnivalRoomWindow : CreateRoomWindow
{

}
