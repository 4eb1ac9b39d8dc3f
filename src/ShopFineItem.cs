/*
 * Marks this shop entry as selected when its item ID equals the id in obj[0]; a null obj counts as
 * id 0.
 */
using UnityEngine;

public class ShopFineItem : ShopItemInfo
{
    private int putOnId;
    protected override void OnRefreshSelect(object[] obj)
    {
        putOnId = obj == null ? 0 : (int)obj[0];
        if (_ItemData != null)
        {
            select.SetActive(_ItemData.ID == putOnId);
        }
        else
        {
            select.SetActive(false);
        }
      
    }
}
