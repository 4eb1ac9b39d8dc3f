/*
 * Keeps two separate registries of animal data keyed by sequence number, one for animals that may
 * enter the home and one for those kept outside. The Create methods add entries, and the Del
 * methods remove them and report whether anything was removed. The getters hand out the live
 * dictionaries, so callers read and change the same maps that this class updates.
 */
using System.Collections.Generic;

public class HomeAnimalManager : LuaBehaviour
{
    /// <summary>
    /// 房间的基础动态物资--家具(可以进门的)
    /// </summary>
    protected Dictionary<uint, BELROREN.AnimalData> mAnimals = new Dictionary<uint, BELROREN.AnimalData>();  //动态--数据
    /// <summary>
    /// 房间的基础动态物资--摆设(不可以进门的)
    /// </summary>
    protected Dictionary<uint, BELROREN.AnimalData> mOutHomeAnimals = new Dictionary<uint, BELROREN.AnimalData>();  //动态--数据

    /// <summary>
    /// 创建动物
    /// </summary>
    /// <param name="sn">序列ID</param>
    public void CreateAnimal(uint sn, BELROREN.AnimalData animalData)
    {
        if (mAnimals == null)
        {
            return;
        }
        // Dictionary.Add throws ArgumentException when the sn is already present, so creating the
        // same sn twice fails instead of overwriting. The null check only matters if the field has
        // been set to null.
        this.mAnimals.Add(sn, animalData);
    }

    /// <summary>
    /// 创建动物
    /// </summary>
    /// <param name="sn">序列ID</param>
    public void CreateOutHomeAnimal(uint sn, BELROREN.AnimalData animalData)
    {
        if (mOutHomeAnimals == null)
        {
            return;
        }
        this.mOutHomeAnimals.Add(sn, animalData);
    }

    /// <summary>
    /// 删除动物
    /// </summary>
    /// <param name="sn">动物序列ID</param>
    /// <returns></returns>
    public bool DelAnimal(uint sn)
    {
        if (mAnimals == null)
        {
            return false;
        }

        // An unknown sn returns false instead of throwing. For example, deleting sn 5 twice
        // returns true and then false.
        if (mAnimals.ContainsKey(sn) == false)
        {
            return false;
        }
        else
        {
            mAnimals.Remove(sn);
            return true;
        }
    }

    /// <summary>
    /// 删除动物
    /// </summary>
    /// <param name="sn">动物序列ID</param>
    /// <returns></returns>
    public bool DelOutHomeAnimal(uint sn)
    {
        if (mOutHomeAnimals == null)
        {
            return false;
        }

        if (mOutHomeAnimals.ContainsKey(sn) == false)
        {
            return false;
        }
        else
        {
            mOutHomeAnimals.Remove(sn);
            return true;
        }
    }

    /// <summary>
    /// Both getters return the dictionary itself, so changes made by the caller show up here.
    /// </summary>
    public Dictionary<uint, BELROREN.AnimalData> GetAnimals()
    {
        return mAnimals;
    }

    public Dictionary<uint, BELROREN.AnimalData> GetOutHomeAnimals()
    {
        return mOutHomeAnimals;
    }
}
