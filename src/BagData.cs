/*
 * Holds an item id fixed at construction and a count that callers can overwrite through Number.
 */
using UnityEngine;

public struct BagData
{
    int _Id;
    long _number;
    public BagData(int id,long num)
    {
        _Id = id;
        _number = num;
    }
    public int ID { get { return _Id; } }
    public long Number { get {return _number;} set{ _number = value;} }
}
