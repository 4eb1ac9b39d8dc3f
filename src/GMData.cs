/*
 * Turns JSON text from the feedback service into typed results. GMDataBase decodes the string with
 * MiniJSON and reads status and msg. It calls the virtual Parse only when status equals "000000".
 * Each subclass overrides Parse to fill its own fields, and rows inside arrays are decoded through
 * small structs. Numbers arrive boxed as double and are narrowed with a double cast first.
 * Optional keys are read behind ContainsKey, while keys read directly are assumed present.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using BELROREN;
using UnityEngine;

/// <summary>
/// One reply inside a feedback record; a null table yields zero and empty strings for every field.
/// </summary>
public struct GMReplyInfo
{
    public int id;                              //回复记录id
    public string content;                      //回复内容
    public string replier_name;                 //回复人
    public string replier_role;                 //回复者的角色名字
    public string create_time;                  //回复时间
    public string replier_id;                   //回复者id my_submit_detail时为0则是用户本人，非0是客服
    public string reply_quality_value;          //回复质量中文
    public string make_reply_quality_time;      //回复质量评价的时间

    public GMReplyInfo(Hashtable json)
    {
        if (json != null)
        {
            // The boxed value must be unboxed as double before narrowing, e.g. 42.0 becomes 42;
            // unboxing straight to int would throw.
            id = (int)(double)json["id"];
            content = (string)json["content"];
            replier_name = (string)json["replier_name"];
            replier_role = (string)json["replier_role"];
            create_time = (string)json["create_time"];
            replier_id = (string)json["replier_id"];
            // An absent key gives an empty string, but a key present with a null value still
            // yields null.
            reply_quality_value = json.ContainsKey("reply_quality_value") ? (string)json["reply_quality_value"] : string.Empty;
            make_reply_quality_time = json.ContainsKey("make_reply_quality_time") ? (string)json["make_reply_quality_time"] : string.Empty;
        }
        else
        {
            id = 0;
            content = string.Empty;
            replier_name = string.Empty;
            replier_role = string.Empty;
            create_time = string.Empty;
            replier_id = string.Empty;
            reply_quality_value = string.Empty;
            make_reply_quality_time = string.Empty;
        }
    }
}

public class GMDataBase
{
    public string status;
    public string msg;

    public GMDataBase(string str)
    {
        // Text that does not decode to a JSON object sets status "ffffff" and an error msg, and
        // Parse is never called.
        Hashtable json = MiniJSON.jsonDecode(str) as Hashtable;
        if (json != null)
        {
            status = (string)json["status"];
            //注意这里的msg字段有的情况下是null
            msg = json.ContainsKey("msg") ? (string)json["msg"] : string.Empty;
            // Parse is a virtual call from the base constructor, so it runs before the derived
            // constructor body. Derived field initializers, such as the lists, have already run,
            // so Parse can add to them. Any other status leaves derived fields at their defaults.
            if (status.Equals("000000"))    
            {
                Parse(json);
            }
        }
        else
        {
            status = "ffffff";
            msg = "Parse error!";
            Debugger.LogError(GetType().ToString() + " Parse fail!");
        }
    }

    /// <summary>
    /// Does nothing by default; GMReplyQuality and GMSubmitImage keep it and expose only status and
    /// msg.
    /// </summary>
    public virtual void Parse(Hashtable json)
    {

    }
}

/// <summary>
/// 获取我的反馈列表中没有读到的数据
/// </summary>
public class GMGetUnreadStatus : GMDataBase
{
    public string lastTime;     //-1表示没有未读消息
    public bool isUnRead;       //判断是否有未读消息
    public int unReadNum;       //未读消息数
    public List<int> unReadIds = new List<int>(); //未读消息id集合

    public GMGetUnreadStatus(string str) : base(str)
    {
    }

    /// <summary>
    /// unReadIds comes as one comma-separated string, and tokens that do not parse as int are
    /// skipped, e.g. "3,,x,7" yields [3, 7]. Without the key the list stays empty.
    /// </summary>
    public override void Parse(Hashtable json)
    {
        lastTime = (string)json["lastTime"];
        isUnRead = (bool)json["isUnRead"];
        unReadNum = (int)(double)json["unReadNum"];
        if (json.ContainsKey("unReadIds"))
        {
            string[] str = ((string)json["unReadIds"]).Split(new char[] { ',' });
            for (int i = 0; i < str.Length; i++)
            {
                int id;
                if (int.TryParse(str[i], out id))
                {
                    unReadIds.Add(id);
                }
            }
        }
    }
}

/// <summary>
/// 获取未读信息内容
/// </summary>
public class GMGetUnreadData : GMDataBase
{
    public List<GMUnreadData> unreadDatas = new List<GMUnreadData>();

    public struct GMUnreadData
    {
        public long id;             //记录id
        public string uid;          //字段uid
        public long parent_id;      //记录父级id
        public string content;      //游戏内联系客服处对应得内容
        public string reply_time;   //回复时间
        public string submit_time;  //提交时间

        /// <summary>
        /// A missing uid becomes empty, while id and parent_id are unboxed as double and narrowed
        /// to long.
        /// </summary>
        public GMUnreadData(Hashtable json)
        {
            id = (long)(double)json["id"];
            uid = json.ContainsKey("uid") ? (string)json["uid"] : string.Empty;
            parent_id = (long)(double)json["parent_id"];
            content = (string)json["content"];
            reply_time = (string)json["reply_time"];
            submit_time = (string)json["submit_time"];
        }
    }

    public GMGetUnreadData(string str) : base(str)
    {
    }

    /// <summary>
    /// Each element of the "data" array is read as a row table; when "data" is absent the list
    /// stays empty.
    /// </summary>
    public override void Parse(Hashtable json)
    {
        if (json.ContainsKey("data"))
        {
            ArrayList data = json["data"] as ArrayList;
            for (int i = 0; i < data.Count; i++)
            {
                Hashtable hashTable = data[i] as Hashtable;
                GMUnreadData gMUnreadData = new GMUnreadData(hashTable);
                unreadDatas.Add(gMUnreadData);
            }
        }
    }
}

/// <summary>
/// 将反馈设置为已读
/// </summary>
public class GMUpdateReplyRead : GMDataBase
{
    public int count;

    public GMUpdateReplyRead(string str) : base(str)
    {
    }

    /// <summary>
    /// count comes from the nested "data" table; without that key it is 0.
    /// </summary>
    public override void Parse(Hashtable json)
    {
        if (json.ContainsKey("data"))
        {
            Hashtable data = json["data"] as Hashtable;
            count = (int)(double)data["count"];
        }
        else
        {
            count = 0;
        }
    }
}

/// <summary>
/// 提交评价
/// </summary>
public class GMReplyQuality : GMDataBase
{
    public GMReplyQuality(string str) : base(str)
    {
    }
}

/// <summary>
/// 提交截图
/// </summary>
public class GMSubmitImage : GMDataBase
{
    public GMSubmitImage(string str) : base(str)
    {
    }
}

/// <summary>
/// 获取反馈类型
/// </summary>
public class GMGetType : GMDataBase
{
    public List<GMTypeData> typeList = new List<GMTypeData>();

    public struct GMTypeData
    {
        public int id;              //类型id
        public string name;         //类型描述语言
        public string description;  //详细描述语言;

        /// <summary>
        /// Only description is optional; id is unboxed as double and narrowed to int.
        /// </summary>
        public GMTypeData(Hashtable json)
        {
            id = (int)(double)json["id"];
            name = (string)json["name"];
            description = json.ContainsKey("description") ? (string)json["description"] : string.Empty;
        }
    }

    public GMGetType(string str) : base(str)
    {
    }

    /// <summary>
    /// Expects a "data" array of type rows; there is no ContainsKey guard here, so the key must be
    /// present.
    /// </summary>
    public override void Parse(Hashtable json)
    {
        {
            ArrayList data = json["data"] as ArrayList;
            for (int i = 0; i < data.Count; i++)
            {
                Hashtable hashTable = data[i] as Hashtable;
                GMTypeData typeData = new GMTypeData(hashTable);
                typeList.Add(typeData);
            }
        }
    }
}

/// <summary>
/// 提交反馈
/// </summary>
public class GMSubmitRecord : GMDataBase
{
    public int record_id;

    public GMSubmitRecord(string str) : base(str)
    {
    }

    /// <summary>
    /// Takes the id the service gives the newly submitted record.
    /// </summary>
    public override void Parse(Hashtable json)
    {
        record_id = (int)(double)json["record_id"];
    }
}

/// <summary>
/// 获取我的反馈列表和回复情况
/// </summary>
public class GMGetRecordHistory : GMDataBase
{
    public List<GMRecordHistory> recordHistorys = new List<GMRecordHistory>();

    public struct GMRecordHistory
    {
        public int id;                          //反馈id
        public string content;                  //反馈内容
        public string uid;
        public string feedback_type_value;      //反馈类型
        public int type;                        //反馈类型
        public string submit_time;              //反馈时间
        public string tel;                      //保留字段
        public string email;                    //保留字段
        public bool reply_state;                //是否被回复
        public int parent_id;                   //父级反馈id
        public int times;                       //被回复次数
        public List<GMReplyInfo> reply_infos;

        /// <summary>
        /// Replies are optional. A feedback_reply_info value that is not an array leaves
        /// reply_infos empty. An element that is not a table gives an all-empty GMReplyInfo.
        /// </summary>
        public GMRecordHistory(Hashtable json)
        {
            id = (int)(double)json["id"];
            content = (string)json["content"];
            uid = json.ContainsKey("uid") ? (string)json["uid"] : string.Empty;
            feedback_type_value = (string)json["feedback_type_value"];
            type = (int)(double)json["type"];
            submit_time = (string)json["submit_time"];
            tel = json.ContainsKey("tel") ? (string)json["tel"] : string.Empty;
            email = json.ContainsKey("email") ? (string)json["email"] : string.Empty;
            reply_state = (bool)json["reply_state"];
            parent_id = (int)(double)json["parent_id"];
            times = (int)(double)json["times"];
            reply_infos = new List<GMReplyInfo>();
            if (json.ContainsKey("feedback_reply_info"))
            {
                var js = json["feedback_reply_info"] as ArrayList;
                if (js != null)
                {
                    for (int i = 0; i < js.Count; i++)
                    {
                        reply_infos.Add(new GMReplyInfo(js[i] as Hashtable));
                    }
                }
            }
        }
    }

    public GMGetRecordHistory(string str) : base(str)
    {
    }

    /// <summary>
    /// Like GMGetType, reads "data" without a ContainsKey guard and adds one history entry per row
    /// in order.
    /// </summary>
    public override void Parse(Hashtable json)
    {
        {
            ArrayList data = json["data"] as ArrayList;
            for (int i = 0; i < data.Count; i++)
            {
                Hashtable hashTable = data[i] as Hashtable;
                GMRecordHistory recordHistory = new GMRecordHistory(hashTable);
                recordHistorys.Add(recordHistory);
            }
        }
    }
}
