/*
 * Holds five build flags and strings. ToJson writes them through a Hashtable keyed by field name.
 * Parse expects each key to be present with a matching type; on any decode or cast failure it logs
 * and returns null.
 */
using System;
using System.Collections;

public class ClientBuildSettings
{
    public bool MiniBuild;
    public bool SelectIp;
    public bool Debug;
    public string UploadLogUrl;
    public string DownloadName;

    public string ToJson()
    {
        Hashtable table = new Hashtable();
        table.Add("MiniBuild", MiniBuild);
        table.Add("SelectIp", SelectIp);
        table.Add("Debug", Debug);
        table.Add("UploadLogUrl", UploadLogUrl);
        table.Add("DownloadName", DownloadName);
        return MiniJSON.jsonEncode(table);
    }

    public static ClientBuildSettings Parse(string json)
    {
        try
        {
            // A missing key gives null, and unboxing null to bool throws, so any absent flag ends
            // in the catch below.
            Hashtable table = MiniJSON.jsonDecode(json) as Hashtable;
            return new ClientBuildSettings
            {
                MiniBuild = (bool)table["MiniBuild"],
                SelectIp = (bool)table["SelectIp"],
                Debug = (bool)table["Debug"],
                UploadLogUrl = (string)table["UploadLogUrl"],
                DownloadName = (string)table["DownloadName"]
            };
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
            return null;
        }
    }
}
