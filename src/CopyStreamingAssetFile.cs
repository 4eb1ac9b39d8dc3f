/// <summary>
/// Holds a file's name, size, target path and uncompress flag; constructing one also creates the
/// target directory when it does not exist yet.
/// </summary>
public struct CopyStreamingAssetFile
{
    public string name;
    public int size;
    public string savePath;
    public bool uncompress;
    public string saveName;
    public CopyStreamingAssetFile(string _name, int _size, string _savePath, bool _uncompress = true, string _saveName = "")
    {
        name = _name;
        size = _size;
        uncompress = _uncompress;
        saveName = _saveName;
        if (string.IsNullOrEmpty(saveName))
        {
            saveName = name;
        }
        // Plain concatenation: a _savePath of cache/ plus a.bin gives cache/a.bin, so _savePath
        // has to end with a separator.
        savePath = _savePath + saveName;

        if (!System.IO.Directory.Exists(_savePath))
        {
            System.IO.Directory.CreateDirectory(_savePath);
        }
    }
}
