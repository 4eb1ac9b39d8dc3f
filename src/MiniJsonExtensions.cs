/*
 * Extension methods turn a Hashtable or string dictionary into JSON text and parse JSON text back,
 * all through MiniJSON's encode and decode.
 */
using System.Collections;
using System.Collections.Generic;

public static class MiniJsonExtensions
{
    public static string toJson(this Hashtable obj)
    {
        return MiniJSON.jsonEncode(obj);
    }

    public static string toJson(this Dictionary<string, string> obj)
    {
        return MiniJSON.jsonEncode(obj);
    }
    public static ArrayList arrayListFromJson(this string json)
    {
        // Because of the "as" cast, this yields null when the decoded value is not an ArrayList,
        // and the Hashtable version below does the same.
        return MiniJSON.jsonDecode(json) as ArrayList;
    }

    public static Hashtable hashtableFromJson(this string json)
    {
        return MiniJSON.jsonDecode(json) as Hashtable;
    }
}
