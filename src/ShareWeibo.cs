/*
 * Builds JSON request strings for a native share bridge. Each public ShareWeibo method starts from
 * a shared parameter set: addBaseInfo for link and media shares, or addImageBaseInfo for image
 * shares. It then sets "setPlatform", applies per-platform and per-OS changes, and wraps the
 * result in an outer object holding "type" and "weibodata". Because "weibodata" is itself a
 * serialized JSON string, the receiver has to decode twice. ShareWeibo methods only return the
 * string, while RalvilorShare methods also send theirs through ExcuNativeInterface.ExcuNative.
 * AppConfigParam produces a "setparam" request whose keys depend on the sdk value of
 * Singleton<sdkhelper>.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 新浪微博     		 SinaWeibo
/// 腾讯微博        	 TencentWeibo
/// QQ空间  			 QZone
/// 微信                 Wechat
/// 微信朋友圈            WechatMoments
/// QQ                   QQ
/// </summary>
public class ShareWeibo {
	
	/// <summary>
	/// Asks the Android ShareSDK class for the named platform and returns its isClientValid result.
	/// When getPlatform yields null the method returns true, so a platform the SDK does not know
	/// counts as having a valid client.
	/// </summary>
	private static bool CheckClient(string clientname)
	{
		AndroidJavaClass cs = new AndroidJavaClass("cn.sharesdk.framework.ShareSDK");
		if(cs !=null)
		{
			AndroidJavaObject pp=cs.CallStatic<AndroidJavaObject> ("getPlatform", clientname);
			if(pp!=null)
				return pp.Call<bool>("isClientValid");
		}
		return true;
	}
	
	/// <summary>
	/// Holds the default keys for link and media shares, which each caller then overwrites or
	/// removes per platform. Title URL, URL, site URL and music URL all come from url, and the text
	/// is a language string formatted with url in its {0} slot. setSilent and
	/// disableSSOWhenAuthorize are both sent as "1".
	/// </summary>
	private static Dictionary<string,string> addBaseInfo(string url)
	{		
		// url+"" turns a null url into an empty string for the music URL only, while the other
		// entries keep the raw value.
		string musicurl=url+"";
		string imageurl="http://203.0.113.10/GameResources/1.jpg";
		Dictionary<string,string> param = new Dictionary<string, string> { 
			{ "setTitle", Helper.GetLanguage(4164) },
			{ "setTitleUrl", url },
			{ "setText", string.Format(Helper.GetLanguage(4165),url) },
			{ "setImageUrl", imageurl },
			{ "setUrl", url },
			{ "setComment", Helper.GetLanguage(4166) },			
			{ "setSite", Helper.GetLanguage(4164) },
			{ "setSiteUrl", url },
			{ "setSilent", "1" },
			{ "setMusicUrl", musicurl},
			{ "disableSSOWhenAuthorize", "1" }
		};
		return param;
	}
	
    /// <summary>
    /// On any platform other than "android", the image is set to the fixed image and setMusicUrl is
    /// replaced by media_url. On android, setMusicUrl stays equal to url from addBaseInfo. Example:
    /// with url "a" and media_url "b", setMusicUrl is "b" off android and "a" on android.
    /// </summary>
    public static string SinaWeiboVideo(string url, string media_url)
    {
		Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "weiboshare";
        Dictionary<string, string> param = addBaseInfo(url);
        param["setPlatform"] = "SinaWeibo";
        if (Singleton<sdkhelper>.Instance.platform != "android")
        {
            param["setImageUrl"] = "http://203.0.113.10/GameResources/1.jpg";
            param["setMusicUrl"] = media_url;
        }
        // "aaaa" and "bbbb" always carry the raw url and media_url, whichever branch ran.
        param["aaaa"] = url;
        param["bbbb"] = media_url;
        all["weibodata"] = MiniJsonExtensions.toJson(param);
		return 	MiniJsonExtensions.toJson(all);
    }
	
    /// <summary>
    /// Same steps as SinaWeiboVideo, with platform "TencentWeibo".
    /// </summary>
    public static string TXWeiboVideo(string url, string media_url)
    {
		Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "weiboshare";
        Dictionary<string, string> param = addBaseInfo(url);
        param["setPlatform"] = "TencentWeibo";
        if (Singleton<sdkhelper>.Instance.platform != "android")
        {
            param["setImageUrl"] = "http://203.0.113.10/GameResources/1.jpg";
            param["setMusicUrl"] = media_url;
        }
        param["aaaa"] = url;
        param["bbbb"] = media_url;
        all["weibodata"] = MiniJsonExtensions.toJson(param);
		return 	MiniJsonExtensions.toJson(all);
    }

    /// <summary>
    /// Same steps as SinaWeiboVideo, with platform "QZone".
    /// </summary>
    public static string QQZoneVideo(string url, string media_url)
    {
		Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "weiboshare";
        Dictionary<string, string> param = addBaseInfo(url);
        param["setPlatform"] = "QZone";
        if (Singleton<sdkhelper>.Instance.platform != "android")
        {
            param["setImageUrl"] = "http://203.0.113.10/GameResources/1.jpg";
            param["setMusicUrl"] = media_url;
        }
        param["aaaa"] = url;
        param["bbbb"] = media_url;
        all["weibodata"] = MiniJsonExtensions.toJson(param);
		return 	MiniJsonExtensions.toJson(all);
    }

    public static string WXChatVideo(string url, string media_url)
    {
		Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "weiboshare";
        Dictionary<string, string> param = addBaseInfo(url);
        // setMusicUrl is first set to media_url, which the non-android branch keeps. On android it
        // is set back to url and setImageUrl is removed, so that payload has no image key at all.
        param["setPlatform"] = "Wechat";
        param["setMusicUrl"] = media_url;
        if (Singleton<sdkhelper>.Instance.platform != "android")
        {
            param["setImageUrl"] = "http://203.0.113.10/GameResources/1.jpg";
            param["setMusicUrl"] = media_url;
        }
        else
        {
            param["setMusicUrl"] = url;
            param.Remove("setImageUrl");
        }
        param["aaaa"] = url;
        param["bbbb"] = media_url;
        all["weibodata"] = MiniJsonExtensions.toJson(param);
		return 	MiniJsonExtensions.toJson(all);
    }

    public static string WXChatMomentsVideo(string url, string media_url)
    {
		Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "weiboshare";
        Dictionary<string, string> param = addBaseInfo(url);
        // On android, setMusicUrl is removed entirely rather than set back to url as in
        // WXChatVideo, and the image from addBaseInfo stays.
        param["setPlatform"] = "WechatMoments";
        param["setMusicUrl"] = media_url;
        if (Singleton<sdkhelper>.Instance.platform != "android")
        {
            param["setImageUrl"] = "http://203.0.113.10/GameResources/1.jpg";
            param["setMusicUrl"] = media_url;
        }
        else
        {
            param.Remove("setMusicUrl");
        }
        param["aaaa"] = url;
        param["bbbb"] = media_url;
        all["weibodata"] = MiniJsonExtensions.toJson(param);
		return 	MiniJsonExtensions.toJson(all);
    }

    public static string QQVideo(string url, string media_url)
    {
		Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "weiboshare";
        Dictionary<string, string> param = addBaseInfo(url);
        param["setPlatform"] = "QQ";
        // setMusicUrl ends as media_url on every OS, because both this line and the non-android
        // branch set it to the same value.
        param["setMusicUrl"] = media_url;
        if (Singleton<sdkhelper>.Instance.platform != "android")
        {
            param["setImageUrl"] = "http://203.0.113.10/GameResources/1.jpg";
            param["setMusicUrl"] = media_url;
        }
        param["aaaa"] = url;
        param["bbbb"] = media_url;
        all["weibodata"] = MiniJsonExtensions.toJson(param);
		return 	MiniJsonExtensions.toJson(all);
    }

	/// <summary>
	/// Image share defaults: url1 becomes the image, while title URL, text, URL and site URL all
	/// use the fixed site address. Unlike addBaseInfo, there is no setMusicUrl key.
	/// </summary>
	private static Dictionary<string, string> addImageBaseInfo(string url1)
	{
		string url = "http://game.example/";
		Dictionary<string, string> param = new Dictionary<string, string> { 
			{ "setTitle", Helper.GetLanguage(4164) },
			{ "setTitleUrl", url },
			{ "setText", string.Format(Helper.GetLanguage(4167), url) },
			{ "setImageUrl", url1 },
			{ "setUrl", url },
			{ "setComment", Helper.GetLanguage(4166) },			
			{ "setSite", Helper.GetLanguage(4164) },
			{ "setSiteUrl", url },
			{ "setSilent", "1" },
			{ "disableSSOWhenAuthorize", "1" }
		};
		return param;
	}
	
    /// <summary>
    /// Sends the image defaults unchanged apart from the platform name.
    /// </summary>
    public static string SinaWeiboImage(string url)
    {
		Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "weiboshare";        
		Dictionary<string, string> param = addImageBaseInfo(url);
		param["setPlatform"] = "SinaWeibo";
        all["weibodata"] = MiniJsonExtensions.toJson(param);
		return 	MiniJsonExtensions.toJson(all);
    }

    public static string TXWeiboImage(string url)
    {
		Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "weiboshare";
		Dictionary<string, string> param = addImageBaseInfo(url);
		param["setPlatform"] = "TencentWeibo";
        all["weibodata"] = MiniJsonExtensions.toJson(param);
		return 	MiniJsonExtensions.toJson(all);
    }

    public static string QQZoneImage(string url)
    {
		Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "weiboshare";
		Dictionary<string, string> param = addImageBaseInfo(url);
		param["setPlatform"] = "QZone";
        // QZone sharing here depends on the QQ client. If CheckClient reports it as not valid, the
        // type becomes "weiboshare11" and a tip formatted with "QQ" is shown with 0.5f and no
        // callback. The payload is still built and returned either way.
        if(!CheckClient("QQ"))
        {
            all["type"] = "weiboshare11";
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4342), "QQ"),0.5f,(MethodCallback1)null);
        }
        all["weibodata"] = MiniJsonExtensions.toJson(param);
		return 	MiniJsonExtensions.toJson(all);
    }

    public static string WXChatImage(string url)
    {
		Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "weiboshare";
		Dictionary<string, string> param = addImageBaseInfo(url);
		param["setPlatform"] = "Wechat";
        // WeChat image shares drop setText, so only title, links, image and comment remain.
        param.Remove("setText");
        all["weibodata"] = MiniJsonExtensions.toJson(param);
		return 	MiniJsonExtensions.toJson(all);
    }

    public static string WXChatMomentsImage(string url)
    {
		Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "weiboshare";
		Dictionary<string, string> param = addImageBaseInfo(url);
		// WechatMoments keeps every image default, text included.
		param["setPlatform"] = "WechatMoments";
		all["weibodata"] = MiniJsonExtensions.toJson(param);
		return 	MiniJsonExtensions.toJson(all);
    }

    public static string QQImage(string url)
    {
		Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "weiboshare";
		Dictionary<string, string> param = addImageBaseInfo(url);
		param["setPlatform"] = "QQ";
		// With a valid QQ client, title, title URL and text are removed, leaving the image-centred
		// keys. Without one, the method falls back as in QQZoneImage and keeps all keys.
		if (CheckClient("QQ"))
		{

		    param.Remove("setTitle");
		    param.Remove("setTitleUrl");
		    param.Remove("setText");
		}else
        {
            all["type"] = "weiboshare11";
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4342), "QQ"),0.5f,(MethodCallback1)null);
        }
        all["weibodata"] = MiniJsonExtensions.toJson(param);
		return 	MiniJsonExtensions.toJson(all);
    }
}

/// <summary>
/// Builds "efunshare" requests that carry only the platform and imageUrl, and dispatches them
/// itself instead of leaving that to the caller.
/// </summary>
public class RalvilorShare
{
    /// <summary>
    /// 分享FaceBook
    /// </summary>
    public static string FaceBookImage(string url)
    {
        Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "efunshare";
        all["platform"] = "FaceBook";
        all["imageUrl"] = url;
        // The dictionary is serialized once for ExcuNative, with a null second argument, and again
        // for the return value, so both strings have the same content.
        ExcuNativeInterface.ExcuNative(MiniJsonExtensions.toJson(all), null);
        return MiniJsonExtensions.toJson(all);
    }

    /// <summary>
    /// 分享LINE
    /// </summary>
    public static string LineImage(string url)
    {
        Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "efunshare";
        all["platform"]="Line";
        all["imageUrl"] = url;
        ExcuNativeInterface.ExcuNative(MiniJsonExtensions.toJson(all), null);
        return MiniJsonExtensions.toJson(all);
    }
}

public class AppConfigParam
{

    /// <summary>
    /// Returns only {"type":"setparam"} unless the sdk field of Singleton&lt;sdkhelper&gt; matches
    /// the compared value, in which case seven configuration keys are added. Receivers must match
    /// the key names exactly; "APP SECRET" uses a space where the others use underscores.
    /// </summary>
    public static string setParam()
    {
        Dictionary<string, string> all = new Dictionary<string, string>();
        all["type"] = "setparam";
        if (Singleton<sdkhelper>.Instance.sdk == "huawei")
        {
            all["APP_ID"]= "YOUR_APP_ID";
            all["APP SECRET"] = "YOUR_APP_SECRET";
            all["PAY_ID"] = "YOUR_PAY_ID";
            all["PAY_RSA_PUBLIC"] = "YOUR_PAY_RSA_PUBLIC_KEY";
            all["PAY_RSA_PRIVATE"] = "YOUR_PAY_RSA_PRIVATE_KEY";
            all["CP_ID"] = "YOUR_CP_ID";
            all["BUO_SECRET"] = "YOUR_BUO_SECRET";
        }
        return MiniJsonExtensions.toJson(all);
    }
}
