using ProtoBuf;

namespace BELROREN
{
	// 排行榜类型
	[ProtoContract(Name = "RANK_TYPE")]
	public enum RANK_TYPE
	{
		// 魅力值累计排行
		[ProtoEnum(Name = "RANK_TYPE_CHARM",	Value = 1)]
		RANK_TYPE_CHARM		= 1,
		// 人气值累计排行
		[ProtoEnum(Name = "RANK_TYPE_POPULAR",	Value = 2)]
		RANK_TYPE_POPULAR		= 2,
		// 贡献值累计排行
		[ProtoEnum(Name = "RANK_TYPE_CONSUME",	Value = 3)]
		RANK_TYPE_CONSUME		= 3,
		// 情侣排行
		[ProtoEnum(Name = "RANK_TYPE_COUPLE",	Value = 4)]
		RANK_TYPE_COUPLE		= 4,
		// 群跳排行
		[ProtoEnum(Name = "RANK_TYPE_DANCE",	Value = 6)]
		RANK_TYPE_DANCE		= 6,
		// 歌房明细排行
		[ProtoEnum(Name = "RANK_TYPE_KSONG",	Value = 7)]
		RANK_TYPE_KSONG		= 7,
		// 实际等级排行
		[ProtoEnum(Name = "RANK_TYPE_LEVEL",	Value = 8)]
		RANK_TYPE_LEVEL		= 8,
		// 辣吧指数排行
		[ProtoEnum(Name = "RANK_TYPE_LABA",	Value = 9)]
		RANK_TYPE_LABA		= 9,
		// 好友数量排行
		[ProtoEnum(Name = "RANK_TYPE_FRIEND",	Value = 10)]
		RANK_TYPE_FRIEND		= 10,
		// 购买喇叭排行
		[ProtoEnum(Name = "RANK_TYPE_PRESENT",	Value = 11)]
		RANK_TYPE_PRESENT		= 11,
		// 娃娃机排行
		[ProtoEnum(Name = "RANK_TYPE_WAWA",	Value = 12)]
		RANK_TYPE_WAWA		= 12,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED1",	Value = 13)]
		RANK_TYPE_RESERVED1		= 13,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED2",	Value = 14)]
		RANK_TYPE_RESERVED2		= 14,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED3",	Value = 15)]
		RANK_TYPE_RESERVED3		= 15,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED4",	Value = 16)]
		RANK_TYPE_RESERVED4		= 16,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED5",	Value = 17)]
		RANK_TYPE_RESERVED5		= 17,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED6",	Value = 18)]
		RANK_TYPE_RESERVED6		= 18,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED7",	Value = 19)]
		RANK_TYPE_RESERVED7		= 19,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED8",	Value = 20)]
		RANK_TYPE_RESERVED8		= 20,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL1",	Value = 21)]
		RANK_TYPE_TOTAL1		= 21,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL2",	Value = 22)]
		RANK_TYPE_TOTAL2		= 22,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL3",	Value = 23)]
		RANK_TYPE_TOTAL3		= 23,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL4",	Value = 24)]
		RANK_TYPE_TOTAL4		= 24,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL5",	Value = 25)]
		RANK_TYPE_TOTAL5		= 25,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL6",	Value = 26)]
		RANK_TYPE_TOTAL6		= 26,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL7",	Value = 27)]
		RANK_TYPE_TOTAL7		= 27,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL8",	Value = 28)]
		RANK_TYPE_TOTAL8		= 28,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL9",	Value = 29)]
		RANK_TYPE_TOTAL9		= 29,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL10",	Value = 30)]
		RANK_TYPE_TOTAL10		= 30,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL11",	Value = 31)]
		RANK_TYPE_TOTAL11		= 31,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL12",	Value = 32)]
		RANK_TYPE_TOTAL12		= 32,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL13",	Value = 33)]
		RANK_TYPE_TOTAL13		= 33,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL14",	Value = 34)]
		RANK_TYPE_TOTAL14		= 34,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL15",	Value = 35)]
		RANK_TYPE_TOTAL15		= 35,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL16",	Value = 36)]
		RANK_TYPE_TOTAL16		= 36,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL17",	Value = 37)]
		RANK_TYPE_TOTAL17		= 37,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL18",	Value = 39)]
		RANK_TYPE_TOTAL18		= 39,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_TOTAL19",	Value = 40)]
		RANK_TYPE_TOTAL19		= 40,
		// 魅力值本周排行
		[ProtoEnum(Name = "RANK_TYPE_CHARM_WEEK",	Value = 101)]
		RANK_TYPE_CHARM_WEEK		= 101,
		// 人气值本周排行
		[ProtoEnum(Name = "RANK_TYPE_POPULAR_WEEK",	Value = 102)]
		RANK_TYPE_POPULAR_WEEK		= 102,
		// 贡献值本周排行
		[ProtoEnum(Name = "RANK_TYPE_CONSUME_WEEK",	Value = 103)]
		RANK_TYPE_CONSUME_WEEK		= 103,
		// 情侣本周排行
		[ProtoEnum(Name = "RANK_TYPE_COUPLE_WEEK",	Value = 104)]
		RANK_TYPE_COUPLE_WEEK		= 104,
		// 等级本周排行
		[ProtoEnum(Name = "RANK_TYPE_LEVEL_WEEK",	Value = 108)]
		RANK_TYPE_LEVEL_WEEK		= 108,
		// 辣吧指数本周排行
		[ProtoEnum(Name = "RANK_TYPE_LABA_WEEK",	Value = 109)]
		RANK_TYPE_LABA_WEEK		= 109,
		// 好友数量本周排行
		[ProtoEnum(Name = "RANK_TYPE_FRIEND_WEEK",	Value = 110)]
		RANK_TYPE_FRIEND_WEEK		= 110,
		// 购买喇叭本周排行
		[ProtoEnum(Name = "RANK_TYPE_PRESENT_WEEK",	Value = 111)]
		RANK_TYPE_PRESENT_WEEK		= 111,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WAWA_WEEK",	Value = 112)]
		RANK_TYPE_WAWA_WEEK		= 112,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED1_WEEK",	Value = 113)]
		RANK_TYPE_RESERVED1_WEEK		= 113,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED2_WEEK",	Value = 114)]
		RANK_TYPE_RESERVED2_WEEK		= 114,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED3_WEEK",	Value = 115)]
		RANK_TYPE_RESERVED3_WEEK		= 115,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED4_WEEK",	Value = 116)]
		RANK_TYPE_RESERVED4_WEEK		= 116,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED5_WEEK",	Value = 117)]
		RANK_TYPE_RESERVED5_WEEK		= 117,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED6_WEEK",	Value = 118)]
		RANK_TYPE_RESERVED6_WEEK		= 118,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED7_WEEK",	Value = 119)]
		RANK_TYPE_RESERVED7_WEEK		= 119,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED8_WEEK",	Value = 120)]
		RANK_TYPE_RESERVED8_WEEK		= 120,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK1",	Value = 121)]
		RANK_TYPE_WEEK1		= 121,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK2",	Value = 122)]
		RANK_TYPE_WEEK2		= 122,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK3",	Value = 123)]
		RANK_TYPE_WEEK3		= 123,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK4",	Value = 124)]
		RANK_TYPE_WEEK4		= 124,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK5",	Value = 125)]
		RANK_TYPE_WEEK5		= 125,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK6",	Value = 126)]
		RANK_TYPE_WEEK6		= 126,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK7",	Value = 127)]
		RANK_TYPE_WEEK7		= 127,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK8",	Value = 128)]
		RANK_TYPE_WEEK8		= 128,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK9",	Value = 129)]
		RANK_TYPE_WEEK9		= 129,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK10",	Value = 130)]
		RANK_TYPE_WEEK10		= 130,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK11",	Value = 131)]
		RANK_TYPE_WEEK11		= 131,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK12",	Value = 132)]
		RANK_TYPE_WEEK12		= 132,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK13",	Value = 133)]
		RANK_TYPE_WEEK13		= 133,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK14",	Value = 134)]
		RANK_TYPE_WEEK14		= 134,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK15",	Value = 135)]
		RANK_TYPE_WEEK15		= 135,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK16",	Value = 136)]
		RANK_TYPE_WEEK16		= 136,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK17",	Value = 137)]
		RANK_TYPE_WEEK17		= 137,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK18",	Value = 139)]
		RANK_TYPE_WEEK18		= 139,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WEEK19",	Value = 140)]
		RANK_TYPE_WEEK19		= 140,
		// 魅力值上周排行
		[ProtoEnum(Name = "RANK_TYPE_CHARM_LASTWEEK",	Value = 201)]
		RANK_TYPE_CHARM_LASTWEEK		= 201,
		// 人气值上周排行
		[ProtoEnum(Name = "RANK_TYPE_POPULAR_LASTWEEK",	Value = 202)]
		RANK_TYPE_POPULAR_LASTWEEK		= 202,
		// 贡献值上周排行
		[ProtoEnum(Name = "RANK_TYPE_CONSUME_LASTWEEK",	Value = 203)]
		RANK_TYPE_CONSUME_LASTWEEK		= 203,
		// 情侣上周排行
		[ProtoEnum(Name = "RANK_TYPE_COUPLE_LASTWEEK",	Value = 204)]
		RANK_TYPE_COUPLE_LASTWEEK		= 204,
		// 等级上周排行
		[ProtoEnum(Name = "RANK_TYPE_LEVEL_LASTWEEK",	Value = 208)]
		RANK_TYPE_LEVEL_LASTWEEK		= 208,
		// 辣吧指数上周排行
		[ProtoEnum(Name = "RANK_TYPE_LABA_LASTWEEK",	Value = 209)]
		RANK_TYPE_LABA_LASTWEEK		= 209,
		// 好友数量上周排行
		[ProtoEnum(Name = "RANK_TYPE_FRIEND_LASTWEEK",	Value = 210)]
		RANK_TYPE_FRIEND_LASTWEEK		= 210,
		// 购买喇叭上周排行
		[ProtoEnum(Name = "RANK_TYPE_PRESENT_LASTWEEK",	Value = 211)]
		RANK_TYPE_PRESENT_LASTWEEK		= 211,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WAWA_LASTWEEK",	Value = 212)]
		RANK_TYPE_WAWA_LASTWEEK		= 212,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED1_LASTWEEK",	Value = 213)]
		RANK_TYPE_RESERVED1_LASTWEEK		= 213,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED2_LASTWEEK",	Value = 214)]
		RANK_TYPE_RESERVED2_LASTWEEK		= 214,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED3_LASTWEEK",	Value = 215)]
		RANK_TYPE_RESERVED3_LASTWEEK		= 215,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED4_LASTWEEK",	Value = 216)]
		RANK_TYPE_RESERVED4_LASTWEEK		= 216,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED5_LASTWEEK",	Value = 217)]
		RANK_TYPE_RESERVED5_LASTWEEK		= 217,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED6_LASTWEEK",	Value = 218)]
		RANK_TYPE_RESERVED6_LASTWEEK		= 218,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED7_LASTWEEK",	Value = 219)]
		RANK_TYPE_RESERVED7_LASTWEEK		= 219,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED8_LASTWEEK",	Value = 220)]
		RANK_TYPE_RESERVED8_LASTWEEK		= 220,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK1",	Value = 221)]
		RANK_TYPE_LASTWEEK1		= 221,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK2",	Value = 222)]
		RANK_TYPE_LASTWEEK2		= 222,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK3",	Value = 223)]
		RANK_TYPE_LASTWEEK3		= 223,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK4",	Value = 224)]
		RANK_TYPE_LASTWEEK4		= 224,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK5",	Value = 225)]
		RANK_TYPE_LASTWEEK5		= 225,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK6",	Value = 226)]
		RANK_TYPE_LASTWEEK6		= 226,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK7",	Value = 227)]
		RANK_TYPE_LASTWEEK7		= 227,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK8",	Value = 228)]
		RANK_TYPE_LASTWEEK8		= 228,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK9",	Value = 229)]
		RANK_TYPE_LASTWEEK9		= 229,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK10",	Value = 230)]
		RANK_TYPE_LASTWEEK10		= 230,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK11",	Value = 231)]
		RANK_TYPE_LASTWEEK11		= 231,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK12",	Value = 232)]
		RANK_TYPE_LASTWEEK12		= 232,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK13",	Value = 233)]
		RANK_TYPE_LASTWEEK13		= 233,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK14",	Value = 234)]
		RANK_TYPE_LASTWEEK14		= 234,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK15",	Value = 235)]
		RANK_TYPE_LASTWEEK15		= 235,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK16",	Value = 236)]
		RANK_TYPE_LASTWEEK16		= 236,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK17",	Value = 237)]
		RANK_TYPE_LASTWEEK17		= 237,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK18",	Value = 239)]
		RANK_TYPE_LASTWEEK18		= 239,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_LASTWEEK19",	Value = 240)]
		RANK_TYPE_LASTWEEK19		= 240,
		// 魅力值当日排行
		[ProtoEnum(Name = "RANK_TYPE_CHARM_DAY",	Value = 301)]
		RANK_TYPE_CHARM_DAY		= 301,
		// 人气值当日排行
		[ProtoEnum(Name = "RANK_TYPE_POPULAR_DAY",	Value = 302)]
		RANK_TYPE_POPULAR_DAY		= 302,
		// 贡献值当日排行
		[ProtoEnum(Name = "RANK_TYPE_CONSUME_DAY",	Value = 303)]
		RANK_TYPE_CONSUME_DAY		= 303,
		// 情侣当日排行
		[ProtoEnum(Name = "RANK_TYPE_COUPLE_DAY",	Value = 304)]
		RANK_TYPE_COUPLE_DAY		= 304,
		// 等级当日排行
		[ProtoEnum(Name = "RANK_TYPE_LEVEL_DAY",	Value = 308)]
		RANK_TYPE_LEVEL_DAY		= 308,
		// 辣吧指数当日排行
		[ProtoEnum(Name = "RANK_TYPE_LABA_DAY",	Value = 309)]
		RANK_TYPE_LABA_DAY		= 309,
		// 好友数量当日排行
		[ProtoEnum(Name = "RANK_TYPE_FRIEND_DAY",	Value = 310)]
		RANK_TYPE_FRIEND_DAY		= 310,
		// 购买喇叭当日排行
		[ProtoEnum(Name = "RANK_TYPE_PRESENT_DAY",	Value = 311)]
		RANK_TYPE_PRESENT_DAY		= 311,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_WAWA_DAY",	Value = 312)]
		RANK_TYPE_WAWA_DAY		= 312,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED1_DAY",	Value = 313)]
		RANK_TYPE_RESERVED1_DAY		= 313,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED2_DAY",	Value = 314)]
		RANK_TYPE_RESERVED2_DAY		= 314,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED3_DAY",	Value = 315)]
		RANK_TYPE_RESERVED3_DAY		= 315,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED4_DAY",	Value = 316)]
		RANK_TYPE_RESERVED4_DAY		= 316,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED5_DAY",	Value = 317)]
		RANK_TYPE_RESERVED5_DAY		= 317,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED6_DAY",	Value = 318)]
		RANK_TYPE_RESERVED6_DAY		= 318,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED7_DAY",	Value = 319)]
		RANK_TYPE_RESERVED7_DAY		= 319,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_RESERVED8_DAY",	Value = 320)]
		RANK_TYPE_RESERVED8_DAY		= 320,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY1",	Value = 321)]
		RANK_TYPE_DAY1		= 321,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY2",	Value = 322)]
		RANK_TYPE_DAY2		= 322,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY3",	Value = 323)]
		RANK_TYPE_DAY3		= 323,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY4",	Value = 324)]
		RANK_TYPE_DAY4		= 324,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY5",	Value = 325)]
		RANK_TYPE_DAY5		= 325,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY6",	Value = 326)]
		RANK_TYPE_DAY6		= 326,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY7",	Value = 327)]
		RANK_TYPE_DAY7		= 327,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY8",	Value = 328)]
		RANK_TYPE_DAY8		= 328,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY9",	Value = 329)]
		RANK_TYPE_DAY9		= 329,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY10",	Value = 330)]
		RANK_TYPE_DAY10		= 330,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY11",	Value = 331)]
		RANK_TYPE_DAY11		= 331,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY12",	Value = 332)]
		RANK_TYPE_DAY12		= 332,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY13",	Value = 333)]
		RANK_TYPE_DAY13		= 333,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY14",	Value = 334)]
		RANK_TYPE_DAY14		= 334,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY15",	Value = 335)]
		RANK_TYPE_DAY15		= 335,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY16",	Value = 336)]
		RANK_TYPE_DAY16		= 336,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY17",	Value = 337)]
		RANK_TYPE_DAY17		= 337,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY18",	Value = 339)]
		RANK_TYPE_DAY18		= 339,
		// 保留排行
		[ProtoEnum(Name = "RANK_TYPE_DAY19",	Value = 340)]
		RANK_TYPE_DAY19		= 340,
	}
}
