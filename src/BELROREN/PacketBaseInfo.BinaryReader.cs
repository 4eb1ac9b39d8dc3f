/*
 * Builds a PacketBaseInfo from a binary stream by reading its fields one after another in a fixed
 * order and returning the filled instance. Read is the only entry point. It creates a new object,
 * so each field starts at its default value before any bytes are consumed. With isVariant false,
 * every field is read. With isVariant true, each field up to mobile is read only when
 * Utility.HasVariantField(0) returns true, while gameround and the fields after it are read in
 * both cases. Nested CoupleInfoLite, ObtainIdList, PetInfo and BabyInfo values are parsed by their
 * own Read methods, which receive the same isVariant flag.
 */
using System;
using ClientServerCommon;
using System.IO;
using CwLibrary;
namespace BELROREN
{
    /// <summary>
    /// The fields are public so the Lua wrapper can read and write them directly. Renaming one
    /// means changing the matching getter, setter and registration name there as well.
    /// </summary>
    public class PacketBaseInfo
    {
        public int accidx;
        public int usersn;
        public string username;
        /// <summary>
        /// Filled from a single byte cast to GENDER. A byte that matches no named member is still
        /// stored as that numeric enum value.
        /// </summary>
        public GENDER gender;
        public int icon;
        public string nick;
        public int level;
        public int exp;
        public int mcash;
        public int gcash;
        public int vip;
        public int birthday;
        public int costellation;
        public string location;
        public string sign;
        public int baglimit;
        public int charmlevel;
        public int charmexp;
        public int popularlevel;
        public int popularexp;
        public int consumelevel;
        public int consumeexp;
        public int tili;
        public int nexttili;
        public int lottery;
        /// <summary>
        /// Stays null unless Read reaches its block, because nothing else in this class creates it.
        /// </summary>
        public CWObjectList<Int32> defaultavatar;
        public CoupleInfoLite coupleinfo;
        public string headurl;
        public string headmd5;
        public bool acceptbill;
        public bool acceptconfess;
        public uint bantalk;
        public bool inLobby;
        /// <summary>
        /// Each element is an ObtainIdList parsed by its own Read. The list stays null when its
        /// block is skipped.
        /// </summary>
        public CWObjectList<ObtainIdList> badgeid;
        public int photos;
        public int medias;
        /// <summary>
        /// Read with ReadCompleteUInt32 rather than ReadInt32, so it is unsigned like bantalk.
        /// </summary>
        public uint buildsec;
        public PetInfo petinfo;
        public int myfan_cnt;
        public int ifan_cnt;
        public int dcash;
        public int wcash;
        public int ladderpoint;
        public bool mobile;

        public int gameround;
        public int roomtopcode;
        public int roomtopsec;

        public int defaultskin;
        public BabyInfo babyinfo;
        public bool bFirstS;
        public bool accept_invite_hide;
        public bool need_invite_tohide;
        public int bdw_cnt;
        public int bdw_time;
        /// <summary>
        /// Bytes are consumed strictly in the order below, and the stream carries no field tags.
        /// The writer must emit the same sequence, and any field skipped here must also be absent
        /// from the stream; otherwise every later read lands on the wrong bytes. If a read throws,
        /// for example BinaryReader's EndOfStreamException, the exception leaves this method and no
        /// partly filled object is returned.
        /// </summary>
        public static PacketBaseInfo Read(BinaryReader br, bool isVariant)
        {
            PacketBaseInfo value = new PacketBaseInfo();
            {
                // With isVariant false the condition short-circuits and HasVariantField is never
                // called. With isVariant true, accidx is read only if that call returns true;
                // otherwise it keeps its default of 0.
                if (!isVariant || Utility.HasVariantField(0))
                    value.accidx = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.usersn = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.username = br.ReadUTF8();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.gender = (GENDER)br.ReadByte();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.icon = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.nick = br.ReadUTF8();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.level = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.exp = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.mcash = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.gcash = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.vip = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.birthday = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.costellation = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.location = br.ReadUTF8();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.sign = br.ReadUTF8();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.baglimit = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.charmlevel = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.charmexp = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.popularlevel = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.popularexp = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.consumelevel = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.consumeexp = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.tili = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.nexttili = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.lottery = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                {
                    // Because value is a brand-new object, the list is created here on every call
                    // that reaches this block, and Clear then has nothing to remove.
                    if (value.defaultavatar == null) value.defaultavatar = new CWObjectList<Int32>();
                    value.defaultavatar.Clear();
                    // The count is read as unsigned and then cast to int. For example, a count of
                    // 3 makes the loop read three Int32 values, 12 bytes in total. In an unchecked
                    // context, a count above int.MaxValue turns negative after the cast, and the
                    // loop then reads nothing.
                    int listCount = (int)br.ReadCompleteUInt32();
                    for (int i = 0; i < listCount; ++i)
                    {
                        Int32 listValue;
                        listValue = br.ReadInt32();
                        value.defaultavatar.Add(listValue);
                    }
                }
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.coupleinfo = CoupleInfoLite.Read(br, isVariant);
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.headurl = br.ReadUTF8();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.headmd5 = br.ReadUTF8();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.acceptbill = br.ReadBoolean();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.acceptconfess = br.ReadBoolean();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.bantalk = br.ReadCompleteUInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.inLobby = br.ReadBoolean();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                {
                    if (value.badgeid == null) value.badgeid = new CWObjectList<ObtainIdList>();
                    value.badgeid.Clear();
                    // The count is read the same way as for defaultavatar, but each element is
                    // parsed with ObtainIdList.Read, which also takes isVariant.
                    int listCount = (int)br.ReadCompleteUInt32();
                    for (int i = 0; i < listCount; ++i)
                    {
                        ObtainIdList listValue;
                        listValue = ObtainIdList.Read(br, isVariant);
                        value.badgeid.Add(listValue);
                    }
                }
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.photos = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.medias = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.buildsec = br.ReadCompleteUInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.petinfo = PetInfo.Read(br, isVariant);
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.myfan_cnt = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.ifan_cnt = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.dcash = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.wcash = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.ladderpoint = br.ReadInt32();
            }
            {
                if (!isVariant || Utility.HasVariantField(0))
                    value.mobile = br.ReadBoolean();
            }
            {
                    // From here on no gate applies: these values are read even in a variant read,
                    // so the stream must always contain them.
                    value.gameround = br.ReadInt32();
            }
            {
                    value.roomtopcode = br.ReadInt32();
            }
            {
                    value.roomtopsec = br.ReadInt32();
            }
            {
                    value.defaultskin = br.ReadInt32();
            }

            {
                    // Always parsed, unlike petinfo and coupleinfo, which depend on the variant
                    // check.
                    value.babyinfo = BabyInfo.Read(br, isVariant);
            }

            {
                // The last five fields are read in sequence, three booleans followed by two Int32
                // values.
                value.bFirstS = br.ReadBoolean();
            }
            {
                value.accept_invite_hide = br.ReadBoolean();
            }
            {
                value.need_invite_tohide = br.ReadBoolean();
            }
            {
                value.bdw_cnt = br.ReadInt32();
            }
            {
                value.bdw_time = br.ReadInt32();
            }
            // Returned as a new instance, so callers never share state with an earlier Read.
            return value;
        }
    }
}
