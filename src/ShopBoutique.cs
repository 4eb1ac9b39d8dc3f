/*
 * Sets up the ShopNormal shop as ShopType 2. Awake fills the category tables before calling
 * OnAwake, and DoChangePage maps a TraceWindowType to preset first and second category toggles.
 */
using UnityEngine;

public class ShopBoutique : ShopNormal
{
    void Awake()
    {
        // Four entries, one per first category, while the index table below lists seven
        // classifications. All tables are assigned before OnAwake runs.
        _SecondClassificationNum = new int[4] { 0, 4, 0, 0 };
        _SecondClassificationIndex = new ShopClassification[7] { ShopClassification.SC_Cloth, ShopClassification.SC_Wing, ShopClassification.SC_Mounts, ShopClassification.SC_Baozuo,
		ShopClassification.SC_Body, ShopClassification.SC_Fine, ShopClassification.SC_NoSale};
        _SecondClassificationName = new int[4] { 109, 8057, 8223, 257 };

        ShopType = 2;

        OnAwake();
    }

    /// <summary>
    /// Each matched type turns on one first-category toggle and, for most types, a second-category
    /// toggle by index; unlisted types change nothing. For example, Shop_Suit_Coat selects first
    /// category 0 and second category 1.
    /// </summary>
    public override void DoChangePage(TraceWindowType inittype)
    {
        Debugger.Log(inittype.ToString());
        if (inittype == TraceWindowType.Shop_Suit_HairStyle)
        {
            firstClassification[0].value = true;
            secondClassification[0].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Coat)
        {
            firstClassification[0].value = true;
            secondClassification[1].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Pants)
        {
            firstClassification[0].value = true;
            secondClassification[2].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Ones)
        {
            firstClassification[0].value = true;
            secondClassification[3].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Shoes)
        {
            firstClassification[0].value = true;
            secondClassification[4].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Wing)
        {
            firstClassification[2].value = true;
            secondClassification[0].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Face)
        {
            firstClassification[2].value = true;
            secondClassification[2].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Body)
        {
            firstClassification[2].value = true;
            secondClassification[1].value = true;
        }
        else if (inittype == TraceWindowType.GotoJPShop1)
        {
            firstClassification[0].value = true;
        }
        else if (inittype == TraceWindowType.GotoJPShop2)
        {
            firstClassification[1].value = true;
        }
        else if (inittype == TraceWindowType.GotoJPShop3)
        {
            firstClassification[2].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Mount)
        {
            firstClassification[1].value = true;
            // Every second toggle from index 0 through 9 is cleared before index 1 is set, so
            // secondClassification needs at least ten entries.
            for (int i = 0; i < 10; i++)
            {
                secondClassification[i].value = false;
            }
            secondClassification[1].value = true;
        }
    }
}
