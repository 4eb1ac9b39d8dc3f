/*
 * Plays a short effect sequence, then shows the rewards for a list of heart-gift IDs plus optional
 * cash. OnOpen reads the gift list and an optional int from its parameters and starts a one-second
 * timer. That timer hides the first effect and chains a zero-delay timer to OnEffect2Finish.
 * OnEffect2Finish expands the gifts into parallel item and count lists, opens the reward window,
 * closes this window and records the gain.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using BELROREN;

public class HeartGiftWindow : UIWindow
{
    EffectTarget effect1, effect2;
    List<int> gifts;
    int gcash;
    protected override void OnOpen(params object[] pars)
    {
        gifts = pars[0] as List<int>;

        if(pars.Length > 1)
            gcash = (int)pars[1];

        effect1 = GetChildComponent<EffectTarget>("Sprite/Effect1");
        effect2 = GetChildComponent<EffectTarget>("Sprite/Effect2");

        Singleton<TimerManager>.Instance.AddTimer(1.0f, OnEffect1Finish);
    }

    void OnEffect1Finish(object[] pars)
    {
        effect1.HideEffect();
        Singleton<TimerManager>.Instance.AddTimer(0.0f, OnEffect2Finish);
    }

    void OnEffect2Finish(object[] pars)
    {
        List<int> items = new List<int>();
        List<int> nums = new List<int>();

        for(int i = 0; i < gifts.Count; i++)
        {
            HeartGift gift = Singleton<DataManager>.Instance._heartGiftDatas.GetUnit(gifts[i]);

            int num = gift.count;

            Item item = ItemDataManager.Instance.GetItem(gift.itemcode);
            // Type 2 items are replaced by their sub-items, with each sub-count multiplied by the
            // gift count: sub-counts 1 and 3 with a gift count of 2 give 2 and 6.
            if(item.Type == 2)
            {
                items.AddRange(item.SubItems);
                for(int j = 0; j < item.SubItemNums.Length; j++)
                    nums.Add(item.SubItemNums[j] * num);
            }
            else
            {
                items.Add(item.ID);
                nums.Add(num);
            }
        }

        // The cash is appended as one more item and count pair only when it is above zero.
        if(gcash > 0)
        {
            items.Add(700001);
            nums.Add(gcash);
        }

        UIManager.OpenWindow("CommonRewardWindow", items, nums, Helper.GetLanguage(2389));

        UIManager.CloseWindow(_configData.winName, true);

        AliCollection.gainItems("红心奖励", items, nums);
    }
}
