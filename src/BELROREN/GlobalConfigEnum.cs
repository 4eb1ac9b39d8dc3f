/*
 * Defines 401 named integer keys, closed by GLOBAL_CONFIG_CNT, and marks each one with
 * protobuf-net attributes so a field of this type is written as its number. Most members get their
 * value by counting up from the one before. Two explicit assignments restart that count at 147 and
 * 304. Each attribute Value restates the member's resulting number, and each Name repeats the
 * member's identifier. Runs of members sharing a name prefix occupy consecutive numbers. Any code
 * that stores or exchanges these numbers depends on every member keeping its place in the
 * declaration.
 */
using ProtoBuf;

namespace BELROREN
{
	/// <summary>
	/// The contract Name fixes the enum's schema name independently of the C# type name, so
	/// renaming the type in code leaves the schema name unchanged as long as this string stays.
	/// </summary>
	[ProtoContract(Name="GlobalConfigEnum")]
	public enum GlobalConfigEnum
	{
		/// <summary>
		/// Counting starts here at 0, so default(GlobalConfigEnum) is CREATE_GUILD. An
		/// uninitialised field of this type therefore reads as this member, not as an empty value.
		/// From here to FINISHMOVE_RATE2 each value is its position: the twelfth member,
		/// GUILD_MAX_APP_CNT, is 12.
		/// </summary>
		[ProtoEnum(Name="CREATE_GUILD", Value=0)]
		CREATE_GUILD,
		/// <summary>
		/// Values are implicit, so inserting or removing a member anywhere above GLOBAL_CONFIG_CNT
		/// shifts every later C# value by one. Each later attribute Value would then disagree with
		/// its member until rewritten.
		/// </summary>
		[ProtoEnum(Name="CREATE_GUILD_LEVEL", Value=1)]
		CREATE_GUILD_LEVEL,
		[ProtoEnum(Name="JOIN_GUILD_LEVEL", Value=2)]
		JOIN_GUILD_LEVEL,
		[ProtoEnum(Name="GUILD_EXPAND_COST", Value=3)]
		GUILD_EXPAND_COST,
		/// <summary>
		/// WORD_STATE (4) and SKIN_STATE (5) are adjacent; the enum itself only fixes their
		/// numbers, not what values may be stored under them.
		/// </summary>
		[ProtoEnum(Name="WORD_STATE", Value=4)]
		WORD_STATE,
		[ProtoEnum(Name="SKIN_STATE", Value=5)]
		SKIN_STATE,
		[ProtoEnum(Name="FAMILY_EXPAND_NUM", Value=6)]
		FAMILY_EXPAND_NUM,
		[ProtoEnum(Name="ROOM_PLAYER_NUM", Value=7)]
		ROOM_PLAYER_NUM,
		[ProtoEnum(Name="QUERY_ROOMS_TIME", Value=8)]
		QUERY_ROOMS_TIME,
		/// <summary>
		/// DEFAULT_SKIN is 9 and ROLEINITIAL_SKIN is 379; members with related names are not always
		/// next to each other, so look up a key by name rather than by nearby number.
		/// </summary>
		[ProtoEnum(Name="DEFAULT_SKIN", Value=9)]
		DEFAULT_SKIN,
		[ProtoEnum(Name="DEFAULT_PENCIL", Value=10)]
		DEFAULT_PENCIL,
		[ProtoEnum(Name="MAX_CHAT_MESSAGE_COUNT", Value=11)]
		MAX_CHAT_MESSAGE_COUNT,
		[ProtoEnum(Name="GUILD_MAX_APP_CNT", Value=12)]
		GUILD_MAX_APP_CNT,
		/// <summary>
		/// MAX_HEART, HEART_GROWUP_SEC and HEART_PER_GAME take 13, 14 and 15 in that order.
		/// </summary>
		[ProtoEnum(Name="MAX_HEART", Value=13)]
		MAX_HEART,
		[ProtoEnum(Name="HEART_GROWUP_SEC", Value=14)]
		HEART_GROWUP_SEC,
		[ProtoEnum(Name="HEART_PER_GAME", Value=15)]
		HEART_PER_GAME,
		/// <summary>
		/// DANCE_CLOSE_PER_GAME (16) and its _BONUS (17) form a pair; the matching SING pair sits
		/// much later at 139 and 140, and the CARDIAC dance pair at 308 and 309.
		/// </summary>
		[ProtoEnum(Name="DANCE_CLOSE_PER_GAME", Value=16)]
		DANCE_CLOSE_PER_GAME,
		[ProtoEnum(Name="DANCE_CLOSE_PER_GAME_BONUS", Value=17)]
		DANCE_CLOSE_PER_GAME_BONUS,
		[ProtoEnum(Name="MONTH1_PER_DAY_DIAMOND", Value=18)]
		MONTH1_PER_DAY_DIAMOND,
		[ProtoEnum(Name="MONTH2_PER_DAY_DIAMOND", Value=19)]
		MONTH2_PER_DAY_DIAMOND,
		[ProtoEnum(Name="WISH_TOP_COST", Value=20)]
		WISH_TOP_COST,
		[ProtoEnum(Name="WISH_COST_COIN", Value=21)]
		WISH_COST_COIN,
		[ProtoEnum(Name="WISH_LAST_TIME", Value=22)]
		WISH_LAST_TIME,
		/// <summary>
		/// SING_PERFECT1 through SING_PERFECT4 count upward, 23 to 26, and their _NUM partners run
		/// 27 to 30. The suffix digit plus 22 gives the first value and plus 26 the second:
		/// SING_PERFECT3 is 25 and SING_PERFECT3_NUM is 29.
		/// </summary>
		[ProtoEnum(Name="SING_PERFECT1", Value=23)]
		SING_PERFECT1,
		[ProtoEnum(Name="SING_PERFECT2", Value=24)]
		SING_PERFECT2,
		[ProtoEnum(Name="SING_PERFECT3", Value=25)]
		SING_PERFECT3,
		[ProtoEnum(Name="SING_PERFECT4", Value=26)]
		SING_PERFECT4,
		[ProtoEnum(Name="SING_PERFECT1_NUM", Value=27)]
		SING_PERFECT1_NUM,
		[ProtoEnum(Name="SING_PERFECT2_NUM", Value=28)]
		SING_PERFECT2_NUM,
		[ProtoEnum(Name="SING_PERFECT3_NUM", Value=29)]
		SING_PERFECT3_NUM,
		[ProtoEnum(Name="SING_PERFECT4_NUM", Value=30)]
		SING_PERFECT4_NUM,
		[ProtoEnum(Name="SING_GREAT", Value=31)]
		SING_GREAT,
		[ProtoEnum(Name="SING_GOOD", Value=32)]
		SING_GOOD,
		[ProtoEnum(Name="SING_BAD", Value=33)]
		SING_BAD,
		/// <summary>
		/// SING_MISS1..3 take 34 to 36 and their _NUM partners 37 to 39, the same shape as the
		/// PERFECT block but with three tiers instead of four.
		/// </summary>
		[ProtoEnum(Name="SING_MISS1", Value=34)]
		SING_MISS1,
		[ProtoEnum(Name="SING_MISS2", Value=35)]
		SING_MISS2,
		[ProtoEnum(Name="SING_MISS3", Value=36)]
		SING_MISS3,
		[ProtoEnum(Name="SING_MISS1_NUM", Value=37)]
		SING_MISS1_NUM,
		[ProtoEnum(Name="SING_MISS2_NUM", Value=38)]
		SING_MISS2_NUM,
		[ProtoEnum(Name="SING_MISS3_NUM", Value=39)]
		SING_MISS3_NUM,
		[ProtoEnum(Name="SING_SCORE", Value=40)]
		SING_SCORE,
		[ProtoEnum(Name="WISH_CD", Value=41)]
		WISH_CD,
		/// <summary>
		/// The DANCE judgement block orders its digits downward, opposite to SING: DANCE_PERFECT4
		/// is 42 and DANCE_PERFECT1 is 45. An offset computed from one prefix does not carry over
		/// to the other.
		/// </summary>
		[ProtoEnum(Name="DANCE_PERFECT4", Value=42)]
		DANCE_PERFECT4,
		[ProtoEnum(Name="DANCE_PERFECT3", Value=43)]
		DANCE_PERFECT3,
		[ProtoEnum(Name="DANCE_PERFECT2", Value=44)]
		DANCE_PERFECT2,
		[ProtoEnum(Name="DANCE_PERFECT1", Value=45)]
		DANCE_PERFECT1,
		/// <summary>
		/// The _NUM members follow the same 4-to-1 order, 46 to 49, so DANCE_PERFECTn_NUM is always
		/// DANCE_PERFECTn plus 4 in this block.
		/// </summary>
		[ProtoEnum(Name="DANCE_PERFECT4_NUM", Value=46)]
		DANCE_PERFECT4_NUM,
		[ProtoEnum(Name="DANCE_PERFECT3_NUM", Value=47)]
		DANCE_PERFECT3_NUM,
		[ProtoEnum(Name="DANCE_PERFECT2_NUM", Value=48)]
		DANCE_PERFECT2_NUM,
		[ProtoEnum(Name="DANCE_PERFECT1_NUM", Value=49)]
		DANCE_PERFECT1_NUM,
		/// <summary>
		/// GREAT (50–53), GOOD (54–57) and BAD (58–61) each hold four members in 4-to-1 order, and
		/// the block ends with a single unnumbered DANCE_MISS at 62.
		/// </summary>
		[ProtoEnum(Name="DANCE_GREAT4", Value=50)]
		DANCE_GREAT4,
		[ProtoEnum(Name="DANCE_GREAT3", Value=51)]
		DANCE_GREAT3,
		[ProtoEnum(Name="DANCE_GREAT2", Value=52)]
		DANCE_GREAT2,
		[ProtoEnum(Name="DANCE_GREAT1", Value=53)]
		DANCE_GREAT1,
		[ProtoEnum(Name="DANCE_GOOD4", Value=54)]
		DANCE_GOOD4,
		[ProtoEnum(Name="DANCE_GOOD3", Value=55)]
		DANCE_GOOD3,
		[ProtoEnum(Name="DANCE_GOOD2", Value=56)]
		DANCE_GOOD2,
		[ProtoEnum(Name="DANCE_GOOD1", Value=57)]
		DANCE_GOOD1,
		[ProtoEnum(Name="DANCE_BAD4", Value=58)]
		DANCE_BAD4,
		[ProtoEnum(Name="DANCE_BAD3", Value=59)]
		DANCE_BAD3,
		[ProtoEnum(Name="DANCE_BAD2", Value=60)]
		DANCE_BAD2,
		[ProtoEnum(Name="DANCE_BAD1", Value=61)]
		DANCE_BAD1,
		[ProtoEnum(Name="DANCE_MISS", Value=62)]
		DANCE_MISS,
		[ProtoEnum(Name="SING_PRAISE", Value=63)]
		SING_PRAISE,
		[ProtoEnum(Name="SING_NEGATIVE", Value=64)]
		SING_NEGATIVE,
		[ProtoEnum(Name="COMMENT_CD", Value=65)]
		COMMENT_CD,
		/// <summary>
		/// The three difficulty letters take 66, 67 and 68 in E, N, H order.
		/// </summary>
		[ProtoEnum(Name="DIFFICULTY_E", Value=66)]
		DIFFICULTY_E,
		[ProtoEnum(Name="DIFFICULTY_N", Value=67)]
		DIFFICULTY_N,
		[ProtoEnum(Name="DIFFICULTY_H", Value=68)]
		DIFFICULTY_H,
		/// <summary>
		/// Unlike DANCE, the CLASSICS judgements are single unnumbered members, PERFECT through
		/// MISS at 69 to 73.
		/// </summary>
		[ProtoEnum(Name="CLASSICS_PERFECT", Value=69)]
		CLASSICS_PERFECT,
		[ProtoEnum(Name="CLASSICS_GREAT", Value=70)]
		CLASSICS_GREAT,
		[ProtoEnum(Name="CLASSICS_GOOD", Value=71)]
		CLASSICS_GOOD,
		[ProtoEnum(Name="CLASSICS_BAD", Value=72)]
		CLASSICS_BAD,
		[ProtoEnum(Name="CLASSICS_MISS", Value=73)]
		CLASSICS_MISS,
		/// <summary>
		/// CLASSICS_RANK_GROW (74) sits between the judgements and the four _GROW members at 75–78.
		/// </summary>
		[ProtoEnum(Name="CLASSICS_RANK_GROW", Value=74)]
		CLASSICS_RANK_GROW,
		/// <summary>
		/// CLASSICS _GROW (75–78) and _NUM (79–82) both run 4 down to 1, so CLASSICS_PERFECTn_NUM
		/// equals CLASSICS_PERFECTn_GROW plus 4.
		/// </summary>
		[ProtoEnum(Name="CLASSICS_PERFECT4_GROW", Value=75)]
		CLASSICS_PERFECT4_GROW,
		[ProtoEnum(Name="CLASSICS_PERFECT3_GROW", Value=76)]
		CLASSICS_PERFECT3_GROW,
		[ProtoEnum(Name="CLASSICS_PERFECT2_GROW", Value=77)]
		CLASSICS_PERFECT2_GROW,
		[ProtoEnum(Name="CLASSICS_PERFECT1_GROW", Value=78)]
		CLASSICS_PERFECT1_GROW,
		[ProtoEnum(Name="CLASSICS_PERFECT4_NUM", Value=79)]
		CLASSICS_PERFECT4_NUM,
		[ProtoEnum(Name="CLASSICS_PERFECT3_NUM", Value=80)]
		CLASSICS_PERFECT3_NUM,
		[ProtoEnum(Name="CLASSICS_PERFECT2_NUM", Value=81)]
		CLASSICS_PERFECT2_NUM,
		[ProtoEnum(Name="CLASSICS_PERFECT1_NUM", Value=82)]
		CLASSICS_PERFECT1_NUM,
		/// <summary>
		/// The digits in these names are part of the identifier, not the value. HORN_SALE_5, _20
		/// and _100 are 83, 84 and 85.
		/// </summary>
		[ProtoEnum(Name="HORN_SALE_5", Value=83)]
		HORN_SALE_5,
		[ProtoEnum(Name="HORN_SALE_20", Value=84)]
		HORN_SALE_20,
		[ProtoEnum(Name="HORN_SALE_100", Value=85)]
		HORN_SALE_100,
		/// <summary>
		/// LOTTERY_COST1 and LOTTERY_COST5 are 86 and 87 and LOTTERY_POINT is 88, but
		/// LOTTERY_POINT5 only appears at 121, so the lottery keys are not one contiguous range.
		/// </summary>
		[ProtoEnum(Name="LOTTERY_COST1", Value=86)]
		LOTTERY_COST1,
		[ProtoEnum(Name="LOTTERY_COST5", Value=87)]
		LOTTERY_COST5,
		[ProtoEnum(Name="LOTTERY_POINT", Value=88)]
		LOTTERY_POINT,
		/// <summary>
		/// Each *_RANK_ block lists S, A, B, C, D, E, F as seven consecutive values with S lowest.
		/// SING covers 89–95, and DANCE and CLASSICS follow directly at 96–102 and 103–109 with no
		/// gap.
		/// </summary>
		[ProtoEnum(Name="SING_RANK_S", Value=89)]
		SING_RANK_S,
		[ProtoEnum(Name="SING_RANK_A", Value=90)]
		SING_RANK_A,
		[ProtoEnum(Name="SING_RANK_B", Value=91)]
		SING_RANK_B,
		[ProtoEnum(Name="SING_RANK_C", Value=92)]
		SING_RANK_C,
		[ProtoEnum(Name="SING_RANK_D", Value=93)]
		SING_RANK_D,
		[ProtoEnum(Name="SING_RANK_E", Value=94)]
		SING_RANK_E,
		[ProtoEnum(Name="SING_RANK_F", Value=95)]
		SING_RANK_F,
		[ProtoEnum(Name="DANCE_RANK_S", Value=96)]
		DANCE_RANK_S,
		[ProtoEnum(Name="DANCE_RANK_A", Value=97)]
		DANCE_RANK_A,
		[ProtoEnum(Name="DANCE_RANK_B", Value=98)]
		DANCE_RANK_B,
		[ProtoEnum(Name="DANCE_RANK_C", Value=99)]
		DANCE_RANK_C,
		[ProtoEnum(Name="DANCE_RANK_D", Value=100)]
		DANCE_RANK_D,
		[ProtoEnum(Name="DANCE_RANK_E", Value=101)]
		DANCE_RANK_E,
		[ProtoEnum(Name="DANCE_RANK_F", Value=102)]
		DANCE_RANK_F,
		[ProtoEnum(Name="CLASSICS_RANK_S", Value=103)]
		CLASSICS_RANK_S,
		[ProtoEnum(Name="CLASSICS_RANK_A", Value=104)]
		CLASSICS_RANK_A,
		[ProtoEnum(Name="CLASSICS_RANK_B", Value=105)]
		CLASSICS_RANK_B,
		[ProtoEnum(Name="CLASSICS_RANK_C", Value=106)]
		CLASSICS_RANK_C,
		[ProtoEnum(Name="CLASSICS_RANK_D", Value=107)]
		CLASSICS_RANK_D,
		[ProtoEnum(Name="CLASSICS_RANK_E", Value=108)]
		CLASSICS_RANK_E,
		[ProtoEnum(Name="CLASSICS_RANK_F", Value=109)]
		CLASSICS_RANK_F,
		/// <summary>
		/// MARRIAGE_ROOM keys alternate _N then _VIP for cost (110, 111), time (112, 113) and count
		/// (114, 115). The VIP key is always the normal key plus one within each pair.
		/// </summary>
		[ProtoEnum(Name="MARRIAGE_ROOM_COST_N", Value=110)]
		MARRIAGE_ROOM_COST_N,
		[ProtoEnum(Name="MARRIAGE_ROOM_COST_VIP", Value=111)]
		MARRIAGE_ROOM_COST_VIP,
		[ProtoEnum(Name="MARRIAGE_ROOM_TIME_N", Value=112)]
		MARRIAGE_ROOM_TIME_N,
		[ProtoEnum(Name="MARRIAGE_ROOM_TIME_VIP", Value=113)]
		MARRIAGE_ROOM_TIME_VIP,
		[ProtoEnum(Name="MARRIAGE_ROOM_NUM_N", Value=114)]
		MARRIAGE_ROOM_NUM_N,
		[ProtoEnum(Name="MARRIAGE_ROOM_NUM_VIP", Value=115)]
		MARRIAGE_ROOM_NUM_VIP,
		[ProtoEnum(Name="EXPRESSING_COST", Value=116)]
		EXPRESSING_COST,
		[ProtoEnum(Name="MARRIAGE_LVL", Value=117)]
		MARRIAGE_LVL,
		/// <summary>
		/// PRAISE_TIMES, PRAISE_REDHEART_GET and PRAISE_POPULAR_GET take 118 to 120, and
		/// LOTTERY_POINT5 then lands on 121.
		/// </summary>
		[ProtoEnum(Name="PRAISE_TIMES", Value=118)]
		PRAISE_TIMES,
		[ProtoEnum(Name="PRAISE_REDHEART_GET", Value=119)]
		PRAISE_REDHEART_GET,
		[ProtoEnum(Name="PRAISE_POPULAR_GET", Value=120)]
		PRAISE_POPULAR_GET,
		[ProtoEnum(Name="LOTTERY_POINT5", Value=121)]
		LOTTERY_POINT5,
		/// <summary>
		/// RED_PACKET1..3 occupy 122 to 124 in suffix order.
		/// </summary>
		[ProtoEnum(Name="RED_PACKET1", Value=122)]
		RED_PACKET1,
		[ProtoEnum(Name="RED_PACKET2", Value=123)]
		RED_PACKET2,
		[ProtoEnum(Name="RED_PACKET3", Value=124)]
		RED_PACKET3,
		[ProtoEnum(Name="WEALTHEXP_EXCHANGE1", Value=125)]
		WEALTHEXP_EXCHANGE1,
		[ProtoEnum(Name="WISH_REWARD_ITEM_ID", Value=126)]
		WISH_REWARD_ITEM_ID,
		[ProtoEnum(Name="WISH_REWARD_ITEM_COUNT", Value=127)]
		WISH_REWARD_ITEM_COUNT,
		/// <summary>
		/// BUY_PROP_COUNT1..3 take 128 to 130, then the two REDHEART_REWARD members take 131 and
		/// 132.
		/// </summary>
		[ProtoEnum(Name="BUY_PROP_COUNT1", Value=128)]
		BUY_PROP_COUNT1,
		[ProtoEnum(Name="BUY_PROP_COUNT2", Value=129)]
		BUY_PROP_COUNT2,
		[ProtoEnum(Name="BUY_PROP_COUNT3", Value=130)]
		BUY_PROP_COUNT3,
		[ProtoEnum(Name="REDHEART_REWARD_NOON", Value=131)]
		REDHEART_REWARD_NOON,
		[ProtoEnum(Name="REDHEART_REWARD_NIGHT", Value=132)]
		REDHEART_REWARD_NIGHT,
		[ProtoEnum(Name="PARTING_COST", Value=133)]
		PARTING_COST,
		[ProtoEnum(Name="UPDATE_TIME", Value=134)]
		UPDATE_TIME,
		/// <summary>
		/// EXP_MIN/EXP_COEFFICIENT (135, 136) and MONEY_MIN/MONEY_COEFFICIENT (137, 138) are laid
		/// out as two matching MIN-then-COEFFICIENT pairs.
		/// </summary>
		[ProtoEnum(Name="EXP_MIN", Value=135)]
		EXP_MIN,
		[ProtoEnum(Name="EXP_COEFFICIENT", Value=136)]
		EXP_COEFFICIENT,
		[ProtoEnum(Name="MONEY_MIN", Value=137)]
		MONEY_MIN,
		[ProtoEnum(Name="MONEY_COEFFICIENT", Value=138)]
		MONEY_COEFFICIENT,
		[ProtoEnum(Name="SING_CLOSE_PER_GAME", Value=139)]
		SING_CLOSE_PER_GAME,
		[ProtoEnum(Name="SING_CLOSE_PER_GAME_BONUS", Value=140)]
		SING_CLOSE_PER_GAME_BONUS,
		/// <summary>
		/// MISS_RATE1..2 and FINISHMOVE_RATE1..2 fill 141 to 144; FINISHMOVE_RATE2 closes the first
		/// run of counted values.
		/// </summary>
		[ProtoEnum(Name="MISS_RATE1", Value=141)]
		MISS_RATE1,
		[ProtoEnum(Name="MISS_RATE2", Value=142)]
		MISS_RATE2,
		[ProtoEnum(Name="FINISHMOVE_RATE1", Value=143)]
		FINISHMOVE_RATE1,
		[ProtoEnum(Name="FINISHMOVE_RATE2", Value=144)]
		FINISHMOVE_RATE2,
		/// <summary>
		/// The explicit 147 skips 145 and 146, so no member has those numbers. Casting either to
		/// this type gives an unnamed value for which Enum.IsDefined returns false and ToString
		/// prints the digits. Counting resumes from here, so keeping this assignment is what holds
		/// every member through CARDIAC_FINISHMOVE_RATE on its listed Value.
		/// </summary>
		[ProtoEnum(Name="EXP_CARD_SALE_1", Value=147)]
		EXP_CARD_SALE_1 = 147,
		/// <summary>
		/// Counting from the explicit 147 gives EXP_CARD_SALE_5 the value 148 and EXP_CARD_SALE_30
		/// the value 149. The GOLD_CARD trio follows at 150 to 152.
		/// </summary>
		[ProtoEnum(Name="EXP_CARD_SALE_5", Value=148)]
		EXP_CARD_SALE_5,
		[ProtoEnum(Name="EXP_CARD_SALE_30", Value=149)]
		EXP_CARD_SALE_30,
		[ProtoEnum(Name="GOLD_CARD_SALE_1", Value=150)]
		GOLD_CARD_SALE_1,
		[ProtoEnum(Name="GOLD_CARD_SALE_5", Value=151)]
		GOLD_CARD_SALE_5,
		[ProtoEnum(Name="GOLD_CARD_SALE_30", Value=152)]
		GOLD_CARD_SALE_30,
		/// <summary>
		/// The three *_NEED_LEVEL members are 153 to 155.
		/// </summary>
		[ProtoEnum(Name="GIVE_NEED_LEVEL", Value=153)]
		GIVE_NEED_LEVEL,
		[ProtoEnum(Name="WISH_BUY_NEED_LEVEL", Value=154)]
		WISH_BUY_NEED_LEVEL,
		[ProtoEnum(Name="PAY_OTHERS_NEED_LEVEL", Value=155)]
		PAY_OTHERS_NEED_LEVEL,
		[ProtoEnum(Name="REFRESH_COST", Value=156)]
		REFRESH_COST,
		/// <summary>
		/// FAVORITE_RATIO1..5 take 157 to 161 and REWARD_POINT1..4 take 162 to 165, both in
		/// ascending suffix order.
		/// </summary>
		[ProtoEnum(Name="FAVORITE_RATIO1", Value=157)]
		FAVORITE_RATIO1,
		[ProtoEnum(Name="FAVORITE_RATIO2", Value=158)]
		FAVORITE_RATIO2,
		[ProtoEnum(Name="FAVORITE_RATIO3", Value=159)]
		FAVORITE_RATIO3,
		[ProtoEnum(Name="FAVORITE_RATIO4", Value=160)]
		FAVORITE_RATIO4,
		[ProtoEnum(Name="FAVORITE_RATIO5", Value=161)]
		FAVORITE_RATIO5,
		[ProtoEnum(Name="REWARD_POINT1", Value=162)]
		REWARD_POINT1,
		[ProtoEnum(Name="REWARD_POINT2", Value=163)]
		REWARD_POINT2,
		[ProtoEnum(Name="REWARD_POINT3", Value=164)]
		REWARD_POINT3,
		[ProtoEnum(Name="REWARD_POINT4", Value=165)]
		REWARD_POINT4,
		/// <summary>
		/// TAIKO lists its ranks first, at 166–172, before its judgements; DANCE lists them
		/// afterwards.
		/// </summary>
		[ProtoEnum(Name="TAIKO_RANK_S", Value=166)]
		TAIKO_RANK_S,
		[ProtoEnum(Name="TAIKO_RANK_A", Value=167)]
		TAIKO_RANK_A,
		[ProtoEnum(Name="TAIKO_RANK_B", Value=168)]
		TAIKO_RANK_B,
		[ProtoEnum(Name="TAIKO_RANK_C", Value=169)]
		TAIKO_RANK_C,
		[ProtoEnum(Name="TAIKO_RANK_D", Value=170)]
		TAIKO_RANK_D,
		[ProtoEnum(Name="TAIKO_RANK_E", Value=171)]
		TAIKO_RANK_E,
		[ProtoEnum(Name="TAIKO_RANK_F", Value=172)]
		TAIKO_RANK_F,
		/// <summary>
		/// TAIKO judgements copy DANCE's layout exactly, shifted by 131. DANCE_PERFECT4 at 42 maps
		/// to TAIKO_PERFECT4 at 173, DANCE_BAD1 at 61 to TAIKO_BAD1 at 192, and DANCE_MISS at 62 to
		/// TAIKO_MISS at 193.
		/// </summary>
		[ProtoEnum(Name="TAIKO_PERFECT4", Value=173)]
		TAIKO_PERFECT4,
		[ProtoEnum(Name="TAIKO_PERFECT3", Value=174)]
		TAIKO_PERFECT3,
		[ProtoEnum(Name="TAIKO_PERFECT2", Value=175)]
		TAIKO_PERFECT2,
		[ProtoEnum(Name="TAIKO_PERFECT1", Value=176)]
		TAIKO_PERFECT1,
		[ProtoEnum(Name="TAIKO_PERFECT4_NUM", Value=177)]
		TAIKO_PERFECT4_NUM,
		[ProtoEnum(Name="TAIKO_PERFECT3_NUM", Value=178)]
		TAIKO_PERFECT3_NUM,
		[ProtoEnum(Name="TAIKO_PERFECT2_NUM", Value=179)]
		TAIKO_PERFECT2_NUM,
		[ProtoEnum(Name="TAIKO_PERFECT1_NUM", Value=180)]
		TAIKO_PERFECT1_NUM,
		[ProtoEnum(Name="TAIKO_GREAT4", Value=181)]
		TAIKO_GREAT4,
		[ProtoEnum(Name="TAIKO_GREAT3", Value=182)]
		TAIKO_GREAT3,
		[ProtoEnum(Name="TAIKO_GREAT2", Value=183)]
		TAIKO_GREAT2,
		[ProtoEnum(Name="TAIKO_GREAT1", Value=184)]
		TAIKO_GREAT1,
		[ProtoEnum(Name="TAIKO_GOOD4", Value=185)]
		TAIKO_GOOD4,
		[ProtoEnum(Name="TAIKO_GOOD3", Value=186)]
		TAIKO_GOOD3,
		[ProtoEnum(Name="TAIKO_GOOD2", Value=187)]
		TAIKO_GOOD2,
		[ProtoEnum(Name="TAIKO_GOOD1", Value=188)]
		TAIKO_GOOD1,
		[ProtoEnum(Name="TAIKO_BAD4", Value=189)]
		TAIKO_BAD4,
		[ProtoEnum(Name="TAIKO_BAD3", Value=190)]
		TAIKO_BAD3,
		[ProtoEnum(Name="TAIKO_BAD2", Value=191)]
		TAIKO_BAD2,
		[ProtoEnum(Name="TAIKO_BAD1", Value=192)]
		TAIKO_BAD1,
		[ProtoEnum(Name="TAIKO_MISS", Value=193)]
		TAIKO_MISS,
		/// <summary>
		/// HIT_SCORE (194) and TAIKO_HIT_RANK (195) follow the judgement block directly.
		/// </summary>
		[ProtoEnum(Name="HIT_SCORE", Value=194)]
		HIT_SCORE,
		[ProtoEnum(Name="TAIKO_HIT_RANK", Value=195)]
		TAIKO_HIT_RANK,
		/// <summary>
		/// The BLESS and GUILD_EXPAND_GROW keys interleave: BLESS_COST 196, BLESS_GOT 197,
		/// GUILD_EXPAND_GROW 198, BLESS_GROW 199.
		/// </summary>
		[ProtoEnum(Name="BLESS_COST", Value=196)]
		BLESS_COST,
		[ProtoEnum(Name="BLESS_GOT", Value=197)]
		BLESS_GOT,
		[ProtoEnum(Name="GUILD_EXPAND_GROW", Value=198)]
		GUILD_EXPAND_GROW,
		[ProtoEnum(Name="BLESS_GROW", Value=199)]
		BLESS_GROW,
		/// <summary>
		/// The PET keys are split up: satiation at 200 and 201, PET_EXP_GET at 203 and PET_HUNGRY
		/// at 240.
		/// </summary>
		[ProtoEnum(Name="PET_SATIATION", Value=200)]
		PET_SATIATION,
		[ProtoEnum(Name="PET_SATIATION_CONSUME", Value=201)]
		PET_SATIATION_CONSUME,
		[ProtoEnum(Name="REDHEART_MONEY", Value=202)]
		REDHEART_MONEY,
		[ProtoEnum(Name="PET_EXP_GET", Value=203)]
		PET_EXP_GET,
		/// <summary>
		/// PAOPAO orders its judgements like DANCE, PERFECT4 at 204 down to MISS at 220. Its ranks
		/// come next at 221–227, so its _NUM members land at 228–231 and the fixed DANCE-to-PAOPAO
		/// offset of 162 does not apply to them.
		/// </summary>
		[ProtoEnum(Name="PAOPAO_PERFECT4", Value=204)]
		PAOPAO_PERFECT4,
		[ProtoEnum(Name="PAOPAO_PERFECT3", Value=205)]
		PAOPAO_PERFECT3,
		[ProtoEnum(Name="PAOPAO_PERFECT2", Value=206)]
		PAOPAO_PERFECT2,
		[ProtoEnum(Name="PAOPAO_PERFECT1", Value=207)]
		PAOPAO_PERFECT1,
		[ProtoEnum(Name="PAOPAO_GREAT4", Value=208)]
		PAOPAO_GREAT4,
		[ProtoEnum(Name="PAOPAO_GREAT3", Value=209)]
		PAOPAO_GREAT3,
		[ProtoEnum(Name="PAOPAO_GREAT2", Value=210)]
		PAOPAO_GREAT2,
		[ProtoEnum(Name="PAOPAO_GREAT1", Value=211)]
		PAOPAO_GREAT1,
		[ProtoEnum(Name="PAOPAO_GOOD4", Value=212)]
		PAOPAO_GOOD4,
		[ProtoEnum(Name="PAOPAO_GOOD3", Value=213)]
		PAOPAO_GOOD3,
		[ProtoEnum(Name="PAOPAO_GOOD2", Value=214)]
		PAOPAO_GOOD2,
		[ProtoEnum(Name="PAOPAO_GOOD1", Value=215)]
		PAOPAO_GOOD1,
		[ProtoEnum(Name="PAOPAO_BAD4", Value=216)]
		PAOPAO_BAD4,
		[ProtoEnum(Name="PAOPAO_BAD3", Value=217)]
		PAOPAO_BAD3,
		[ProtoEnum(Name="PAOPAO_BAD2", Value=218)]
		PAOPAO_BAD2,
		[ProtoEnum(Name="PAOPAO_BAD1", Value=219)]
		PAOPAO_BAD1,
		[ProtoEnum(Name="PAOPAO_MISS", Value=220)]
		PAOPAO_MISS,
		[ProtoEnum(Name="PAOPAO_RANK_S", Value=221)]
		PAOPAO_RANK_S,
		[ProtoEnum(Name="PAOPAO_RANK_A", Value=222)]
		PAOPAO_RANK_A,
		[ProtoEnum(Name="PAOPAO_RANK_B", Value=223)]
		PAOPAO_RANK_B,
		[ProtoEnum(Name="PAOPAO_RANK_C", Value=224)]
		PAOPAO_RANK_C,
		[ProtoEnum(Name="PAOPAO_RANK_D", Value=225)]
		PAOPAO_RANK_D,
		[ProtoEnum(Name="PAOPAO_RANK_E", Value=226)]
		PAOPAO_RANK_E,
		[ProtoEnum(Name="PAOPAO_RANK_F", Value=227)]
		PAOPAO_RANK_F,
		/// <summary>
		/// PAOPAO_PERFECTn_NUM equals PAOPAO_PERFECTn plus 24: PAOPAO_PERFECT4 is 204 and
		/// PAOPAO_PERFECT4_NUM is 228.
		/// </summary>
		[ProtoEnum(Name="PAOPAO_PERFECT4_NUM", Value=228)]
		PAOPAO_PERFECT4_NUM,
		[ProtoEnum(Name="PAOPAO_PERFECT3_NUM", Value=229)]
		PAOPAO_PERFECT3_NUM,
		[ProtoEnum(Name="PAOPAO_PERFECT2_NUM", Value=230)]
		PAOPAO_PERFECT2_NUM,
		[ProtoEnum(Name="PAOPAO_PERFECT1_NUM", Value=231)]
		PAOPAO_PERFECT1_NUM,
		[ProtoEnum(Name="PAOPAO_SHOWTIME_SCORE", Value=232)]
		PAOPAO_SHOWTIME_SCORE,
		[ProtoEnum(Name="CHARM_RANK", Value=233)]
		CHARM_RANK,
		[ProtoEnum(Name="CHARMLEVELUP", Value=234)]
		CHARMLEVELUP,
		[ProtoEnum(Name="PAOPAO_SHOWTIME_RANK", Value=235)]
		PAOPAO_SHOWTIME_RANK,
		[ProtoEnum(Name="VIP_LOGIN_BANNER", Value=236)]
		VIP_LOGIN_BANNER,
		[ProtoEnum(Name="VIP_LOGIN_BANNER_CD", Value=237)]
		VIP_LOGIN_BANNER_CD,
		/// <summary>
		/// HONGBAO_RANDOM_MIN and _MAX are adjacent at 238 and 239; the enum fixes only their
		/// numbers, not any relation between the values stored under them.
		/// </summary>
		[ProtoEnum(Name="HONGBAO_RANDOM_MIN", Value=238)]
		HONGBAO_RANDOM_MIN,
		[ProtoEnum(Name="HONGBAO_RANDOM_MAX", Value=239)]
		HONGBAO_RANDOM_MAX,
		[ProtoEnum(Name="PET_HUNGRY", Value=240)]
		PET_HUNGRY,
		/// <summary>
		/// ROOM_START_TIME_1..5 take 241 to 245, so each member's value is its suffix plus 240.
		/// </summary>
		[ProtoEnum(Name="ROOM_START_TIME_1", Value=241)]
		ROOM_START_TIME_1,
		[ProtoEnum(Name="ROOM_START_TIME_2", Value=242)]
		ROOM_START_TIME_2,
		[ProtoEnum(Name="ROOM_START_TIME_3", Value=243)]
		ROOM_START_TIME_3,
		[ProtoEnum(Name="ROOM_START_TIME_4", Value=244)]
		ROOM_START_TIME_4,
		[ProtoEnum(Name="ROOM_START_TIME_5", Value=245)]
		ROOM_START_TIME_5,
		[ProtoEnum(Name="BASE_SCORE_TEAM", Value=246)]
		BASE_SCORE_TEAM,
		[ProtoEnum(Name="SCORE_RATIO_TEAM", Value=247)]
		SCORE_RATIO_TEAM,
		[ProtoEnum(Name="FUNDS_VIP", Value=248)]
		FUNDS_VIP,
		[ProtoEnum(Name="FUNDS_COST", Value=249)]
		FUNDS_COST,
		/// <summary>
		/// ROOM_VIP suffixes start at 0, not 1: ROOM_VIP_0 is 250 and ROOM_VIP_2 is 252.
		/// </summary>
		[ProtoEnum(Name="ROOM_VIP_0", Value=250)]
		ROOM_VIP_0,
		[ProtoEnum(Name="ROOM_VIP_1", Value=251)]
		ROOM_VIP_1,
		[ProtoEnum(Name="ROOM_VIP_2", Value=252)]
		ROOM_VIP_2,
		[ProtoEnum(Name="DLGG_OPEN_1", Value=253)]
		DLGG_OPEN_1,
		[ProtoEnum(Name="GUID_CLOSE_LV", Value=254)]
		GUID_CLOSE_LV,
		[ProtoEnum(Name="LEISURE_ROOM_TIME_CD", Value=255)]
		LEISURE_ROOM_TIME_CD,
		[ProtoEnum(Name="LEISURE_ROOM_EXP", Value=256)]
		LEISURE_ROOM_EXP,
		[ProtoEnum(Name="LEISURE_ROOM_LOVERS_EXP", Value=257)]
		LEISURE_ROOM_LOVERS_EXP,
		/// <summary>
		/// The attribute Name keeps the member's mixed-case spelling exactly. The four ANCHOR_COST
		/// members run 258 to 261.
		/// </summary>
		[ProtoEnum(Name="ANCHOR_COST_limit", Value=258)]
		ANCHOR_COST_limit,
		[ProtoEnum(Name="ANCHOR_COST_1", Value=259)]
		ANCHOR_COST_1,
		[ProtoEnum(Name="ANCHOR_COST_2", Value=260)]
		ANCHOR_COST_2,
		[ProtoEnum(Name="ANCHOR_COST_3", Value=261)]
		ANCHOR_COST_3,
		[ProtoEnum(Name="SING_MONEY_POPULAR", Value=262)]
		SING_MONEY_POPULAR,
		[ProtoEnum(Name="GUIDE_TEACH_DANCE", Value=263)]
		GUIDE_TEACH_DANCE,
		[ProtoEnum(Name="GUIDE_FIRST_DANCE", Value=264)]
		GUIDE_FIRST_DANCE,
		[ProtoEnum(Name="GUIDE_FIRST_SING", Value=265)]
		GUIDE_FIRST_SING,
		/// <summary>
		/// BATTLE_TIME 266 and BATTLE_BEGINING 267 come before BATTLE_LEVEL1..4 at 268–271. The two
		/// score keys sit at 272 and 273, and BATTLE_LEVEL_CORRECT1..2 at 274 and 275.
		/// </summary>
		[ProtoEnum(Name="BATTLE_TIME", Value=266)]
		BATTLE_TIME,
		[ProtoEnum(Name="BATTLE_BEGINING", Value=267)]
		BATTLE_BEGINING,
		[ProtoEnum(Name="BATTLE_LEVEL1", Value=268)]
		BATTLE_LEVEL1,
		[ProtoEnum(Name="BATTLE_LEVEL2", Value=269)]
		BATTLE_LEVEL2,
		[ProtoEnum(Name="BATTLE_LEVEL3", Value=270)]
		BATTLE_LEVEL3,
		[ProtoEnum(Name="BATTLE_LEVEL4", Value=271)]
		BATTLE_LEVEL4,
		[ProtoEnum(Name="BASE_SCORE_BATTEL", Value=272)]
		BASE_SCORE_BATTEL,
		[ProtoEnum(Name="SCORE_RATIO_BATTEL", Value=273)]
		SCORE_RATIO_BATTEL,
		[ProtoEnum(Name="BATTLE_LEVEL_CORRECT1", Value=274)]
		BATTLE_LEVEL_CORRECT1,
		[ProtoEnum(Name="BATTLE_LEVEL_CORRECT2", Value=275)]
		BATTLE_LEVEL_CORRECT2,
		/// <summary>
		/// CARDIAC_CLASSICS judgements follow the CLASSICS single-member layout, PERFECT to MISS at
		/// 276–280, which is CLASSICS_PERFECT plus 207.
		/// </summary>
		[ProtoEnum(Name="CARDIAC_CLASSICS_PERFECT", Value=276)]
		CARDIAC_CLASSICS_PERFECT,
		[ProtoEnum(Name="CARDIAC_CLASSICS_GREAT", Value=277)]
		CARDIAC_CLASSICS_GREAT,
		[ProtoEnum(Name="CARDIAC_CLASSICS_GOOD", Value=278)]
		CARDIAC_CLASSICS_GOOD,
		[ProtoEnum(Name="CARDIAC_CLASSICS_BAD", Value=279)]
		CARDIAC_CLASSICS_BAD,
		[ProtoEnum(Name="CARDIAC_CLASSICS_MISS", Value=280)]
		CARDIAC_CLASSICS_MISS,
		/// <summary>
		/// The CARDIAC _NUM members (281–284) sit 202 above CLASSICS _NUM (79–82), so the offset
		/// changes between the two parallel sub-blocks.
		/// </summary>
		[ProtoEnum(Name="CARDIAC_CLASSICS_PERFECT4_NUM", Value=281)]
		CARDIAC_CLASSICS_PERFECT4_NUM,
		[ProtoEnum(Name="CARDIAC_CLASSICS_PERFECT3_NUM", Value=282)]
		CARDIAC_CLASSICS_PERFECT3_NUM,
		[ProtoEnum(Name="CARDIAC_CLASSICS_PERFECT2_NUM", Value=283)]
		CARDIAC_CLASSICS_PERFECT2_NUM,
		[ProtoEnum(Name="CARDIAC_CLASSICS_PERFECT1_NUM", Value=284)]
		CARDIAC_CLASSICS_PERFECT1_NUM,
		/// <summary>
		/// CARDIAC_DANCE _GROW runs 4 down to 1 at 285–288, and the four TACIT counts follow at
		/// 289–292.
		/// </summary>
		[ProtoEnum(Name="CARDIAC_DANCE_PERFECT4_GROW", Value=285)]
		CARDIAC_DANCE_PERFECT4_GROW,
		[ProtoEnum(Name="CARDIAC_DANCE_PERFECT3_GROW", Value=286)]
		CARDIAC_DANCE_PERFECT3_GROW,
		[ProtoEnum(Name="CARDIAC_DANCE_PERFECT2_GROW", Value=287)]
		CARDIAC_DANCE_PERFECT2_GROW,
		[ProtoEnum(Name="CARDIAC_DANCE_PERFECT1_GROW", Value=288)]
		CARDIAC_DANCE_PERFECT1_GROW,
		[ProtoEnum(Name="CARDIAC_TACIT_PERFECT_NUM", Value=289)]
		CARDIAC_TACIT_PERFECT_NUM,
		[ProtoEnum(Name="CARDIAC_TACIT_GREAT_NUM", Value=290)]
		CARDIAC_TACIT_GREAT_NUM,
		[ProtoEnum(Name="CARDIAC_TACIT_GOOD_NUM", Value=291)]
		CARDIAC_TACIT_GOOD_NUM,
		[ProtoEnum(Name="CARDIAC_TACIT_BAD_NUM", Value=292)]
		CARDIAC_TACIT_BAD_NUM,
		/// <summary>
		/// CARDIAC_CLASSICS_RANK_S..F is another seven-value rank block, 293 to 299, with S lowest.
		/// </summary>
		[ProtoEnum(Name="CARDIAC_CLASSICS_RANK_S", Value=293)]
		CARDIAC_CLASSICS_RANK_S,
		[ProtoEnum(Name="CARDIAC_CLASSICS_RANK_A", Value=294)]
		CARDIAC_CLASSICS_RANK_A,
		[ProtoEnum(Name="CARDIAC_CLASSICS_RANK_B", Value=295)]
		CARDIAC_CLASSICS_RANK_B,
		[ProtoEnum(Name="CARDIAC_CLASSICS_RANK_C", Value=296)]
		CARDIAC_CLASSICS_RANK_C,
		[ProtoEnum(Name="CARDIAC_CLASSICS_RANK_D", Value=297)]
		CARDIAC_CLASSICS_RANK_D,
		[ProtoEnum(Name="CARDIAC_CLASSICS_RANK_E", Value=298)]
		CARDIAC_CLASSICS_RANK_E,
		[ProtoEnum(Name="CARDIAC_CLASSICS_RANK_F", Value=299)]
		CARDIAC_CLASSICS_RANK_F,
		/// <summary>
		/// At 300 this closes the second counted run; numbers 301 to 303 have no member.
		/// </summary>
		[ProtoEnum(Name="CARDIAC_FINISHMOVE_RATE", Value=300)]
		CARDIAC_FINISHMOVE_RATE,
		/// <summary>
		/// The explicit 304 restarts counting after the gap, so CLAWEGG_NUM is 305 and CLAWTOY_TIME
		/// is 306. Members from here on hold their listed Values only while this assignment stays.
		/// </summary>
		[ProtoEnum(Name="CLAWTOY_NUM", Value=304)]
		CLAWTOY_NUM = 304,
		[ProtoEnum(Name="CLAWEGG_NUM", Value=305)]
		CLAWEGG_NUM,
		[ProtoEnum(Name="CLAWTOY_TIME", Value=306)]
		CLAWTOY_TIME,
		[ProtoEnum(Name="ANCHOR_BANNER_CD", Value=307)]
		ANCHOR_BANNER_CD,
		[ProtoEnum(Name="DANCE_CLOSE_CARDIAC_GAME", Value=308)]
		DANCE_CLOSE_CARDIAC_GAME,
		[ProtoEnum(Name="DANCE_CLOSE_CARDIAC_GAME_BONUS", Value=309)]
		DANCE_CLOSE_CARDIAC_GAME_BONUS,
		[ProtoEnum(Name="CHANNEL_NEW_TALK_LEVEL", Value=310)]
		CHANNEL_NEW_TALK_LEVEL,
		[ProtoEnum(Name="CHANNEL_OTHER_TALK_LEVEL", Value=311)]
		CHANNEL_OTHER_TALK_LEVEL,
		[ProtoEnum(Name="DOLL_MACHINE_OPEN", Value=312)]
		DOLL_MACHINE_OPEN,
		/// <summary>
		/// FAMILY_REGISTRATION keys alternate START then DURATION: 313/314 for round 1 and 315/316
		/// for round 2. FAMILY_MATCH repeats the pattern at 317 to 320.
		/// </summary>
		[ProtoEnum(Name="FAMILY_REGISTRATION_START1", Value=313)]
		FAMILY_REGISTRATION_START1,
		[ProtoEnum(Name="FAMILY_REGISTRATION_DURATION1", Value=314)]
		FAMILY_REGISTRATION_DURATION1,
		[ProtoEnum(Name="FAMILY_REGISTRATION_START2", Value=315)]
		FAMILY_REGISTRATION_START2,
		[ProtoEnum(Name="FAMILY_REGISTRATION_DURATION2", Value=316)]
		FAMILY_REGISTRATION_DURATION2,
		[ProtoEnum(Name="FAMILY_MATCH_START1", Value=317)]
		FAMILY_MATCH_START1,
		[ProtoEnum(Name="FAMILY_MATCH_DURATION1", Value=318)]
		FAMILY_MATCH_DURATION1,
		[ProtoEnum(Name="FAMILY_MATCH_START2", Value=319)]
		FAMILY_MATCH_START2,
		[ProtoEnum(Name="FAMILY_MATCH_DURATION2", Value=320)]
		FAMILY_MATCH_DURATION2,
		/// <summary>
		/// The six result gifts cover winner, loser and draw, each with a FIGHT member then an
		/// ORDINARY member, at 321 to 326.
		/// </summary>
		[ProtoEnum(Name="FAMILY_WINNER_FIGHT_GIFT", Value=321)]
		FAMILY_WINNER_FIGHT_GIFT,
		[ProtoEnum(Name="FAMILY_WINNER_ORDINARY_GIFT", Value=322)]
		FAMILY_WINNER_ORDINARY_GIFT,
		[ProtoEnum(Name="FAMILY_LOSER_FIGHT_GIFT", Value=323)]
		FAMILY_LOSER_FIGHT_GIFT,
		[ProtoEnum(Name="FAMILY_LOSER_ORDINARY_GIFT", Value=324)]
		FAMILY_LOSER_ORDINARY_GIFT,
		[ProtoEnum(Name="FAMILY_DRAW_FIGHT_GIFT", Value=325)]
		FAMILY_DRAW_FIGHT_GIFT,
		[ProtoEnum(Name="FAMILY_DRAW_ORDINARY_GIFT", Value=326)]
		FAMILY_DRAW_ORDINARY_GIFT,
		[ProtoEnum(Name="FAMILY_COMPETITION_NUM", Value=327)]
		FAMILY_COMPETITION_NUM,
		[ProtoEnum(Name="FAMILY_MATCH_BYE_SCORES", Value=328)]
		FAMILY_MATCH_BYE_SCORES,
		[ProtoEnum(Name="FAMILY_MATCH_CHALLENGE_NUM", Value=329)]
		FAMILY_MATCH_CHALLENGE_NUM,
		[ProtoEnum(Name="FAMILY_MATCH_BUY_NUM", Value=330)]
		FAMILY_MATCH_BUY_NUM,
		[ProtoEnum(Name="FAMILY_FIGHT_AGAIN_MONEY", Value=331)]
		FAMILY_FIGHT_AGAIN_MONEY,
		/// <summary>
		/// FAMILY_MATCH_SONG_SCORES1..5 take 332 to 336, each value being its suffix plus 331.
		/// </summary>
		[ProtoEnum(Name="FAMILY_MATCH_SONG_SCORES1", Value=332)]
		FAMILY_MATCH_SONG_SCORES1,
		[ProtoEnum(Name="FAMILY_MATCH_SONG_SCORES2", Value=333)]
		FAMILY_MATCH_SONG_SCORES2,
		[ProtoEnum(Name="FAMILY_MATCH_SONG_SCORES3", Value=334)]
		FAMILY_MATCH_SONG_SCORES3,
		[ProtoEnum(Name="FAMILY_MATCH_SONG_SCORES4", Value=335)]
		FAMILY_MATCH_SONG_SCORES4,
		[ProtoEnum(Name="FAMILY_MATCH_SONG_SCORES5", Value=336)]
		FAMILY_MATCH_SONG_SCORES5,
		[ProtoEnum(Name="SENIOR_EXPRESSING_COST", Value=337)]
		SENIOR_EXPRESSING_COST,
		[ProtoEnum(Name="SENIOR_MARRIAGE_COST", Value=338)]
		SENIOR_MARRIAGE_COST,
		/// <summary>
		/// HONGBAO_LEVEL_1..5 take 339 to 343 in suffix order.
		/// </summary>
		[ProtoEnum(Name="HONGBAO_LEVEL_1", Value=339)]
		HONGBAO_LEVEL_1,
		[ProtoEnum(Name="HONGBAO_LEVEL_2", Value=340)]
		HONGBAO_LEVEL_2,
		[ProtoEnum(Name="HONGBAO_LEVEL_3", Value=341)]
		HONGBAO_LEVEL_3,
		[ProtoEnum(Name="HONGBAO_LEVEL_4", Value=342)]
		HONGBAO_LEVEL_4,
		[ProtoEnum(Name="HONGBAO_LEVEL_5", Value=343)]
		HONGBAO_LEVEL_5,
		[ProtoEnum(Name="FAMILY_MATCH_SENIOR_GIFT", Value=344)]
		FAMILY_MATCH_SENIOR_GIFT,
		[ProtoEnum(Name="FAMILY_MATCH_ORDINARY_GIFT", Value=345)]
		FAMILY_MATCH_ORDINARY_GIFT,
		[ProtoEnum(Name="FAMILY_ANCHOR_OPEN_LEVEL", Value=346)]
		FAMILY_ANCHOR_OPEN_LEVEL,
		/// <summary>
		/// FAMILY_ANCHOR_REOPEN_MCASH1..4 are 347 to 350.
		/// </summary>
		[ProtoEnum(Name="FAMILY_ANCHOR_REOPEN_MCASH1", Value=347)]
		FAMILY_ANCHOR_REOPEN_MCASH1,
		[ProtoEnum(Name="FAMILY_ANCHOR_REOPEN_MCASH2", Value=348)]
		FAMILY_ANCHOR_REOPEN_MCASH2,
		[ProtoEnum(Name="FAMILY_ANCHOR_REOPEN_MCASH3", Value=349)]
		FAMILY_ANCHOR_REOPEN_MCASH3,
		[ProtoEnum(Name="FAMILY_ANCHOR_REOPEN_MCASH4", Value=350)]
		FAMILY_ANCHOR_REOPEN_MCASH4,
		[ProtoEnum(Name="SHARE_SHOW", Value=351)]
		SHARE_SHOW,
		[ProtoEnum(Name="ADOPT_LEVEL", Value=352)]
		ADOPT_LEVEL,
		[ProtoEnum(Name="ADOPT_MCASH", Value=353)]
		ADOPT_MCASH,
		[ProtoEnum(Name="TEAM_MODE_OPEN", Value=354)]
		TEAM_MODE_OPEN,
		[ProtoEnum(Name="CARDIAC_MODE_OPEN", Value=355)]
		CARDIAC_MODE_OPEN,
		[ProtoEnum(Name="BABY_RENAME_PRICE", Value=356)]
		BABY_RENAME_PRICE,
		/// <summary>
		/// BABY_TASK_STAR1..3 (357–359) and BABY_TASK_PROBABILITY1..3 (360–362) run in parallel, so
		/// members with the same suffix differ by 3.
		/// </summary>
		[ProtoEnum(Name="BABY_TASK_STAR1", Value=357)]
		BABY_TASK_STAR1,
		[ProtoEnum(Name="BABY_TASK_STAR2", Value=358)]
		BABY_TASK_STAR2,
		[ProtoEnum(Name="BABY_TASK_STAR3", Value=359)]
		BABY_TASK_STAR3,
		[ProtoEnum(Name="BABY_TASK_PROBABILITY1", Value=360)]
		BABY_TASK_PROBABILITY1,
		[ProtoEnum(Name="BABY_TASK_PROBABILITY2", Value=361)]
		BABY_TASK_PROBABILITY2,
		[ProtoEnum(Name="BABY_TASK_PROBABILITY3", Value=362)]
		BABY_TASK_PROBABILITY3,
		[ProtoEnum(Name="BABY_TASK_REFRESH_TIME", Value=363)]
		BABY_TASK_REFRESH_TIME,
		[ProtoEnum(Name="BABY_TASK_REFRESH_COST", Value=364)]
		BABY_TASK_REFRESH_COST,
		[ProtoEnum(Name="LEISURE_ROOM_BB_ENERGY", Value=365)]
		LEISURE_ROOM_BB_ENERGY,
		[ProtoEnum(Name="GAME_BB_ENERGY", Value=366)]
		GAME_BB_ENERGY,
		/// <summary>
		/// The BABY_GETBACK cost keys take 367 to 369, and BABY_TASK_SPEEDUP follows at 370.
		/// </summary>
		[ProtoEnum(Name="BABY_GETBACK_COST_LEVEL", Value=367)]
		BABY_GETBACK_COST_LEVEL,
		[ProtoEnum(Name="BABY_GETBACK_COST_STAR1", Value=368)]
		BABY_GETBACK_COST_STAR1,
		[ProtoEnum(Name="BABY_GETBACK_COST_STAR2", Value=369)]
		BABY_GETBACK_COST_STAR2,
		[ProtoEnum(Name="BABY_TASK_SPEEDUP", Value=370)]
		BABY_TASK_SPEEDUP,
		/// <summary>
		/// These FAMILY_MATCH members sit at 371 and 372, apart from the other FAMILY_MATCH keys at
		/// 317–336.
		/// </summary>
		[ProtoEnum(Name="FAMILY_MATCH_SCORE_CLOSE1", Value=371)]
		FAMILY_MATCH_SCORE_CLOSE1,
		[ProtoEnum(Name="FAMILY_MATCH_SCORE_CLOSE2", Value=372)]
		FAMILY_MATCH_SCORE_CLOSE2,
		[ProtoEnum(Name="INVITE_GIFT", Value=373)]
		INVITE_GIFT,
		[ProtoEnum(Name="INVITE_CAPTION", Value=374)]
		INVITE_CAPTION,
		[ProtoEnum(Name="BABY_TASK_FASTPASS_GROW", Value=375)]
		BABY_TASK_FASTPASS_GROW,
		[ProtoEnum(Name="BATTLE_ESCAPE", Value=376)]
		BATTLE_ESCAPE,
		[ProtoEnum(Name="HONGBAO_TAX", Value=377)]
		HONGBAO_TAX,
		[ProtoEnum(Name="FINGER_TEACHING_CLOSE", Value=378)]
		FINGER_TEACHING_CLOSE,
		[ProtoEnum(Name="ROLEINITIAL_SKIN", Value=379)]
		ROLEINITIAL_SKIN,
		/// <summary>
		/// HORN_MAX_NUM 380 and CHAT_MAX_NUM 381 are separate keys from MAX_CHAT_MESSAGE_COUNT at
		/// 11.
		/// </summary>
		[ProtoEnum(Name="HORN_MAX_NUM", Value=380)]
		HORN_MAX_NUM,
		[ProtoEnum(Name="CHAT_MAX_NUM", Value=381)]
		CHAT_MAX_NUM,
		[ProtoEnum(Name="HOLIDAY_EXERCISE_OPEN", Value=382)]
		HOLIDAY_EXERCISE_OPEN,
		[ProtoEnum(Name="HOLIDAY_BUILDING_SHOW", Value=383)]
		HOLIDAY_BUILDING_SHOW,
		[ProtoEnum(Name="HOLIDAY_GIFT_ID", Value=384)]
		HOLIDAY_GIFT_ID,
		[ProtoEnum(Name="HOLIDAY_GIFT_CD", Value=385)]
		HOLIDAY_GIFT_CD,
		[ProtoEnum(Name="REFUSE_INVITE_MOUNTS_CD", Value=386)]
		REFUSE_INVITE_MOUNTS_CD,
		[ProtoEnum(Name="KICK_MOUNTS_RIDE_CD", Value=387)]
		KICK_MOUNTS_RIDE_CD,
		[ProtoEnum(Name="NORMAL_FIRECNT", Value=388)]
		NORMAL_FIRECNT,
		[ProtoEnum(Name="SENIOR_FIRECNT", Value=389)]
		SENIOR_FIRECNT,
		/// <summary>
		/// MATCH_ITEMCODE1..2 take 390 and 391, and FIRE_GIFTID1..2 take 392 and 393.
		/// </summary>
		[ProtoEnum(Name="MATCH_ITEMCODE1", Value=390)]
		MATCH_ITEMCODE1,
		[ProtoEnum(Name="MATCH_ITEMCODE2", Value=391)]
		MATCH_ITEMCODE2,
		[ProtoEnum(Name="FIRE_GIFTID1", Value=392)]
		FIRE_GIFTID1,
		[ProtoEnum(Name="FIRE_GIFTID2", Value=393)]
		FIRE_GIFTID2,
		/// <summary>
		/// The four BUDAOWENG members run 394 to 397.
		/// </summary>
		[ProtoEnum(Name="BUDAOWENG_CNT", Value=394)]
		BUDAOWENG_CNT,
		[ProtoEnum(Name="BUDAOWENG_GIFTID", Value=395)]
		BUDAOWENG_GIFTID,
		[ProtoEnum(Name="BUDAOWENG_CD", Value=396)]
		BUDAOWENG_CD,
		[ProtoEnum(Name="BUDAOWENG_TIMELIMIT", Value=397)]
		BUDAOWENG_TIMELIMIT,
		[ProtoEnum(Name="PICTASK_GIFTID", Value=398)]
		PICTASK_GIFTID,
		[ProtoEnum(Name="PIC_DAILY_CNT", Value=399)]
		PIC_DAILY_CNT,
		[ProtoEnum(Name="MOUNT_INVITATION_DISTANCE", Value=400)]
		MOUNT_INVITATION_DISTANCE,
		[ProtoEnum(Name="BABY_SHOP_OPEN", Value=401)]
		BABY_SHOP_OPEN,
		/// <summary>
		/// The four GUIDE modes take 402 to 405, separate from the earlier GUIDE keys at 263–265.
		/// </summary>
		[ProtoEnum(Name="GUIDE_CLASSIC", Value=402)]
		GUIDE_CLASSIC,
		[ProtoEnum(Name="GUIDE_VOS", Value=403)]
		GUIDE_VOS,
		[ProtoEnum(Name="GUIDE_TAIGU", Value=404)]
		GUIDE_TAIGU,
		[ProtoEnum(Name="GUIDE_BUBBLE", Value=405)]
		GUIDE_BUBBLE,
		/// <summary>
		/// At 406 this is one past the highest other value, 405, but not a count of members.
		/// Because 145, 146 and 301–303 are skipped, 401 members precede it. New keys belong above
		/// it, and each one added raises its value by one.
		/// </summary>
		[ProtoEnum(Name="GLOBAL_CONFIG_CNT", Value=406)]
		GLOBAL_CONFIG_CNT
	}
}
