/*
 * Declares four plain data classes deriving from CWSerializable, each holding only public fields
 * and no logic. PacketMemberDetail is the only one whose constructor builds anything: model starts
 * as an empty list. The other classes leave their string fields null until they are assigned.
 */
using System;
using System.Collections.Generic;

namespace BELROREN
{
	public class PacketMemberDetail :  CWSerializable
	{
        public String uid;
		public String nick;
		public ushort level;
		public ushort adutlt;
		public List<ushort> model;
		public PacketMemberDetail()
		{
			model = new List<ushort>();
		}
	}

	public class PacketSelectSlotRole :  CWSerializable
	{
		public ushort position;
		public UserType type;
		public String nick;
		public PacketSelectSlotRole()
		{
		}
	}

	public class PacketSlotRoleInfo :  CWSerializable
	{
		public UserType type;
		public String familyname;
		public String fathername;
		public String mothername;
		public String nickname;
		public Byte gender;
		public UserType source;
		public ushort position;
		public ushort burstDisable;
		public PacketSlotRoleInfo()
		{
		}
	}

    public class PacketVIPCoupleCode : CWSerializable
    {
        public int code;
        public PacketVIPCoupleCode()
        {
		}
	}
}
