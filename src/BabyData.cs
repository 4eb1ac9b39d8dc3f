/*
 * Holds one baby character's state, plus the item id shown in each of nine body-part slots in
 * mParts. An instance is built from a gender with fixed starting parts, from a BabyInfo message
 * (optionally with an extra avatar list), or as a copy of another instance. UpdateData refills
 * every field from a BabyInfo and rebuilds the slots, so it can be called again on an existing
 * object. GetBabyPart maps an item subtype to the slot index used throughout.
 */
using System.Collections.Generic;

public class BabyData
{
    public int id;                     //sid_avatar
    public int coupleid;               //情侣ID
    public string name;                //昵称
    public int usersn;                 //帝王角色sid
    public BELROREN.GENDER gender;           //性别（1:男 2:女 0:不知道）
    public int evol;                   //当前阶段
    public int level;                  //等级
    public int exp;                    //经验
    public int feed;                   //饱食度
    public int happy;                  //愉悦度
    public int activity;               //活泼度
    public bool firstname;             //是否设置了昵称 0：未设置 1：已设置           
    /// <summary>
    /// Indexed by (int)BabyPart; each slot holds an item model id, and 0 marks an empty slot that
    /// defaults may fill.
    /// </summary>
    public int[] mParts = new int[9];  //生命周期、默认道具

    public BabyData()
    {
    }

    public BabyData(BELROREN.GENDER g)
    {
        gender = g;
        evol = 1;
        // A gender other than male or female leaves every slot at 0, with evol still set to 1.
        if (gender == BELROREN.GENDER.GENDER_MALE)
        {
            this.mParts[(int)BabyPart.Hair] = 920001;
            this.mParts[(int)BabyPart.Body] = 920006;
            this.mParts[(int)BabyPart.Face] = 920002;
        }
        else if (gender == BELROREN.GENDER.GENDER_FEMALE)
        {
            this.mParts[(int)BabyPart.Hair] = 920003;
            this.mParts[(int)BabyPart.Body] = 920005;
            this.mParts[(int)BabyPart.Face] = 920004;
        }
    }

    public BabyData(BELROREN.BabyInfo babyinfo)
    {
        UpdateData(babyinfo);
    }

    public BabyData(BELROREN.BabyInfo babyinfo, List<int> avatars)
    {
        UpdateData(babyinfo);
        // These avatars are applied after UpdateData, so they overwrite any slot it filled,
        // including slots filled from the defaults.
        for (int i = 0; i < avatars.Count; i++)
        {
            int avatarModelId = avatars[i];
            Item modelitem = ItemDataManager.Instance.GetItem(avatarModelId);
            BabyPart part = GetBabyPart(modelitem.SubType);
            // Only parts whose value lies in 0 to 8 are stored, so an out-of-range part is ignored
            // rather than indexing past the array.
            if ((int)part > -1 && (int)part < 9)
                mParts[(int)part] = avatarModelId;
        }
    }

    public BabyData(BabyData baby)
    {
        id = baby.id;
        coupleid = baby.coupleid;
        name = baby.name;
        usersn = baby.usersn;
        gender = baby.gender;
        evol = baby.evol;
        level = baby.level;
        exp = baby.exp;
        feed = baby.feed;
        happy = baby.happy;
        activity = baby.activity;
        firstname = baby.firstname;
        // Copies element by element into this object's own array, so the copy's parts can change
        // without altering the source's.
        for (int i = 0; i < mParts.Length; ++i)
        {
            mParts[i] = baby.mParts[i];
        }
    }

    public void UpdateData(BELROREN.BabyInfo babyinfo)
    {
        id = babyinfo.id;
        coupleid = babyinfo.coupleid;
        name = babyinfo.name;
        usersn = babyinfo.usersn;
        gender = babyinfo.gender;
        evol = babyinfo.evol;
        level = babyinfo.level;
        exp = babyinfo.exp;
        feed = babyinfo.feed;
        happy = babyinfo.happy;
        activity = babyinfo.activity;
        firstname = babyinfo.firstname;

        // Clearing first stops slots missing from the new info from keeping ids left by an earlier
        // call.
        for (int i = 0; i < 9; i++)
        {
            mParts[i] = 0;
        }

        for (int i = 0; i < babyinfo.avatarid.Count; ++i)
        {
            int avatarModelId = babyinfo.avatarid[i];
            Item modelitem = ItemDataManager.Instance.GetItem(avatarModelId);
            BabyPart part = GetBabyPart(modelitem.SubType);
            if ((int)part > -1 && (int)part < 9)
                mParts[(int)part] = avatarModelId;
        }

        // Defaults fill only slots still 0 after the worn avatars. For example, if avatarid
        // already set Hair, a default hair item is skipped, but a default face item fills Face
        // when nothing worn set it.
        for (int i = 0; i < babyinfo.defaultavatar.Count; ++i)
        {
            int avatarModelId = babyinfo.defaultavatar[i];
            Item modelitem = ItemDataManager.Instance.GetItem(avatarModelId);
            BabyPart part = GetBabyPart(modelitem.SubType);
            if ((int)part > -1 && (int)part < 9 && mParts[(int)part] == 0)
                mParts[(int)part] = avatarModelId;
        }
    }

    /// <summary>
    /// For example, subtype 802 returns Body; any subtype other than 801 to 804 returns All.
    /// </summary>
    public static BabyPart GetBabyPart(int subtype)
    {
        switch(subtype)
        {
            case 801:
            return BabyPart.Hair;
            case 802:
            return BabyPart.Body;
            case 803:
            return BabyPart.Face;
            case 804:
            return BabyPart.Wing;
        }
        return BabyPart.All;
    }
}
