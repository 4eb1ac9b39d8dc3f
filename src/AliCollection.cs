/*
 * Builds report payloads as string dictionaries and passes each one, serialized with toJson, to
 * ExcuNativeInterface.ExcuNative with a null callback. Every payload carries type "reportdata",
 * tag "alidata" and a motion that names the event, and most also merge in player, server and guild
 * fields through addBaseInfo. Overloads that take shop or item ids look them up in ShopDataManager
 * and ItemDataManager to get names and costs, then call the string-based variant, which builds and
 * sends the payload. Static flags and PlayerPrefs keys make some events fire once per install, or
 * pair online reports with offline reports. Separately, the instance keeps a stack of callbacks
 * for each tag, which Push fills and Pop drains.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using BELROREN;


/// <summary>
/// Derives from Singleton&lt;AliCollection&gt;. Only the callback stacks are instance state: every
/// report method is static and shares the static fields below.
/// </summary>
class AliCollection : Singleton<AliCollection>
{
    /// <summary>
    /// Maps each tag to its pending callbacks. A tag's stack is created on its first Push and is
    /// kept, possibly empty, after Pop.
    /// </summary>
    Dictionary<string, Stack<VoidCallBack>> _stacks = new Dictionary<string, Stack<VoidCallBack>>();

    /// <summary>
    /// Any string is accepted as a tag, and pushing the same callback twice stores it twice.
    /// </summary>
    public void Push(string tag, VoidCallBack fun)
    {
        if (!_stacks.ContainsKey(tag)) {
            _stacks[tag] = new Stack<VoidCallBack>();
        }
        
        _stacks[tag].Push(fun);
    }

    /// <summary>
    /// Runs only the most recently pushed callback for the tag, then clears the stack, so older
    /// callbacks under that tag are dropped without running. For example, Push(t,a), Push(t,b),
    /// Pop(t) runs b only and discards a. An unknown tag, or one whose stack is empty, does
    /// nothing.
    /// </summary>
    public void Pop(string tag)
    {
        if (_stacks.ContainsKey(tag) && _stacks[tag].Count > 0)
        {
            var fun = _stacks[tag].Pop();
            // A callback that throws is logged together with its tag, and the stack is still
            // cleared afterwards.
            try{
                fun();
            }catch(System.Exception e){
                Debugger.LogError("Ali Pop:"+ tag);
                Debugger.LogError(e);
            }
            _stacks[tag].Clear();
        }
    }


	
	/// <summary>
	/// Writes the shared fields into cmd and returns that same dictionary, so reassigning the
	/// result changes nothing. It replaces any earlier values under serverid, servername, id, name,
	/// lv, viplv, coin and guildname.
	/// </summary>
	public static Dictionary<string, string> addBaseInfo(Dictionary<string, string> cmd){
        // With no saved SERVERID, PlayerPrefs.GetInt returns 0 and "0" is sent. servername is
        // added only when that id is in the configured server list.
        cmd["serverid"] = PlayerPrefs.GetInt("SERVERID").ToString();
        if(Singleton<ClientConfigs>.Instance.serverList.ContainsKey(PlayerPrefs.GetInt("SERVERID")))
            cmd["servername"] = Singleton<ClientConfigs>.Instance.serverList[PlayerPrefs.GetInt("SERVERID")].serverName.ToString();
        
        // When no role data is loaded, the five role fields are left out entirely instead of being
        // sent empty.
        if (RoleManager.Instance.SelfData != null){
            cmd["id"] = RoleManager.Instance.SelfData.ID.ToString();
            cmd["name"] = RoleManager.Instance.SelfData.Name.ToString();
            cmd["lv"] = RoleManager.Instance.SelfData.Level.ToString();
            cmd["viplv"] = RoleManager.Instance.SelfData.VIPLevel.ToString();
            cmd["coin"] = RoleManager.Instance.SelfData.Gold.ToString();
        }
        // An exception while reading guild data is logged and swallowed, which leaves guildname
        // unset but still lets the report go out.
        try{
            if (GuildManager.Instance.SelfGuildId != 0 && GuildManager.Instance != null && GuildManager.Instance.SelfGuildInfoDetail != null)
            {
                cmd["guildname"] = GuildManager.Instance.SelfGuildInfoDetail.name;
            }else 
            {
                // Without a guild, the key is still present with an empty value.
                cmd["guildname"] =string.Empty;
            }
        }catch(System.Exception ee){
            Debugger.LogError(ee);
        }
        return cmd;
	}
	


    /// <summary>
    /// Maps MCASH to language text 32 and every other money type to text 31. The same two texts
    /// serve as coinType in the shop-based overloads below.
    /// </summary>
    public static string moneytype(MONEYTYPE type){
        if (type == MONEYTYPE.MCASH)
            return Helper.GetLanguage(32);
        else
            return Helper.GetLanguage(31);
    }
    /// <summary>
    /// The cast has no range check, so an int outside MONEYTYPE falls into the text 31 branch.
    /// </summary>
    public static string moneytype(int type){
        return moneytype((MONEYTYPE)type);
    }

    /// <summary>
    /// Holds the level last reported by levelUpTo. Starting at -1 makes the first call with loaded
    /// role data send.
    /// </summary>
    static int prelv = -1;

    /// <summary>
    /// Sends appActivation at most once per install. The appFirstExcu flag is set before the send,
    /// so a send that throws is not retried on later calls.
    /// </summary>
    public static void appActivation(){
        try {
            int repo = PlayerPrefs.GetInt("appFirstExcu",0);
            if (repo == 0){
                PlayerPrefs.SetInt("appFirstExcu",1);
                ExcuNativeInterface.ExcuNative( new Dictionary<string, string>() {{ "type","reportdata"},{ "tag","alidata"},{ "motion","appActivation"}}.toJson(), null);
            }
        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Sends on every call, with no base info and no de-duplication.
    /// </summary>
    public static void appStartup(){
        try {
            ExcuNativeInterface.ExcuNative( new Dictionary<string, string>() {
                { "type","reportdata"},
                { "tag","alidata"},
                { "motion","appStartup"}
            }.toJson(), null);
        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Carries the given message and a fixed activityName of mainActivity. No base info is added.
    /// </summary>
    public static void appCrash(string crashMessage){
        try {
            ExcuNativeInterface.ExcuNative( new Dictionary<string, string>() {
                { "type","reportdata"},
                { "tag","alidata"},
                { "motion","appCrash"},
                { "activityName","mainActivity"},
                { "crashMessage",crashMessage}
            }.toJson(), null);
        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }


    /// <summary>
    /// userType is the sdk string from sdkhelper, and userId is the passed username unchanged.
    /// </summary>
    public static void createUser(string username){
		try{
            var sdk = Singleton<sdkhelper>.Instance.sdk;
            var id = username;
            
            ExcuNativeInterface.ExcuNative( new Dictionary<string, string>() {
                { "type","reportdata"},
                { "tag","alidata"},
                { "motion","createUser"},
                { "userType",sdk},
                { "userId",id}
            }.toJson(), null);


        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Set by onlineUser and read by offlineUser to tell whether an offline report follows an
    /// online one.
    /// </summary>
    static bool onlineusertag = false;
    public static void onlineUser(string username){
		try{
            // Set before the send, so it stays true even if building or sending throws.
            onlineusertag = true;
            var sdk = Singleton<sdkhelper>.Instance.sdk;
            var id = username;
            
            ExcuNativeInterface.ExcuNative( new Dictionary<string, string>() {
                { "type","reportdata"},
                { "tag","alidata"},
                { "motion","onlineUser"},
                { "userType",sdk},
                { "userId",id}
            }.toJson(), null);
        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// The payload carries only userType and no user id. If no onlineUser came before it since the
    /// last offline report, the tag is replaced with a different string; the report is still sent,
    /// not skipped.
    /// </summary>
    public static void offlineUser(){
        try{
            
            string sdk = Singleton<sdkhelper>.Instance.sdk; 
            string id = PlayerPrefs.GetString("USERNAME").ToString();
            
            Dictionary<string ,string> dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "offlineUser";
            dic["userType"] = sdk;

            // Resetting the flag here means a second offlineUser in a row takes the else branch.
            if (onlineusertag){
                onlineusertag = false;
            }else {
                dic["tag"] = "ffffddd";
            }

            ExcuNativeInterface.ExcuNative( dic.toJson(), null);

        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }


    /// <summary>
    /// The payload is built here and passed to ExcuNative as a charge success report.
    /// Entries in arg only fill in keys that are not already set, so the fixed fields and
    /// base info win over arg.
    /// </summary>
    public static void chargeOk(int mcash, string payway = null, Dictionary<string, string> arg = null){
       try{
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "chargeOk"; 
            dic = addBaseInfo(dic);
            
            // A null or empty payway falls back to the sdk string from sdkhelper.
            dic["payment"] = String.IsNullOrEmpty(payway) ? Singleton<sdkhelper>.Instance.sdk : payway;
            dic["currency"] = Helper.GetLanguage(32); 


            // amount is the raw mcash count, so 60 is sent as "60".
            dic["amount"] = mcash.ToString();

            // Keys that are already set win, so arg can only add new fields. An arg entry named
            // amount, payment or serverid is ignored.
            if(arg!= null){
                foreach (var key in arg.Keys)
                {
                    if(!dic.ContainsKey(key)){
                        dic[key] = arg[key];
                    }
                }
            }
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);

        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// The payload is built and sent. The currency is fixed to "RMB", unlike chargeOk, which
    /// uses language text 32.
    /// </summary>
    public static void chargeFailed(int mcash, string reason, string payway = null, Dictionary<string, string> arg = null){
        try{
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "chargeFailed";
            dic = addBaseInfo(dic);
            
            // Same payment fallback as chargeOk: a null or empty payway uses the sdk string.
            dic["payment"] =   String.IsNullOrEmpty(payway) ? Singleton<sdkhelper>.Instance.sdk : payway;
            dic["currency"] = "RMB";
            
            
            dic["amount"] = mcash.ToString();
            
            dic["reason"] = reason;

            // Same merge rule as chargeOk, so arg cannot overwrite reason, amount, currency or any
            // base field.
            if(arg!= null){
                foreach (var key in arg.Keys)
                {
                    if(!dic.ContainsKey(key)){
                        dic[key] = arg[key];
                    }
                }
            }
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);

        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// The event fields are set before addBaseInfo, whose keys do not overlap them, so none of them
    /// is overwritten. A null coinType throws in ToString and is caught, and then nothing is sent.
    /// </summary>
    public static void payForCoins(int amount, string coinType, int number){
        try{
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "payForCoins"; 
            dic["amount"] = amount.ToString();
            dic["coinType"] = coinType.ToString();
            dic["number"] = number.ToString();
            dic = addBaseInfo(dic);
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);

        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Same shape as payForCoins, with source in place of amount. A null source or coinType ends in
    /// the catch and sends nothing.
    /// </summary>
    public static void gainCoins(string source, string coinType, int number){
        try{
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "gainCoins"; 
            dic["source"] = source.ToString();
            dic["coinType"] = coinType.ToString(); 
            dic["number"] = number.ToString();
            dic = addBaseInfo(dic);
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);

        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Reports a spend of number units of coinType toward destination. The shop-based overloads
    /// below funnel into this method with computed totals.
    /// </summary>
    public static void consumeCoins(string destination, string coinType, int number){
        try{
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "consumeCoins"; 
            dic["destination"] = destination.ToString();
            dic["coinType"] = coinType.ToString(); 
            dic["number"] = number.ToString();
            dic = addBaseInfo(dic);
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);

        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Sends one consumeCoins report per shop entry, pairing shopid[i] with buycnt[i] by index.
    /// </summary>
    public static void consumeCoins(string destination, ShopBatch shoplist){
        for (int i = 0; i < shoplist.shopid.Count; i++)
        {
            consumeCoins(destination, shoplist.shopid[i], shoplist.buycnt[i]);
        }
    }
    /// <summary>
    /// Stops at the end of the shorter list, so trailing ids or counts without a partner are
    /// ignored.
    /// </summary>
    public static void consumeCoins(string destination, List<int> shopid, List<int> shopnum){
        for (int i = 0; (i < shopid.Count && i < shopnum.Count); i++)
        {
            consumeCoins(destination, shopid[i], shopnum[i]);
        }
    }
    /// <summary>
    /// Turns a shop id into its cost and reports number times Cost in the shop's currency. For
    /// example, a Diamond entry costing 20 bought 3 times reports 60 under language text 32.
    /// </summary>
    public static void consumeCoins(string destination, int shopid, int number){
        var shop = ShopDataManager.Instance.GetItem(shopid);
        // A returned entry whose ShopID differs from the requested id counts as a failed lookup,
        // and nothing is reported.
        if(shop.ShopID != shopid){
            return ;
        }

        var item = ItemDataManager.Instance.GetItem(shop.ID);
        // The shop's ID must also resolve to a matching item, even though this overload reports
        // only the cost.
        if(item.ID != shop.ID){
            return ;
        }

        // Cost types other than Diamond and Gold send nothing.
        if(shop.CostType == CostType.Diamond){
            consumeCoins(destination, Helper.GetLanguage(32), number * shop.Cost);
        }else if(shop.CostType == CostType.Gold ){
            consumeCoins(destination, Helper.GetLanguage(31), number * shop.Cost);
        }
    }



    
    /// <summary>
    /// Like consumeCoins, but also names the item bought and how many. All fields are set before
    /// addBaseInfo, so none of them is replaced by base info.
    /// </summary>
    public static void consumeForItems(string place, string coinType, int number, string item, int amount){
        try{
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "consumeForItems"; 
            dic["place"] = place.ToString();
            dic["coinType"] = coinType.ToString(); 
            dic["number"] = number.ToString();
            dic["item"] = item.ToString();
            dic["amount"] = amount.ToString();
            dic = addBaseInfo(dic);
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);

        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Sends one consumeForItems report per shop entry, pairing shopid[i] with buycnt[i] by index.
    /// </summary>
    public static void consumeForItems(string place, ShopBatch shoplist){
        for (int i = 0; i < shoplist.shopid.Count; i++)
        {
            consumeForItems(place, shoplist.shopid[i], shoplist.buycnt[i]);
        }
    }
    /// <summary>
    /// Stops at the end of the shorter list, as in the matching consumeCoins overload.
    /// </summary>
    public static void consumeForItems(string place, List<int> shopid, List<int> shopnum){
        for (int i = 0; (i < shopid.Count && i < shopnum.Count); i++)
        {
            consumeForItems(place, shopid[i], shopnum[i]);
        }
    }
    /// <summary>
    /// Uses the same shop and item lookups as consumeCoins, and skips the report when either id
    /// does not match.
    /// </summary>
    public static void consumeForItems(string place, int shopid, int number){
        var shop = ShopDataManager.Instance.GetItem(shopid);
        if(shop.ShopID != shopid){
            return ;
        }

        var item = ItemDataManager.Instance.GetItem(shop.ID);
        if(item.ID != shop.ID){
            return ;
        }

        if(shop.CostType == CostType.Diamond){
            // number is used twice: multiplied by Cost as the coin amount, and unchanged as the
            // item amount. For example, 2 items costing 15 gold each give number 30 and amount 2.
            consumeForItems(place, Helper.GetLanguage(32), number * shop.Cost, item.Name, number);
        }else if(shop.CostType == CostType.Gold ){
            consumeForItems(place, Helper.GetLanguage(31), number * shop.Cost, item.Name, number);
        }
    }

    /// <summary>
    /// Reports items received from source. A null source or item is caught in ToString and nothing
    /// is sent.
    /// </summary>
    public static void gainItems(string source, string item, int amount){
        try{
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "gainItems";

            dic["source"] = source.ToString();
            dic["item"] = item.ToString(); 
            
            dic["amount"] = amount.ToString();
            dic = addBaseInfo(dic);
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);

        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Pairs ids and counts by index and stops at the end of the shorter list.
    /// </summary>
    public static void gainItems(string source, List<int> itemid, List<int> itemcnt){
        for (int i = 0; i < itemid.Count && i < itemcnt.Count; i++)
        {
            gainItems(source, itemid[i], itemcnt[i]);
        }
    }
    /// <summary>
    /// An id that does not resolve to a matching item is skipped. Otherwise the item's Name, not
    /// its id, is reported.
    /// </summary>
    public static void gainItems(string source, int itemid, int itemcnt){
        var item = ItemDataManager.Instance.GetItem(itemid);
        if(item.ID != itemid){
            return ;
        }
        gainItems(source, item.Name, itemcnt);
    }

    /// <summary>
    /// Reports items spent toward destination, with the count sent under number rather than amount.
    /// </summary>
    public static void useItems(string destination, string item, int number){
        try{
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "useItems";

            dic["destination"] = destination.ToString();
            dic["item"] = item.ToString(); 
            dic["number"] = number.ToString();
            dic = addBaseInfo(dic);
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);

        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// The source argument is forwarded and ends up in the destination field.
    /// </summary>
    public static void useItems(string source, List<int> itemid, List<int> itemcnt){
        for (int i = 0; i < itemid.Count && i < itemcnt.Count; i++)
        {
            useItems(source, itemid[i], itemcnt[i]);
        }
    }
    /// <summary>
    /// Skips ids that do not resolve to a matching item, and otherwise reports the item's Name.
    /// </summary>
    public static void useItems(string source, int itemid, int itemcnt){
        var item = ItemDataManager.Instance.GetItem(itemid);
        if(item.ID != itemid){
            return ;
        }
        useItems(source, item.Name, itemcnt);
    }

    /// <summary>
    /// Sends the mission name with base info. The name is not recorded anywhere for finishActivity
    /// to check.
    /// </summary>
    public static void startActivity(string mission){
        try{     
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "startActivity";

            dic["mission"] =  mission.ToString();
            dic = addBaseInfo(dic);
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);

        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    public static void finishActivity(string mission, bool passed, int duration){
        try{          
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "finishActivity";
            
            dic["mission"] =  mission.ToString();
            // bool.ToString sends "True" or "False", and duration goes out as given with no unit
            // conversion.
            dic["passed"] = passed.ToString(); 
            dic["duration"] = duration.ToString();
            dic = addBaseInfo(dic);
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);
        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Reports only when the loaded role's Level differs from the last reported level, so repeated
    /// calls at the same level send nothing. For example, calls at levels 5, 5 and 6 send two
    /// reports.
    /// </summary>
    public static void levelUpTo(){
        try{              
            if(RoleManager.Instance.SelfData == null ){
                return;
            }

            if(RoleManager.Instance.SelfData != null && RoleManager.Instance.SelfData.Level == prelv){
                return;
            }
            // prelv is updated before sending, so a send that throws still marks this level as
            // reported.
            prelv = RoleManager.Instance.SelfData.Level;
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "levelUpTo";
            dic = addBaseInfo(dic);
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);
            // Each level report is followed by a second message built by ReportData.RoleDataCmd.
            ExcuNativeInterface.ExcuNative(ReportData.RoleDataCmd(), null);
        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Public so that callers can arm the next createRole report. createRole clears it when it
    /// builds that report.
    /// </summary>
    public static bool createRoleTag = false;
    /// <summary>
    /// onlineRole is called on both paths, so a role online report is attempted whether or not
    /// createRole is sent.
    /// </summary>
    public static void createRole(){
        try{     
            if(!createRoleTag){
                onlineRole();
                return;
            }
            createRoleTag = false;         
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "createRole";
            dic = addBaseInfo(dic);
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);
            onlineRole();
        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    public static void deleteRole(){
        try{              
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "deleteRole";
            dic = addBaseInfo(dic);
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);
        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Blocks repeat onlineRole reports until offlineRole resets it.
    /// </summary>
    static bool onlinerole  = false;
    public static void onlineRole(){
        try{              
            if (onlinerole) return;
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "onlineRole";
            dic = addBaseInfo(dic);
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);
            // Set only after the send returns, so a send that throws leaves the flag false and a
            // later call tries again.
            onlinerole = true;
        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }

    public static void offlineRole(){
        try{              
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "offlineRole";
            dic = addBaseInfo(dic);

            // Mirrors offlineUser. An offline report with no preceding online report gets a
            // different tag but is still sent.
            if (onlinerole) {
                onlinerole = false;
            }else {
                dic["tag"] = "ffffddd";
            }

            ExcuNativeInterface.ExcuNative(dic.toJson(), null);
        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }


    /// <summary>
    /// keyandvalue is read as key, value pairs that are added after base info, so a pair can
    /// override base fields. With an odd count, the last entry is ignored. For example,
    /// ("a","1","b") adds only a=1. eventId goes into the payload under "eventId".
    /// </summary>
    public static void appGeneral(string eventId, params string[] keyandvalue){
        try{              
            var dic = new Dictionary<string, string>();
            dic["type"] = "reportdata";
            dic["tag"] = "alidata";
            dic["motion"] = "appGeneral";
            dic["eventId"] = eventId;
            dic = addBaseInfo(dic);
            
            // Because each pair is written after the fixed fields, a pair keyed type, tag, motion
            // or eventId also replaces that field.
            for(int i = 0; i < keyandvalue.Length / 2 ; ++i)
                dic[keyandvalue[2*i]] = keyandvalue[2*i+1];
                
            
            ExcuNativeInterface.ExcuNative(dic.toJson(), null);
        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }



    /// <summary>
    /// Same once-per-install pattern as appActivation, using its own PlayerPrefs key.
    /// </summary>
    public static void firstOpenLogin(){
        try{
            int repo = PlayerPrefs.GetInt("firstOpenLogin",0);
            if (repo == 0){
                PlayerPrefs.SetInt("firstOpenLogin",1);
                ExcuNativeInterface.ExcuNative( new Dictionary<string, string>() {{ "type","reportdata"},{ "tag","alidata"},{ "motion","firstOpenLogin"}}.toJson(), null);
            }
        }catch(System.Exception e){
            Debugger.LogError(e);
        }
    }


	/// <summary>
	/// Unlike the other reports, it has no try block, so an exception from building or sending the
	/// payload reaches the caller.
	/// </summary>
	public static void CompleteGuides(){
		var dic = new Dictionary<string, string>();
		dic.Add("type", "reportdata");
		dic.Add("tag", "alidata");
		dic.Add("motion", "completeGuides");
		
		dic = addBaseInfo(dic);

		ExcuNativeInterface.ExcuNative(dic.toJson(), null);
	}
}
