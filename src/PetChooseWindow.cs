/*
 * Shows the three evolution stages of one pet and lets the player switch which stage is used.
 * OnOpen takes the PetInfo, derives the three stage item codes, binds each Pet_0..Pet_2 slot's
 * widgets, sets their state and loads a model into each slot. A change click sends a change
 * request with the chosen stage over TCP. The reply arrives through the handler registered in
 * OnInit and removed in OnDestroy, and it recomputes the slot states when the server reports
 * success.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class PetChooseWindow : UIWindow
{
    private UIButton closeBtn;

    /// <summary>
    /// Parallel per-slot widget arrays: index i is bound to node Pet_i and stands for stage i+1.
    /// </summary>
    private UILabel[] namesLab = new UILabel[3];
    private Transform[] avatarsTr = new Transform[3];
    private UIButton[] changeBtns = new UIButton[3];
    private UISprite[] onUseSprs = new UISprite[3];
    private UISprite[] notOpenSprs = new UISprite[3];
    private UISprite[] equipSprs = new UISprite[3];

    /// <summary>
    /// Stage configs in slot order, filled in OnOpen and read by showAvatars and by the reply
    /// handler to match the equipped pet.
    /// </summary>
    private List<PetDetail> petCfgs = new List<PetDetail>();
    private PetInfo pet;
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_CHANGE_EVOL, onPetChangeShowRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_CHANGE_EVOL, onPetChangeShowRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        if (pars.Length > 0)
        {
            pet = pars[0] as PetInfo;
        }
        else
        {
            Debugger.LogError("PetChooseWindow params error");
        }
        closeBtn = this.GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, new EventDelegate.Callback(onBtnCloseClicked));
        // Integer division drops the last digit, so the stages are found as base+1..base+3; for
        // example itemcode 10523 gives base 10520 and stages 10521, 10522 and 10523.
        int petOriginalItemcode = pet.itemcode / 10 * 10;
        // petCfgs is cleared here, so each open holds exactly the three stages of this pet at
        // index 0..2.
        petCfgs.Clear();
        for (int i = 1; i <= 3; i++)
        {
            PetDetail petDetail = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(petOriginalItemcode + i);
            petCfgs.Add(petDetail);
        }
        for (int i = 0; i < namesLab.Length; i++)
        {
            namesLab[i] = this.GetChildComponent<UILabel>("Mask/Board/Pet_" + i + "/lab_name");
            // The label is language text 7005 formatted with the stage number, 1 to 3.
            namesLab[i].text = string.Format(Helper.GetLanguage(7005), i + 1);
            avatarsTr[i] = this.GetChildComponent<Transform>("Mask/Board/Pet_" + i + "/Avatar");
            changeBtns[i] = this.GetChildComponent<UIButton>("Mask/Board/Pet_" + i + "/btn_change");
            EventDelegate.Add(changeBtns[i].onClick, new EventDelegate.Callback(onBtnChangeClicked));
            onUseSprs[i] = this.GetChildComponent<UISprite>("Mask/Board/Pet_" + i + "/spr_on_use");
            notOpenSprs[i] = this.GetChildComponent<UISprite>("Mask/Board/Pet_" + i + "/spr_not_open");
            equipSprs[i] = this.GetChildComponent<UISprite>("Mask/Board/Pet_" + i + "/spr_equip");
            // Slot state rule: the current stage shows the in-use mark, a stage above maxevol
            // shows the not-open mark, and any other stage shows the change button. With curevol 2
            // and maxevol 2 the slots read change, in use, not open. The in-use test comes first,
            // so it wins even if curevol exceeds maxevol.
            if (pet.curevol == (i + 1))
            {
                notOpenSprs[i].gameObject.SetActive(false);
                changeBtns[i].gameObject.SetActive(false);
                onUseSprs[i].gameObject.SetActive(true);
            }
            else if (pet.maxevol < (i + 1))
            {
                onUseSprs[i].gameObject.SetActive(false);
                changeBtns[i].gameObject.SetActive(false);
                notOpenSprs[i].gameObject.SetActive(true);
            }
            else
            {
                onUseSprs[i].gameObject.SetActive(false);
                notOpenSprs[i].gameObject.SetActive(false);
                changeBtns[i].gameObject.SetActive(true);
            }
            // The equipped mark is set apart from the state above and shows on the slot whose
            // config itemcode equals the equipped pet's, if any pet is equipped.
            if (PetManager.Instance.currentPet != null && PetManager.Instance.currentPet.itemcode == petCfgs[i].itemcode)
            {
                equipSprs[i].gameObject.SetActive(true);
            }
            else
            {
                equipSprs[i].gameObject.SetActive(false);
            }
        }
        showAvatars();
    }

    void onBtnChangeClicked()
    {
        // The stage comes from the clicked button's parent node name: Pet_1 yields "1" after the
        // four-character prefix, so stage 2 is requested.
        int i = int.Parse(UIButton.current.transform.parent.name.Substring(4)) + 1;
        CS_PacketPetChangeEvolReq packetPetChangeEvolReq = new CS_PacketPetChangeEvolReq();
        packetPetChangeEvolReq.id1 = PacketID.ITEM_PROTOCOL;
        packetPetChangeEvolReq.id2 = PacketID2.ITEM_PET_CHANGE_EVOL;
        packetPetChangeEvolReq.petuid = pet.id;
        packetPetChangeEvolReq.evol = i;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packetPetChangeEvolReq);
    }

    void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    void showAvatars()
    {
        for (int i = 0; i < petCfgs.Count; i++)
        {
            // Each model loads under its slot's Avatar node, turned 180 degrees about Y and scaled
            // by 1000.
            GameObject go = PrefabManager.Load<GameObject>("Optional_1/Avatar/" + petCfgs[i].model, avatarsTr[i]);
            Pet pet = go.AddComponent<Pet>();
            pet.SetPetItemCode(petCfgs[i].itemcode);
            go.transform.localRotation = Quaternion.Euler(new Vector3(0f, 180, 0));
            go.transform.localScale = new Vector3(1000, 1000, 1000);

            // Declared as null first so the lambda can call itself; it sets the layer on a
            // GameObject and recursively on all its descendants, here the whole Avatar node, to
            // match Root.
            Func<GameObject, int, bool> setlayer = null;
            setlayer = (a, layer) =>
            {
                a.layer = layer;
                for (int j = 0; j < a.transform.childCount; j++)
                {
                    setlayer(a.transform.GetChild(j).gameObject, layer);
                }
                return true;
            };
            setlayer(avatarsTr[i].gameObject, Root.layer);
        }
    }

    void onPetChangeShowRes(System.IO.MemoryStream ms)
    {
        // Rewinds the stream so protobuf reads the reply from its first byte.
        ms.Position = 0;
        CS_PacketPetChangeEvolRes res = ProtoBuf.Serializer.Deserialize<CS_PacketPetChangeEvolRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // Same state rules as OnOpen, read again from pet and the equipped pet; on a failed
            // result code nothing changes.
            for (int i = 0; i < namesLab.Length; i++)
            {
                if (pet.curevol == (i + 1))
                {
                    notOpenSprs[i].gameObject.SetActive(false);
                    changeBtns[i].gameObject.SetActive(false);
                    onUseSprs[i].gameObject.SetActive(true);
                }
                else if (pet.maxevol < (i + 1))
                {
                    onUseSprs[i].gameObject.SetActive(false);
                    changeBtns[i].gameObject.SetActive(false);
                    notOpenSprs[i].gameObject.SetActive(true);
                }
                else
                {
                    onUseSprs[i].gameObject.SetActive(false);
                    notOpenSprs[i].gameObject.SetActive(false);
                    changeBtns[i].gameObject.SetActive(true);
                }
                if (PetManager.Instance.currentPet != null && PetManager.Instance.currentPet.itemcode == petCfgs[i].itemcode)
                {
                    equipSprs[i].gameObject.SetActive(true);
                }
                else
                {
                    equipSprs[i].gameObject.SetActive(false);
                }
            }
        }
    }
}
