/*
 * Builds the JSON recharge request handed to the payment SDK from a recharge item, a cp id and an
 * optional server order response. Item fields are copied first, then role, server and guild
 * fields; each of those three groups sits in its own try, so a failed lookup only drops that
 * group's remaining keys. Next, keys specific to the active SDK are taken from the order response,
 * and fixed trailing keys close the message. The dictionary indexer overwrites, so on a repeated
 * key such as accessKey the later step wins.
 */
using System;
using BELROREN;
using System.Collections.Generic;
using System.Text;
using UnityEngine;


public class SdkRechargeCmd
{
	//充值协议//
	//windows平台无效//
	//{"type"="Recharge",//
	//"itempid"="商品主键",//
	//"itemname"="商品名",//
	//"itemdesc"="商品描述1",//
	//"itemdesc2"="商品描述2",//
	//"itemrmb"="商品价格",//
	//"itemmcash"="虚拟币",//
	//"itemratio"="充值比例",//
	//"itembonus"="赠送比例",//
	//"itemextrper"="额外比例",//
	//"itemorder"="排序",//
	//"itemplatform"="平台标识",//
	//"userid"="角色ID",//
	//"username"="角色昵称",//
	//"userlv"="角色等级",//
	//"userviplv"="用户VIP等级",//
	//"userserverid"="用户区服ID",//
	//"userservername"="用户区服名称",//
	//"guildname"="用户所在公会名称",//
	public static string RechargeCmd (BELROREN.RechargeInfo data,string cpid,BELROREN.CS_PacketCPOrderIDRes res = null)
	{
		Debugger.Log ("data:" + data == null ? true : false);

		// data must not be null: its fields are read without a guard, so a null item throws before
		// any dictionary is returned.
		var dict = new Dictionary<string, string> ();
		dict ["type"] = "Recharge";
		dict ["itempid"] = data.pid.ToString ();
		dict ["itemname"] = data.name.ToString ();
		dict ["itemdesc"] = data.desc.ToString ();
		dict ["itemdesc2"] = data.desc2.ToString ();
		dict ["itemrmb"] = data.rmb.ToString ();
		dict ["itemmcash"] = data.mcash.ToString ();
		dict ["itemratio"] = data.ratio.ToString ();
		dict ["itembonus"] = data.bonus.ToString ();
		dict ["itemextrper"] = data.extrper.ToString ();
		dict ["itemorder"] = data.order.ToString();
		dict ["itemplatform"] = data.plantform.ToString ();
		
		//避免出现链接失效的问题，增加上ACCESSKEY字段
		if (res != null)
			dict ["accessKey"] = res.accesskey;
	
		
		// If a role field throws, the keys written before it stay and the rest of the group is
		// skipped. The exception is logged, not rethrown.
		try {
			dict ["userid"] = RoleManager.Instance.SelfData.ID.ToString ();
			dict ["username"] = RoleManager.Instance.SelfData.Name.ToString ();
			dict ["userlv"] = RoleManager.Instance.SelfData.Level.ToString ();
			dict ["userviplv"] = RoleManager.Instance.SelfData.VIPLevel.ToString ();
		} catch (Exception e) {
			Debugger.LogError (e);
		}
		
		try {
			dict ["userserverid"] = PlayerPrefs.GetInt ("SERVERID").ToString ();
			
			
			
			// As in the role report, the stored server id is used as the serverList index. A
			// failure here leaves userserverid set but userservername out.
			dict ["userservername"] = ClientConfigs.Instance.serverList [PlayerPrefs.GetInt ("SERVERID")].serverName.ToString ();
		} catch (Exception e) {
			Debugger.LogError (e);
		}
		
		try {
			
			if (GuildManager.Instance.SelfGuildId != 0 && GuildManager.Instance != null && GuildManager.Instance.SelfGuildInfoDetail != null) {
				dict ["guildname"] = GuildManager.Instance.SelfGuildInfoDetail.name;
			} else
				dict ["guildname"] = string.Empty;
		} catch (Exception e) {
			Debugger.LogError (e);
		}
		// cpid is required: calling ToString on a null string throws, and unlike the groups above,
		// this line is not caught.
		dict ["cpid"] = cpid.ToString();
		
		
		
		// The branches other than the fixed-url one read fields of res. With no order response,
		// the first such access throws, the catch logs it, and only the keys that branch had
		// already written are kept. An SDK value that matches no branch adds nothing.
		try{
		if(Singleton<sdkhelper>.Instance.sdk == "9game"||Singleton<sdkhelper>.Instance.sdk== "wdj"||Singleton<sdkhelper>.Instance.sdk== "wdj2")
		{
			
			dict["url"] = res.notify_url;
			dict["sdkaccountid"]= res.user_info+"";
			dict["sign"] = res.signature;
		}
		
		else if(Singleton<sdkhelper>.Instance.sdk == "youku")
			dict["url"] = "http://203.0.113.10/pay/youku/rechargeyouku.php";
		
		else if (Singleton<sdkhelper>.Instance.sdk == "vivo") {
			dict ["transNo"] = res.ordernumber.ToString ();
			dict ["accessKey"] = res.accesskey.ToString ();
			dict ["respCode"] = res.respcode.ToString ();
			dict ["respMsg"] = res.respmsg.ToString ();
			dict ["signMethod"] = res.signmethod.ToString ();
			dict ["signature"] = res.signature.ToString ();
			
			//充值接口需要的参数orderAmount 和accessKey必须字段
			dict["accessKey"] =  res.accesskey.ToString();
			dict["orderNumber"] = res.ordernumber.ToString();
			dict["orderAmount"] = res.orderamount.ToString();
			
		}else if(Singleton<sdkhelper>.Instance.sdk == "meizu")
		{
			dict["buy_amount"] = res.buy_amount.ToString ();
			dict["cp_order_id"] = res.cp_order_id.ToString ();
			dict["create_time"] = res.create_time.ToString ();
			dict["pay_type"] = res.pay_type.ToString ();
			dict["product_body"] = res.product_body.ToString ();
			dict["product_id"] = res.product_id.ToString ();
			dict["product_per_price"] = res.product_per_price.ToString ();
			dict["product_subject"] = res.product_subject.ToString ();
			dict["product_unit"] = res.product_unit.ToString ();
			dict["total_price"] = res.total_price.ToString ();
			dict["uid"] = res.uid.ToString ();
			dict["user_info"] = res.user_info.ToString ();
			dict["mzsignature"] = res.mzsignature.ToString ();
			dict["signtype"] = "md5";
		}
		else if (Singleton<sdkhelper>.Instance.sdk == "vtc") 
		{
			// The nested dictionary is serialized to its own JSON string and stored as one value,
			// so the outer message carries JSON text inside a string field.
			var vtcdict = new Dictionary<string,string>();
			vtcdict.Add("platform", Singleton<sdkhelper>.Instance.platform);
			vtcdict.Add("cpinfo", res.cp_order_id);
			vtcdict.Add("gsid", PlayerPrefs.GetInt("SERVERID").ToString());
			// The account id is read from the "userid" entry of the login JSON kept in
			// PlayerPrefs. If that key is absent, the ToString call throws, and the catch ends the
			// branch before yuenancpinfo is added.
			var json = MiniJsonExtensions.hashtableFromJson(PlayerPrefs.GetString("LOGINJSON").ToString())["userid"].ToString();
			vtcdict.Add("accid", json);
			dict.Add("yuenancpinfo", vtcdict.toJson());
		}
		}catch(Exception e){ Debugger.LogError(e); }
		dict ["zoneId"] = "1"; 
		// saveValue is the item price times ten; for example, rmb 6 gives "60". zoneId and
		// isCanChange are constants, and isCanChange is written as "False" by bool.ToString.
		dict ["saveValue"] = (data.rmb * 10).ToString (); 
		dict ["isCanChange"] = false.ToString ();

		return dict.toJson ();
	}
}
