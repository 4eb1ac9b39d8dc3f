/*
 * Declares two CWSerializable data classes, RoleSlot and RoleShowKey, with public fields only,
 * empty constructors and no logic.
 */
namespace BELROREN
{
	public class RoleSlot : CWSerializable
	{
		public ushort position;
		public int model;
		public RoleType type;
		public RoleSource source;
		public RoleSlot()
		{
		}
	}

	public class RoleShowKey : CWSerializable
	{
		public ClothSlot cloth;
		public ushort clothValue;
		public ushort colorValue;
		public RoleShowKey()
		{
		}
	}
}
