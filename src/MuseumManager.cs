/*
 * Keeps a singleton table of museum entries keyed by id. Each entry is a MuseumItemData holding an
 * id, a name, an actor and praise and abominate counts. UpdateData adds, replaces or removes an
 * entry. GetData looks an entry up by name, and MyVideosCount reports how many entries are held.
 */
using System.Collections.Generic;
using System.Linq;
using XLua;

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 1)]
public struct MuseumItemData
{
    public MuseumItemData(int id, string name, int actor, int praise, int abominate)
    {
        ID = id;
        Name = name;
        Actor = actor;
        Praise = praise;
        Abominate = abominate;
    }

    /// <summary>
    /// The setters are private, so the constructor fixes every value of an entry.
    /// </summary>
    public int ID { get; private set; }
    public string Name { get; private set; }
    public int Actor { get; private set; }
    public int Praise { get; private set; }
    public int Abominate { get; private set; }
}

[Hotfix]
public class MuseumManager
{
    Dictionary<int, MuseumItemData> mMuseumList = new Dictionary<int, MuseumItemData>();

    MuseumManager() { }

    static MuseumManager mInstance;
    public static MuseumManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new MuseumManager();
            }

            return mInstance;
        }
    }

    public void CheckUploadedFiles(IEnumerable<int> list)
    {
        foreach (int id in list)
        {
            if (id == 0)
            {
                continue;
            }

            if (!mMuseumList.ContainsKey(id))
            {

            }
        }
    }

    public void UpdateData(bool add,int id,MuseumItemData data)
    {
        if (add)
        {
            // Indexer assignment adds or overwrites, so a repeated add replaces the entry;
            // removing an id that is not present does nothing.
            mMuseumList[id] = data;
        }
        else
        {
            mMuseumList.Remove(id);
        }
    }

    public MuseumItemData GetData(string filename)
    {
        // Returns the first entry whose Name equals filename, in dictionary order; with no match
        // it returns the default struct, with ID 0 and a null Name.
        MuseumItemData data = mMuseumList.Values.FirstOrDefault(value => { return value.Name.Equals(filename); });
        return data;
    }

    public int MyVideosCount
    {
        get
        {
            // Counts all entries currently in the table.
            return mMuseumList.Count;
        }
    }
}
