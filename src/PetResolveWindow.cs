/*
 * Shows the rewards for a list of resolved pets one at a time. OnOpen queues every BagData from
 * its first parameter, binds two reward slots and shows the first entry. Each OK click shows the
 * next queued entry, and a click with the queue empty closes the window.
 */
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
using Common;

public class PetResolveWindow : UIWindow
{
    List<BagData> petDatas;
    UIButton BtnOK;
    EffectTarget effect;

    UITexture tex1;
    UILabel count1Lab;
    UISprite quality1Spr;

    UITexture tex2;
    UILabel count2Lab;
    UISprite quality2Spr;
    /// <summary>
    /// Holds entries not yet shown; OnOpen adds to it without clearing it.
    /// </summary>
    Queue<BagData> que = new Queue<BagData>();

    protected override void OnOpen(params object[] pars)
    {
        petDatas = pars[0] as List<BagData>;

        for (int i = 0; i < petDatas.Count; i++)
        {
            que.Enqueue(petDatas[i]);
        }
        SoundController.Instance.PlaySoundEffect(2020);
        BtnOK = this.GetChildComponent<UIButton>("Mask/Board/btn_ok");
        EventDelegate.Add(BtnOK.onClick, new EventDelegate.Callback(OnBtnOkClicked));

        tex1 = this.GetChildComponent<UITexture>("Mask/Board/Reward/1/tex_icon");
        count1Lab = this.GetChildComponent<UILabel>("Mask/Board/Reward/1/lab_count");
        quality1Spr = this.GetChildComponent<UISprite>("Mask/Board/Reward/1/spr_quality");

        tex2 = this.GetChildComponent<UITexture>("Mask/Board/Reward/2/tex_icon");
        count2Lab = this.GetChildComponent<UILabel>("Mask/Board/Reward/2/lab_count");
        quality2Spr = this.GetChildComponent<UISprite>("Mask/Board/Reward/2/spr_quality");
        effect = Helper.GetElement<EffectTarget>(_root, "Effect");
        effect.m_AdjustPos = new Vector3(30, 50, 0);
        // The list must hold at least one entry, since Dequeue on an empty Queue throws
        // InvalidOperationException.
        BagData data = que.Dequeue();
        setData(data);
    }

    /// <summary>
    /// Slot 1 shows the item whose ID is the entry's ID. Slot 2 shows the item named by retcode in
    /// that ID's pet config, uses the config's num as its count, and is scaled to 0.7 after the
    /// pixel-perfect resize.
    /// </summary>
    void setData(BagData data)
    {
        //物品
        Item cfg_item = ItemDataManager.Instance.GetItem(data.ID);
        tex1.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + cfg_item.Avatar + ".png"));
        // The alpha component is reused if present, so showing later entries does not stack extra
        // copies on the same texture.
        UITextureAlpha texAlpha = tex1.gameObject.GetComponent<UITextureAlpha>();
        if (texAlpha == null)
        {
            texAlpha = tex1.gameObject.AddComponent<UITextureAlpha>();
        }
        texAlpha.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + cfg_item.Avatar + ".png")));
        tex1.MakePixelPerfect();
        Helper.SetCommomItemQuality(quality1Spr, cfg_item.Quality);

        //宠物详情
        PetDetail petDetail = Singleton<DataManager>.Instance._petInfoDatas.GetUnit(data.ID);
        Item petItem = ItemDataManager.Instance.GetItem(petDetail.retcode);

        tex2.mainTexture = ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + petItem.Avatar + ".png"));

        UITextureAlpha texAlpha02 = tex2.gameObject.GetComponent<UITextureAlpha>();
        if (texAlpha02 == null)
        {
            texAlpha02 = tex2.gameObject.AddComponent<UITextureAlpha>();
        }
        texAlpha02.SetAlphaTexture(ResourceLoader.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + petItem.Avatar + ".png")));
        tex2.MakePixelPerfect();
        tex2.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        count2Lab.text = petDetail.num.ToString();
        Helper.SetCommomItemQuality(quality2Spr, petItem.Quality);
    }

    void OnBtnOkClicked()
    {
        // Example: with three entries, OnOpen shows the first, two clicks show the other two, and
        // the third click closes the window.
        if (que.Count > 0)
        {
            BagData data = que.Dequeue();
            setData(data);
        }
        else
        {
            UIManager.CloseWindow(ConfigData.winName);
        }
    }
}
