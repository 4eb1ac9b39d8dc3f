using ProtoBuf;

namespace BELROREN
{
	// 排行榜档次
	[ProtoContract(Name = "RANK_PANDING")]
	public enum RANK_PANDING
	{
		// F档
		[ProtoEnum(Name = "RANK_F",	Value = 0)]
		RANK_F		= 0,
		// E档
		[ProtoEnum(Name = "RANK_E",	Value = 1)]
		RANK_E		= 1,
		// D档
		[ProtoEnum(Name = "RANK_D",	Value = 2)]
		RANK_D		= 2,
		// C档
		[ProtoEnum(Name = "RANK_C",	Value = 3)]
		RANK_C		= 3,
		// B档
		[ProtoEnum(Name = "RANK_B",	Value = 4)]
		RANK_B		= 4,
		// A档
		[ProtoEnum(Name = "RANK_A",	Value = 5)]
		RANK_A		= 5,
		// S档
		[ProtoEnum(Name = "RANK_S",	Value = 6)]
		RANK_S		= 6,
	}
}
