/*
 * Caches the player's pets from server replies and answers pet queries from that cache. The first
 * use of Instance runs the constructor, which registers five item-protocol handlers with the TCP
 * dispatcher. petInfoReq sends a request, and its reply rebuilds the whole list and picks the
 * equipped pet as currentPet; before that, it compares the new data with the old currentPet to
 * raise the isLevelUp and needMsgFeed flags. The evolve, rename, change-form and feed replies each
 * patch one cached pet in place. When that pet is the one held in RoleManager's self data, the
 * handler writes it back there. The remaining helpers read the list together with the pet and item
 * config tables.
 */
using BELROREN;
using ProtoBuf;
using System.Collections.Generic;
using System.IO;
using XLua;
using System;

public class PetManager
{
    private static PetManager mInstance = null;
    public List<PetInfo> pets;
    public PetInfo currentPet;
    public bool isLevelUp;
    public bool needMsgFeed;

    /// <summary>
    /// Private, so the handlers are registered exactly once, when Instance is first read; no reply
    /// is handled before then.
    /// </summary>
    private PetManager()
    {
        pets = new List<PetInfo>();

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_INFO, onPetInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_EVOL, onPetUpgradeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_CHANGE_EVOL, onPetChangeShowRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_RENAME, onPetRenameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_FEED, onPetFeedRes);
    }

    public static PetManager Instance
    {
        get
        {
            if (mInstance == null)
                mInstance = new PetManager();

            return mInstance;
        }
    }

    private void onPetInfoRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at the first byte, wherever the dispatcher
        // left the position.
        ms.Position = 0;

        CS_PacketPetInfoRes res = Serializer.Deserialize<CS_PacketPetInfoRes>(ms);
        // The flags are computed against the previous currentPet before the list is replaced. This
        // class only ever sets them to true.
        if (currentPet != null)
        {
            // isCurrentPet matches by id against the old currentPet, which is non-null under this
            // guard.
            PetInfo info = res.petinfo.Find(isCurrentPet);
            if (info != null)
            {
                // Example: old level 3, new level 4 and still equipped raise isLevelUp. An old
                // level of 0 counts as having no baseline, so it never raises the flag.
                if (currentPet.level > 0 && info.level > currentPet.level && info.equiped)
                {
                    isLevelUp = true;
                }

                // Raised only when feed goes from positive to zero or below, not on every reply
                // that has zero feed.
                if (currentPet.feed > 0 && info.feed <= 0)
                {
                    needMsgFeed = true;
                }
            }
        }

        // The list is cleared before the empty check, so an empty or missing reply leaves no pets
        // and no current pet.
        pets.Clear();
        if (res.petinfo == null || res.petinfo.Count == 0)
        {
            currentPet = null;

            return;
        }

        bool hasEquip = false;
        // If more than one pet is marked equipped, the last one in reply order becomes currentPet.
        foreach (var pet in res.petinfo)
        {
            pets.Add(pet);
            if (pet.equiped)
            {
                currentPet = pet;
                hasEquip = true;
            }
        }

        // Without this step, currentPet would keep pointing at a pet object from the previous
        // reply.
        if (!hasEquip)
        {
            currentPet = null;
        }
    }

    /// <summary>
    /// 宠物升级请求响应
    /// </summary>
    /// <param name="ms"></param>
    private void onPetUpgradeRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetEvolRes res = Serializer.Deserialize<CS_PacketPetEvolRes>(ms);

        if (res.res == ret_error_code.ERROR_NONE)
        {
            PetInfo pet = pets.Find(delegate (PetInfo info)
            {
                return info.id == res.petuid;
            });
            // The pet's highest unlocked evolution is set to the evolution the server reports.
            pet.maxevol = res.evol; //升级以后最大进化形象为已获得的进化形象2016.8.25

            // The same object reference is stored, so later edits to the cached pet are also seen
            // through the role data.
            if (RoleManager.Instance.SelfData.PetInfo != null && pet.id == RoleManager.Instance.SelfData.PetInfo.id)
            {
                RoleManager.Instance.SelfData.PetInfo = pet;
            }
        }
    }

    /// <summary>
    /// 宠物改名请求响应
    /// </summary>
    /// <param name="ms"></param>
    private void onPetRenameRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetRenameRes res = Serializer.Deserialize<CS_PacketPetRenameRes>(ms);

        if (res.res == ret_error_code.ERROR_NONE)
        {
            PetInfo pet = pets.Find(delegate (PetInfo info)
            {
                return info.id == res.petuid;
            });
            pet.name = res.name;

            if (RoleManager.Instance.SelfData.PetInfo != null && pet.id == RoleManager.Instance.SelfData.PetInfo.id)
            {
                RoleManager.Instance.SelfData.PetInfo = pet;
            }
        }
    }

    private void onPetChangeShowRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetChangeEvolRes res = Serializer.Deserialize<CS_PacketPetChangeEvolRes>(ms);

        if (res.res == ret_error_code.ERROR_NONE)
        {
            PetInfo pet = pets.Find(delegate (PetInfo info)
            {
                return info.id == res.petuid;
            });
            // Changes both the displayed evolution and the item code, and the item code is what
            // config lookups key on.
            pet.curevol = res.evol;
            pet.itemcode = res.itemcode;

            if (RoleManager.Instance.SelfData.PetInfo != null && pet.id == RoleManager.Instance.SelfData.PetInfo.id)
            {
                RoleManager.Instance.SelfData.PetInfo = pet;
            }
        }
    }

    private void onPetFeedRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketPetFeedRes res = Serializer.Deserialize<CS_PacketPetFeedRes>(ms);

        if (res.res == ret_error_code.ERROR_NONE)
        {
            // The amount added comes from the fed item's config Value, not from the reply.
            Item itemCfg = ItemDataManager.Instance.GetItem(res.itemcode);
            PetInfo pet = pets.Find(delegate (PetInfo info)
            {
                return info.id == res.petuid;
            });
            pet.feed += itemCfg.Value;
            // Caps feed at 100. Example: feed 90 plus an item Value of 25 gives 115, which is
            // clamped to 100.
            if (pet.feed > 100) pet.feed = 100;

            if (RoleManager.Instance.SelfData.PetInfo != null && pet.id == RoleManager.Instance.SelfData.PetInfo.id)
            {
                RoleManager.Instance.SelfData.PetInfo = pet;
            }
        }
    }

    /// <summary>
    /// Only sends the request; the list changes later, when onPetInfoRes handles the reply.
    /// </summary>
    public void petInfoReq()
    {
        CS_PacketPetInfoReq req = new CS_PacketPetInfoReq();
        req.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_PET_INFO;
        //编码信息
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Compares pet types from config, not item codes, so this returns true when the player owns
    /// any pet of the same type as itemCode.
    /// </summary>
    public bool petExist(int itemCode)
    {
        PetDetail petCfg = DataManager.Instance._petInfoDatas.GetUnit(itemCode);

        var pet = pets.Find(delegate (PetInfo info)
        {
            PetDetail petCfg2 = DataManager.Instance._petInfoDatas.GetUnit(info.itemcode);
            return petCfg2.type == petCfg.type;
        });
        return pet != null;
    }

    public PetInfo getPet(uint id)
    {
        var pet = pets.Find(delegate (PetInfo info)
        {
            return info.id == id;
        });
        return pet;
    }

    /// <summary>
    /// 提示玩家宠物可分解
    /// </summary>
    /// <param name="allItemCodes"></param>
    /// <param name="allNum"></param>
    public void openPetResolve(List<int> allItemCodes, List<int> allNum)
    {
        // Keeps the pet items whose type the player already owns and opens the resolve window only
        // if at least one matches. allNum is read at the same index as allItemCodes, so it must be
        // at least as long.
        var allDatas = new List<BagData>();
        for (int i = 0; i < allItemCodes.Count; i++)
        {
            var item = ItemDataManager.Instance.GetItem(allItemCodes[i]);

            if (item.Type == ItemType.ItemType_Pet && Instance.petExist(item.ID))
            {
                allDatas.Add(new BagData(allItemCodes[i], allNum[i]));
            }
        }

        if (allDatas.Count > 0)
        {
            UIManager.OpenWindow("PetResolveWindow", allDatas);
        }
    }

    /// <summary>
    /// 提示玩家宠物可分解
    /// </summary>
    /// <param name="allDatas"></param>
    public void openPetResolve(List<BagData> allDatas)
    {
        // Same filter as the overload above, but it reads the code and count from each BagData.
        var datas = new List<BagData>();
        for (int i = 0; i < allDatas.Count; i++)
        {
            var item = ItemDataManager.Instance.GetItem(allDatas[i].ID);

            if (item.Type == ItemType.ItemType_Pet && Instance.petExist(item.ID))
            {
                datas.Add(new BagData(allDatas[i].ID, allDatas[i].Number));
            }
        }

        if (datas.Count > 0)
        {
            UIManager.OpenWindow("PetResolveWindow", datas);
        }
    }

    /// <summary>
    /// 通过模板宠物Id获取玩家宠物
    /// </summary>
    /// <param name="itemCode"></param>
    /// <returns></returns>
    public PetInfo getPetByItemCode(int itemCode)
    {
        var pet = pets.Find(delegate (PetInfo info)
        {
            return info.itemcode == itemCode;
        });
        return pet;
    }

    /// <summary>
    /// 获取宠物技能描述
    /// </summary>
    /// <param name="pet"></param>
    /// <returns></returns>
    public string getPetSkillDesc(PetInfo pet)
    {
        PetDetail petCfg = DataManager.Instance._petInfoDatas.GetUnit(pet.itemcode);

        // Skill types 2 and 4 use the config values as they are. Every other type divides them by
        // 100 with integer division, so a value below 100 becomes 0.
        int skillBasePer = 0; //通过基础万分比
        if (petCfg.skillbasic > 0)
        {
            if (petCfg.skill == 2 || petCfg.skill == 4)
            {
                skillBasePer = petCfg.skillbasic;
            }
            else
            {
                skillBasePer = petCfg.skillbasic / 100;
            }
        }

        int skillAddLevelPer = 0; //通过加成万分比
        if (petCfg.skilllvup > 0)
        {
            if (petCfg.skill == 2 || petCfg.skill == 4)
            {
                skillAddLevelPer = petCfg.skilllvup;
            }
            else
            {
                skillAddLevelPer = petCfg.skilllvup / 100;
            }
        }
        // Turns the two-character sequence backslash-n in the config text into real line breaks.
        string info = petCfg.skillinfo.Replace("\\n", "\n");
        // {0} gets the total at the pet's level and {1} gets the per-level step. Example:
        // skillbasic 1500, skilllvup 200, skill 1, level 3 gives 15 + 2*2 = 19 and 2.
        string skillInfo = string.Format(info, skillBasePer + skillAddLevelPer * (pet.level - 1), skillAddLevelPer);
        return skillInfo;
    }

    /// <summary>
    /// Reads the currentPet field, so callers must make sure it is non-null first.
    /// </summary>
    private bool isCurrentPet(PetInfo info)
    {
        return info.id == currentPet.id;
    }
}
