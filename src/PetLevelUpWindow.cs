/*
 * Shows the equipped pet's level-up result: its name, level, skill text and model, then plays a
 * sound and, after 0.3 seconds, the model's lvup01 animation. OnOpen closes the window at once if
 * no pet is equipped, and the OK button clears the level-up flag before closing.
 */
using System;
using UnityEngine;
using BELROREN;

public class PetLevelUpWindow : UIWindow
{
    private UIButton okBtn;
    private UILabel nameLab;
    private UILabel levelLab;
    private UILabel skillLab;
    private Transform avatarTr;

    protected override void OnOpen(params object[] pars)
    {
        nameLab = this.GetChildComponent<UILabel>("Mask/Board/Info/lab_name");
        levelLab = this.GetChildComponent<UILabel>("Mask/Board/Info/lab_level");
        skillLab = this.GetChildComponent<UILabel>("Mask/Board/Info/lab_skill");
        avatarTr = this.GetChildComponent<Transform>("Mask/Board/Avatar");
        okBtn = this.GetChildComponent<UIButton>("Mask/Board/btn_ok");
        EventDelegate.Add(okBtn.onClick, new EventDelegate.Callback(onBtnOkClicked));
        PetInfo pet = PetManager.Instance.currentPet;
        if (pet == null)
        {
            Debugger.LogError("current pet is null");
            UIManager.CloseWindow(ConfigData.winName);
            return;
        }
        PetDetail petDetail = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(pet.itemcode);
        // An empty custom name falls back to the config name for the pet's itemcode.
        if (string.IsNullOrEmpty(pet.name))
        {
            nameLab.text = petDetail.name;
        }
        else
        {
            nameLab.text = pet.name;
        }
        levelLab.text = "Lv." + pet.level;
        skillLab.text = PetManager.Instance.getPetSkillDesc(pet);

        GameObject go = PrefabManager.Load<GameObject>("Optional_1/Avatar/" + petDetail.model, avatarTr);
        Pet petC = go.AddComponent<Pet>();
        petC.SetPetItemCode(pet.itemcode);
        go.transform.localRotation = Quaternion.Euler(new Vector3(0f, 180, 0));
        go.transform.localScale = new Vector3(1000, 1000, 1000);
        // Self-referencing lambda that sets the layer on the Avatar node and every descendant, so
        // the loaded model renders on Root's layer.
        Func<GameObject, int, bool> setlayer = null;
        setlayer = (a, i) =>
        {
            a.layer = i;
            for (int j = 0; j < a.transform.childCount; j++)
            {
                setlayer(a.transform.GetChild(j).gameObject, i);
            }
            return true;
        };
        setlayer(avatarTr.gameObject, Root.layer);
        // The Pet component is passed as a timer parameter so cbAnim can reach it.
        Singleton<TimerManager>.Instance.AddTimer(0.3f, new TimerFinish(cbAnim), petC);
        SoundController.Instance.PlaySoundEffect(2049);
    }

    public void onBtnOkClicked()
    {
        PetManager.Instance.isLevelUp = false;
        // The feed tip shows once per set flag, since the flag is cleared right after.
        if (PetManager.Instance.needMsgFeed)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(7022), 0.5f);
            PetManager.Instance.needMsgFeed = false;
        }

        UIManager.CloseWindow(ConfigData.winName);
    }

    void cbAnim(object[] pars)
    {
        // Expects pars[0] to be the Pet given to AddTimer.
        Pet petC = pars[0] as Pet;
        petC.PlayAnim("lvup01");
    }
}
