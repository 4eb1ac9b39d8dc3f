/*
 * Reads a page of the user's feedback records from a JSON hashtable. Parse takes the total, a
 * record ID and the data array, and turns each element into a GMUserRecord, which in turn collects
 * its GMReplyInfo replies.
 */
using System.Collections;
using System.Collections.Generic;

public class GMGetUserRecords : GMDataBase
{
    public int total;
    public int recrod_id;
    public List<GMUserRecord> userRecordList = new List<GMUserRecord>();

    public GMGetUserRecords(string str) : base(str)
    {
    }

    public override void Parse(Hashtable json)
    {
        // Numeric JSON values must arrive boxed as double. The double cast unboxes them before
        // truncating to int, and a missing key or any other numeric type throws.
        total = (int)(double)json["total"];
        recrod_id = (int)(double)json["record_id"];
        // data must be present as an array, and each element must be a hashtable for the
        // GMUserRecord constructor.
        ArrayList list = json["data"] as ArrayList;
        for (int i = 0; i < list.Count; i++)
        {
            Hashtable item = list[i] as Hashtable;
            userRecordList.Add(new GMUserRecord(item));
        }
    }

    public struct GMUserRecord
    {
        public int id;
        public string content;
        public string uid;
        public string submitTime;
        public bool reply_state;
        public int parent_id;
        public int times;
        public string img_url;
        public List<GMReplyInfo> reply_infos;

        public GMUserRecord(Hashtable json)
        {
            id = (int)(double)json["id"];
            content = (string)json["content"];
            // uid is optional and falls back to empty; every other key read here is required.
            uid = json.ContainsKey("uid") ? (string)json["uid"] : string.Empty;
            submitTime = (string)json["submitTime"];
            reply_state = (bool)json["reply_state"];
            parent_id = (int)(double)json["parent_id"];
            times = (int)(double)json["times"];
            img_url = (string)json["img_url"];
            reply_infos = new List<GMReplyInfo>();
            // A missing or non-array feedback_reply_info leaves reply_infos as an empty list,
            // never null.
            if (json.ContainsKey("feedback_reply_info"))
            {
                ArrayList replies = json["feedback_reply_info"] as ArrayList;
                if (replies != null)
                {
                    for (int i = 0; i < replies.Count; i++)
                    {
                        reply_infos.Add(new GMReplyInfo(replies[i] as Hashtable));
                    }
                }
            }
        }
    }
}
