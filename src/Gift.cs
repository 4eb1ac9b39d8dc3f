/*
 * Defines read-only gift data. GiftEffectData pairs an effect name with a random flag, and
 * GiftItem exposes a gift's ID, price, sale and discount values, type, cost type, effect, health
 * and popularity through getters over private fields.
 */
using XLua;
using Object = System.Object;

/// <summary>
/// An immutable value type; a default instance has a null Name and Random set to false.
/// </summary>
public struct GiftEffectData
{
    private string mName;
    private bool mRandom;

    public GiftEffectData(string name, bool random)
    {
        mName = name;
        mRandom = random;
    }

    public string Name
    {
        get { return mName; }
    }

    public bool Random
    {
        get { return mRandom; }
    }
}

public class GiftItem
{
    private uint mID;
    private uint mCost;
    private bool mSale;
    private uint mAmount;
    private uint mDiscount;
    private string mName;
    private GiftType mType;
    private CostType mCostType;
    private GiftEffectData mEffect;
    private int mBlood;
    private int mPopularity;

    public uint ID
    {
        get { return mID; }
    }

    public uint Cost
    {
        get { return mCost; }
    }

    public bool Sale
    {
        get { return mSale; }
    }

    public uint Amount
    {
        get { return mAmount; }
    }

    public uint Discount
    {
        get { return mDiscount; }
    }

    public string Name
    {
        get { return mName; }
    }

    public GiftType Type
    {
        get { return mType; }
    }

    public CostType CostType
    {
        get { return mCostType; }
    }

    public GiftEffectData Effect
    {
        get { return mEffect; }
    }

    /// <summary>
    /// Health returns the mBlood field, so the property and its backing field carry different
    /// names.
    /// </summary>
    public int Health
    {
        get { return mBlood; }
    }

    public int Popularity
    {
        get { return mPopularity; }
    }
}
