/*
 * Defines the item-kind numbers that travel in protobuf-net messages, each pinned to a fixed wire
 * number and schema name. Nothing here runs; the attributes tell the serializer which integer to
 * write for each member and which name to use when a schema is exported. The values are not
 * contiguous but fall into bands: 0–9, 201–210, 302–336, 401–410, 501–505, 601–610, 701, 801–810,
 * 901–950 and 1001–1050. Members are declared in ascending value order with no number used twice.
 * Because peers match on the number alone, changing an existing Value changes the meaning of every
 * stored or transmitted message that carries it.
 */
using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// The contract name "SMALLTYPE" is the enum's name in any exported .proto schema. The binary
	/// encoding never carries it. The type has no [Flags] attribute, so each member is a single
	/// value rather than a bit set. For example, SMALLTYPE_HAIR | SMALLTYPE_COAT is 1 | 2 = 3,
	/// which is SMALLTYPE_PANT, not a combination of the two.
	/// </summary>
	[global::ProtoBuf.ProtoContract(Name = "SMALLTYPE")]
	public enum SMALLTYPE
	{
		/// <summary>
		/// Value 0 is default(SMALLTYPE) in C#, so any field or variable of this type that is never
		/// assigned reads as SMALLTYPE_ONE. A zero cannot be told apart from an unset field by its
		/// value alone.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_ONE", Value = 0)]
		SMALLTYPE_ONE = 0,
		/// <summary>
		/// Protobuf writes enums as varints, so values 0 through 127 take one byte and 128 through
		/// 16383 take two. Only the first band, 0–9, fits in a single byte; every member from 201
		/// upward costs two.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_HAIR", Value = 1)]
		SMALLTYPE_HAIR = 1,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_COAT", Value = 2)]
		SMALLTYPE_COAT = 2,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PANT", Value = 3)]
		SMALLTYPE_PANT = 3,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SHOES", Value = 4)]
		SMALLTYPE_SHOES = 4,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_FACE", Value = 5)]
		SMALLTYPE_FACE = 5,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_HAND", Value = 6)]
		SMALLTYPE_HAND = 6,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_UNDERWEAR", Value = 7)]
		SMALLTYPE_UNDERWEAR = 7,
		/// <summary>
		/// The suffix on the PARTRESERV members does not follow their values. For example,
		/// PARTRESERV2 is 9, PARTRESERV3 jumps to 201, and PARTRESERV33 sits at 330 between
		/// CONTRIUBTE and BABYFOOD. Always look these up by value, never by suffix.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV1", Value = 8)]
		SMALLTYPE_PARTRESERV1 = 8,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV2", Value = 9)]
		SMALLTYPE_PARTRESERV2 = 9,
		/// <summary>
		/// The band 201–210 holds nine PARTRESERV members followed by SMALLTYPE_GIFT at 210. No
		/// values lie between 10 and 200.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV3", Value = 201)]
		SMALLTYPE_PARTRESERV3 = 201,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV4", Value = 202)]
		SMALLTYPE_PARTRESERV4 = 202,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV5", Value = 203)]
		SMALLTYPE_PARTRESERV5 = 203,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV6", Value = 204)]
		SMALLTYPE_PARTRESERV6 = 204,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV7", Value = 205)]
		SMALLTYPE_PARTRESERV7 = 205,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV8", Value = 206)]
		SMALLTYPE_PARTRESERV8 = 206,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV9", Value = 207)]
		SMALLTYPE_PARTRESERV9 = 207,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV10", Value = 208)]
		SMALLTYPE_PARTRESERV10 = 208,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV11", Value = 209)]
		SMALLTYPE_PARTRESERV11 = 209,
		/// <summary>
		/// SMALLTYPE_GIFT at 210 is a different number from the 602–606 members that end in LIWU.
		/// Code that tests for one of them will not match the others.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_GIFT", Value = 210)]
		SMALLTYPE_GIFT = 210,
		/// <summary>
		/// The 302–336 band skips 305, 313, 319, 320 and 334. Those integers can still be cast to
		/// SMALLTYPE, but Enum.IsDefined returns false for them and ToString yields the bare
		/// number.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_HENGFU", Value = 302)]
		SMALLTYPE_HENGFU = 302,
		/// <summary>
		/// SMALLTYPE_DALABA (303), SMALLTYPE_XIAOLABA (317), SMALLTYPE_SUPER_DALABA (1005) and
		/// SMALLTYPE_GUILD_LABA (1012) are four separate numbers. Each needs its own case wherever
		/// they are handled.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_DALABA", Value = 303)]
		SMALLTYPE_DALABA = 303,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_DIYONGQUAN", Value = 304)]
		SMALLTYPE_DIYONGQUAN = 304,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RENQI", Value = 306)]
		SMALLTYPE_RENQI = 306,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_EXP", Value = 307)]
		SMALLTYPE_EXP = 307,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_CLOSE", Value = 308)]
		SMALLTYPE_CLOSE = 308,
		/// <summary>
		/// The Name strings repeat the C# identifiers letter for letter. Renaming a member without
		/// its Name leaves the exported schema unchanged, while changing Name alters only the
		/// schema text and never the bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_DOUBLEGCASH", Value = 309)]
		SMALLTYPE_DOUBLEGCASH = 309,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_DOUBLEEXP", Value = 310)]
		SMALLTYPE_DOUBLEEXP = 310,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_DEFENCE", Value = 311)]
		SMALLTYPE_DEFENCE = 311,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_ADDBLOOD", Value = 312)]
		SMALLTYPE_ADDBLOOD = 312,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LARGERBAG", Value = 314)]
		SMALLTYPE_LARGERBAG = 314,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_WEDDINGCARD", Value = 315)]
		SMALLTYPE_WEDDINGCARD = 315,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SEPRATECARD", Value = 316)]
		SMALLTYPE_SEPRATECARD = 316,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_XIAOLABA", Value = 317)]
		SMALLTYPE_XIAOLABA = 317,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_CHANGENICK", Value = 318)]
		SMALLTYPE_CHANGENICK = 318,
		/// <summary>
		/// The spelling of this identifier and its Name string is what schema export and Enum.Parse
		/// match against. Any text lookup by name must use this exact spelling.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_CHANGE_FAMILYNANME", Value = 321)]
		SMALLTYPE_CHANGE_FAMILYNANME = 321,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_FRAG", Value = 322)]
		SMALLTYPE_FRAG = 322,
		/// <summary>
		/// SMALLTYPE_JIAOHU (323) and SMALLTYPE_JIAOHU_SINGLE (1003) are distinct values, as are
		/// SMALLTYPE_SILIAO (324) and SMALLTYPE_GUARD_SILIAO (1020).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_JIAOHU", Value = 323)]
		SMALLTYPE_JIAOHU = 323,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SILIAO", Value = 324)]
		SMALLTYPE_SILIAO = 324,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PETEVOL", Value = 325)]
		SMALLTYPE_PETEVOL = 325,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_ACTIVITY", Value = 326)]
		SMALLTYPE_ACTIVITY = 326,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_ROOMTYPE", Value = 327)]
		SMALLTYPE_ROOMTYPE = 327,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_ROOMTYPE2", Value = 328)]
		SMALLTYPE_ROOMTYPE2 = 328,
		/// <summary>
		/// As with the other Name strings, this spelling is the one schema export and Enum.Parse
		/// match against.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_CONTRIUBTE", Value = 329)]
		SMALLTYPE_CONTRIUBTE = 329,
		/// <summary>
		/// This member carries the highest PARTRESERV suffix yet sits mid-band at 330. The suffix
		/// order and the value order disagree here.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV33", Value = 330)]
		SMALLTYPE_PARTRESERV33 = 330,
		/// <summary>
		/// SMALLTYPE_BABYFOOD through SMALLTYPE_BABY_EVOL occupy 331–335, with 334 left unassigned.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BABYFOOD", Value = 331)]
		SMALLTYPE_BABYFOOD = 331,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BABYTOY", Value = 332)]
		SMALLTYPE_BABYTOY = 332,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BABYTOY2", Value = 333)]
		SMALLTYPE_BABYTOY2 = 333,
		/// <summary>
		/// SMALLTYPE_BABY_EVOL (335) and SMALLTYPE_PETEVOL (325) are separate members ten apart.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BABY_EVOL", Value = 335)]
		SMALLTYPE_BABY_EVOL = 335,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_INTERFACE", Value = 336)]
		SMALLTYPE_INTERFACE = 336,
		/// <summary>
		/// The 401–410 band starts with two named members, followed by eight PARTRESERV members
		/// numbered 12 through 19.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_CBOX", Value = 401)]
		SMALLTYPE_CBOX = 401,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PBOX", Value = 402)]
		SMALLTYPE_PBOX = 402,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV12", Value = 403)]
		SMALLTYPE_PARTRESERV12 = 403,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV13", Value = 404)]
		SMALLTYPE_PARTRESERV13 = 404,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV14", Value = 405)]
		SMALLTYPE_PARTRESERV14 = 405,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV15", Value = 406)]
		SMALLTYPE_PARTRESERV15 = 406,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV16", Value = 407)]
		SMALLTYPE_PARTRESERV16 = 407,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV17", Value = 408)]
		SMALLTYPE_PARTRESERV17 = 408,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV18", Value = 409)]
		SMALLTYPE_PARTRESERV18 = 409,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV19", Value = 410)]
		SMALLTYPE_PARTRESERV19 = 410,
		/// <summary>
		/// The 501–505 band holds SMALLTYPE_PET and four PARTRESERV members. SMALLTYPE_HIDEPET at
		/// 911 and SMALLTYPE_PET_DOUBLE at 1019 lie in other bands.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PET", Value = 501)]
		SMALLTYPE_PET = 501,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV20", Value = 502)]
		SMALLTYPE_PARTRESERV20 = 502,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV21", Value = 503)]
		SMALLTYPE_PARTRESERV21 = 503,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV22", Value = 504)]
		SMALLTYPE_PARTRESERV22 = 504,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV23", Value = 505)]
		SMALLTYPE_PARTRESERV23 = 505,
		/// <summary>
		/// The 601–610 band opens with a PARTRESERV member at 601, has the five members ending in
		/// LIWU at 602–606, and ends with four more PARTRESERV members.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV24", Value = 601)]
		SMALLTYPE_PARTRESERV24 = 601,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_TLIWU", Value = 602)]
		SMALLTYPE_TLIWU = 602,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LIWU", Value = 603)]
		SMALLTYPE_LIWU = 603,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_KSONGLIWU", Value = 604)]
		SMALLTYPE_KSONGLIWU = 604,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_TTLIWU", Value = 605)]
		SMALLTYPE_TTLIWU = 605,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PERSONHALLLIWU", Value = 606)]
		SMALLTYPE_PERSONHALLLIWU = 606,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV25", Value = 607)]
		SMALLTYPE_PARTRESERV25 = 607,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV26", Value = 608)]
		SMALLTYPE_PARTRESERV26 = 608,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV27", Value = 609)]
		SMALLTYPE_PARTRESERV27 = 609,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV28", Value = 610)]
		SMALLTYPE_PARTRESERV28 = 610,
		/// <summary>
		/// SMALLTYPE_ALL is a plain value, 701, and the only member in its band. Nothing in this
		/// type defines it as a union of the others.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_ALL", Value = 701)]
		SMALLTYPE_ALL = 701,
		/// <summary>
		/// Each BABY_ member in 801–806 shares a stem with a member elsewhere, such as BABY_FACE
		/// 803 with FACE 5, BABY_WING 804 with WING 901, BABY_PATE 805 with PATE 902 and
		/// BABY_SHOUCHI 806 with SHOUCHI 903. Every pair is two separate numbers.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BABY_HEAD", Value = 801)]
		SMALLTYPE_BABY_HEAD = 801,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BABY_BODY", Value = 802)]
		SMALLTYPE_BABY_BODY = 802,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BABY_FACE", Value = 803)]
		SMALLTYPE_BABY_FACE = 803,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BABY_WING", Value = 804)]
		SMALLTYPE_BABY_WING = 804,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BABY_PATE", Value = 805)]
		SMALLTYPE_BABY_PATE = 805,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BABY_SHOUCHI", Value = 806)]
		SMALLTYPE_BABY_SHOUCHI = 806,
		/// <summary>
		/// PARTRESERV29 through PARTRESERV32 fill 807–810. PARTRESERV32 at 810 is followed by
		/// PARTRESERV33 far below at 330.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV29", Value = 807)]
		SMALLTYPE_PARTRESERV29 = 807,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV30", Value = 808)]
		SMALLTYPE_PARTRESERV30 = 808,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV31", Value = 809)]
		SMALLTYPE_PARTRESERV31 = 809,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PARTRESERV32", Value = 810)]
		SMALLTYPE_PARTRESERV32 = 810,
		/// <summary>
		/// The 901–950 band is the densest, with every number from 901 to 950 assigned.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_WING", Value = 901)]
		SMALLTYPE_WING = 901,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PATE", Value = 902)]
		SMALLTYPE_PATE = 902,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SHOUCHI", Value = 903)]
		SMALLTYPE_SHOUCHI = 903,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SHOULDER", Value = 904)]
		SMALLTYPE_SHOULDER = 904,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_WAIST", Value = 905)]
		SMALLTYPE_WAIST = 905,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LEG", Value = 906)]
		SMALLTYPE_LEG = 906,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RING", Value = 907)]
		SMALLTYPE_RING = 907,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BADGE", Value = 908)]
		SMALLTYPE_BADGE = 908,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_GLASS", Value = 909)]
		SMALLTYPE_GLASS = 909,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BAOZUO", Value = 910)]
		SMALLTYPE_BAOZUO = 910,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_HIDEPET", Value = 911)]
		SMALLTYPE_HIDEPET = 911,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_HIDEZUO", Value = 912)]
		SMALLTYPE_HIDEZUO = 912,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_EARRINGS", Value = 913)]
		SMALLTYPE_EARRINGS = 913,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SINGLERING", Value = 914)]
		SMALLTYPE_SINGLERING = 914,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PLASTRON", Value = 915)]
		SMALLTYPE_PLASTRON = 915,
		/// <summary>
		/// Several stems appear both bare and with LEFT or RIGHT variants as separate members, such
		/// as WING 901 with LEFTWING 930 and RIGHTWING 931. SHOULDER, RING, LEG, ANKLE and FACEACT
		/// follow the same pattern.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_HANDTAKELEFT", Value = 916)]
		SMALLTYPE_HANDTAKELEFT = 916,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_HANDTAKERIGHT", Value = 917)]
		SMALLTYPE_HANDTAKERIGHT = 917,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_HANDHALO", Value = 918)]
		SMALLTYPE_HANDHALO = 918,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SKIN", Value = 919)]
		SMALLTYPE_SKIN = 919,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_EYES", Value = 920)]
		SMALLTYPE_EYES = 920,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_MOUTH", Value = 921)]
		SMALLTYPE_MOUTH = 921,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_FACEACT", Value = 922)]
		SMALLTYPE_FACEACT = 922,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LEFTEAR", Value = 923)]
		SMALLTYPE_LEFTEAR = 923,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RIGHTEAR", Value = 924)]
		SMALLTYPE_RIGHTEAR = 924,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_NECKLACE", Value = 925)]
		SMALLTYPE_NECKLACE = 925,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LEFTFACEACT", Value = 926)]
		SMALLTYPE_LEFTFACEACT = 926,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RIGHTFACEACT", Value = 927)]
		SMALLTYPE_RIGHTFACEACT = 927,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LEFTSHOULDER", Value = 928)]
		SMALLTYPE_LEFTSHOULDER = 928,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RIGHTSHOULDER", Value = 929)]
		SMALLTYPE_RIGHTSHOULDER = 929,
		/// <summary>
		/// LEFTWING and RIGHTWING are distinct from both SMALLTYPE_WING (901) and
		/// SMALLTYPE_BABY_WING (804).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LEFTWING", Value = 930)]
		SMALLTYPE_LEFTWING = 930,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RIGHTWING", Value = 931)]
		SMALLTYPE_RIGHTWING = 931,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_TAIL", Value = 932)]
		SMALLTYPE_TAIL = 932,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LEFTRING", Value = 933)]
		SMALLTYPE_LEFTRING = 933,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RIGHTRING", Value = 934)]
		SMALLTYPE_RIGHTRING = 934,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LEFTWRIST", Value = 935)]
		SMALLTYPE_LEFTWRIST = 935,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RIGHTWRIST", Value = 936)]
		SMALLTYPE_RIGHTWRIST = 936,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LEFTLEG", Value = 937)]
		SMALLTYPE_LEFTLEG = 937,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RIGHTLEG", Value = 938)]
		SMALLTYPE_RIGHTLEG = 938,
		/// <summary>
		/// SMALLTYPE_ANKLE (939) is a value of its own, next to LEFTANKLE 940 and RIGHTANKLE 941.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_ANKLE", Value = 939)]
		SMALLTYPE_ANKLE = 939,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LEFTANKLE", Value = 940)]
		SMALLTYPE_LEFTANKLE = 940,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RIGHTANKLE", Value = 941)]
		SMALLTYPE_RIGHTANKLE = 941,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LEFTCALF", Value = 942)]
		SMALLTYPE_LEFTCALF = 942,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RIGHTCALF", Value = 943)]
		SMALLTYPE_RIGHTCALF = 943,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SOLEHALO", Value = 944)]
		SMALLTYPE_SOLEHALO = 944,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SOCKS", Value = 945)]
		SMALLTYPE_SOCKS = 945,
		/// <summary>
		/// SMALLTYPE_BACKGROUND (946) and SMALLTYPE_BG (1006) are unrelated numbers in different
		/// bands.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BACKGROUND", Value = 946)]
		SMALLTYPE_BACKGROUND = 946,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_THEME", Value = 947)]
		SMALLTYPE_THEME = 947,
		/// <summary>
		/// The three INDEPENDENTRESERV members close the 901–950 band at 948–950.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_INDEPENDENTRESERV1", Value = 948)]
		SMALLTYPE_INDEPENDENTRESERV1 = 948,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_INDEPENDENTRESERV2", Value = 949)]
		SMALLTYPE_INDEPENDENTRESERV2 = 949,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_INDEPENDENTRESERV3", Value = 950)]
		SMALLTYPE_INDEPENDENTRESERV3 = 950,
		/// <summary>
		/// The 1001–1050 band has no gaps. It holds 25 named members at 1001–1025, 24 RESERVED
		/// members at 1026–1049 and SMALLTYPE_EVERYTHING at 1050.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SAODANG", Value = 1001)]
		SMALLTYPE_SAODANG = 1001,
		/// <summary>
		/// SMALLTYPE_SINGLE_RING (1002) and SMALLTYPE_SINGLERING (914) differ only by an underscore
		/// but are different numbers. A name-based lookup must use the exact spelling.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SINGLE_RING", Value = 1002)]
		SMALLTYPE_SINGLE_RING = 1002,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_JIAOHU_SINGLE", Value = 1003)]
		SMALLTYPE_JIAOHU_SINGLE = 1003,
		/// <summary>
		/// SMALLTYPE_ERDING at 1004 is a separate number from SMALLTYPE_EARRINGS at 913.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_ERDING", Value = 1004)]
		SMALLTYPE_ERDING = 1004,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SUPER_DALABA", Value = 1005)]
		SMALLTYPE_SUPER_DALABA = 1005,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_BG", Value = 1006)]
		SMALLTYPE_BG = 1006,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_MUSIC", Value = 1007)]
		SMALLTYPE_MUSIC = 1007,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_MEMBERICON", Value = 1008)]
		SMALLTYPE_MEMBERICON = 1008,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SHIP_TICKET", Value = 1009)]
		SMALLTYPE_SHIP_TICKET = 1009,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_NAMECOLOR", Value = 1010)]
		SMALLTYPE_NAMECOLOR = 1010,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_XIONGZHEN", Value = 1011)]
		SMALLTYPE_XIONGZHEN = 1011,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_GUILD_LABA", Value = 1012)]
		SMALLTYPE_GUILD_LABA = 1012,
		/// <summary>
		/// SMALLTYPE_SHOUCHILEFT and SMALLTYPE_SHOUCHIRIGHT (1013, 1014) are separate from
		/// SMALLTYPE_SHOUCHI (903) and SMALLTYPE_BABY_SHOUCHI (806).
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SHOUCHILEFT", Value = 1013)]
		SMALLTYPE_SHOUCHILEFT = 1013,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SHOUCHIRIGHT", Value = 1014)]
		SMALLTYPE_SHOUCHIRIGHT = 1014,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_FERTI", Value = 1015)]
		SMALLTYPE_FERTI = 1015,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SEED", Value = 1016)]
		SMALLTYPE_SEED = 1016,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_FLOWER", Value = 1017)]
		SMALLTYPE_FLOWER = 1017,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_LIGHT", Value = 1018)]
		SMALLTYPE_LIGHT = 1018,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_PET_DOUBLE", Value = 1019)]
		SMALLTYPE_PET_DOUBLE = 1019,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_GUARD_SILIAO", Value = 1020)]
		SMALLTYPE_GUARD_SILIAO = 1020,
		/// <summary>
		/// The three KUAFUPIC members take consecutive values 1021–1023.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_KUAFUPIC_NORMAL", Value = 1021)]
		SMALLTYPE_KUAFUPIC_NORMAL = 1021,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_KUAFUPIC_COPY", Value = 1022)]
		SMALLTYPE_KUAFUPIC_COPY = 1022,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_KUAFUPIC_CONVERT", Value = 1023)]
		SMALLTYPE_KUAFUPIC_CONVERT = 1023,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_SHOUSHANGGUANGDAI", Value = 1024)]
		SMALLTYPE_SHOUSHANGGUANGDAI = 1024,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_ZIXUANLIBAO", Value = 1025)]
		SMALLTYPE_ZIXUANLIBAO = 1025,
		/// <summary>
		/// Each RESERVED suffix is its value minus 990. For example, RESERVED36 is 1026 and
		/// RESERVED59 is 1049. No RESERVED members are numbered below 36.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED36", Value = 1026)]
		SMALLTYPE_RESERVED36 = 1026,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED37", Value = 1027)]
		SMALLTYPE_RESERVED37 = 1027,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED38", Value = 1028)]
		SMALLTYPE_RESERVED38 = 1028,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED39", Value = 1029)]
		SMALLTYPE_RESERVED39 = 1029,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED40", Value = 1030)]
		SMALLTYPE_RESERVED40 = 1030,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED41", Value = 1031)]
		SMALLTYPE_RESERVED41 = 1031,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED42", Value = 1032)]
		SMALLTYPE_RESERVED42 = 1032,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED43", Value = 1033)]
		SMALLTYPE_RESERVED43 = 1033,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED44", Value = 1034)]
		SMALLTYPE_RESERVED44 = 1034,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED45", Value = 1035)]
		SMALLTYPE_RESERVED45 = 1035,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED46", Value = 1036)]
		SMALLTYPE_RESERVED46 = 1036,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED47", Value = 1037)]
		SMALLTYPE_RESERVED47 = 1037,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED48", Value = 1038)]
		SMALLTYPE_RESERVED48 = 1038,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED49", Value = 1039)]
		SMALLTYPE_RESERVED49 = 1039,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED50", Value = 1040)]
		SMALLTYPE_RESERVED50 = 1040,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED51", Value = 1041)]
		SMALLTYPE_RESERVED51 = 1041,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED52", Value = 1042)]
		SMALLTYPE_RESERVED52 = 1042,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED53", Value = 1043)]
		SMALLTYPE_RESERVED53 = 1043,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED54", Value = 1044)]
		SMALLTYPE_RESERVED54 = 1044,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED55", Value = 1045)]
		SMALLTYPE_RESERVED55 = 1045,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED56", Value = 1046)]
		SMALLTYPE_RESERVED56 = 1046,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED57", Value = 1047)]
		SMALLTYPE_RESERVED57 = 1047,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED58", Value = 1048)]
		SMALLTYPE_RESERVED58 = 1048,
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_RESERVED59", Value = 1049)]
		SMALLTYPE_RESERVED59 = 1049,
		/// <summary>
		/// SMALLTYPE_EVERYTHING holds 1050, the highest value in the type. Since the members are
		/// declared in ascending order and none is negative, Enum.GetValues returns them in
		/// declaration order with this member last.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name = "SMALLTYPE_EVERYTHING", Value = 1050)]
		SMALLTYPE_EVERYTHING = 1050
	}
}
