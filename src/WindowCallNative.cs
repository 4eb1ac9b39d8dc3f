/*
 * Answers native-style JSON commands inside C# without calling any platform code. It parses the
 * command, adds reply fields chosen by its type and hands the same dictionary back to the
 * callback. Login and Recharge replies are delayed three seconds through TimerManager and
 * delivered by callbackfun. Photo commands first download an image to the requested file, and the
 * rest reply at once.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

internal class WindowCallNative : Singleton<WindowCallNative>
{
	public void ExcuNative(string cmd, ExcuNativeInterface.NativeCallBack fun = null)
	{
		Debugger.Log(cmd);
		Hashtable jsonHashTable = MiniJsonExtensions.hashtableFromJson(cmd);
		// A command that does not parse as a JSON object is ignored, and its callback never runs.
		bool flag = jsonHashTable == null;
		if (!flag)
		{
			Dictionary<string, string> obj = new Dictionary<string, string>();
			foreach (object obj2 in jsonHashTable)
			{
				DictionaryEntry dictionaryEntry = (DictionaryEntry)obj2;
				obj.Add(dictionaryEntry.Key.ToString(), dictionaryEntry.Value.ToString());
			}
			// type is required; a command without it throws KeyNotFoundException here.
			string text = obj["type"];
			string typeName = text;
			bool flag2 = typeName == "Login";
			if (flag2)
			{
				// The reply reuses the command dictionary, so every field sent comes back along
				// with the fixed res, result and credential values set here.
				obj["res"] = "0";
				obj["result"] = "11";
				obj["username"] = "demo_user";
				obj["password"] = "<password>";
				Singleton<TimerManager>.Instance.AddTimer(3f, new TimerFinish(this.callbackfun), new object[]
				{
					fun,
					obj
				});
			}
			else
			{
				bool flag3 = typeName == "PickPhoto" || typeName == "CutPhoto" || typeName == "TakePhoto";
				if (flag3)
				{
					string[] array = new string[]
					{
						"http://www.kfzimg.com/G00/M00/C6/A3/oYYBAFNoo-2AHLg5AAH3EaguS18043_b.jpg",
						"http://wenwen.soso.com/p/20111128/20111128154311-647088681.jpg",
						"http://h.hiphotos.baidu.com/zhidao/pic/item/50da81cb39dbb6fd5d241b290824ab18972b3745.jpg",
						"http://wenwen.soso.com/p/20090711/20090711190639-1199390308.jpg",
						"http://image16-c.poco.cn/mypoco/myphoto/20141128/00/4222722320141128000800023.jpg?1024x683_120",
						"http://e.hiphotos.baidu.com/zhidao/pic/item/0dd7912397dda14439a5816fb2b7d0a20df486bb.jpg",
						"http://img1.tplm123.com/2014/11/07/38502/-10420322296298.jpg",
						"http://imgs.inkfrog.com/pix/surplus.pcps/DSC_1648.jpg",
						"http://pic7.nipic.com/20100518/3409334_031036048098_2.jpg",
						"http://pic7.nipic.com/20100523/1263764_002206890336_2.jpg",
						"http://pic13.nipic.com/20110324/2531170_074750679242_2.jpg",
						"http://img01.tooopen.com/Downs/images/2011/2/8/sy_20110208111109922011.jpg",
						"http://pic15.nipic.com/20110703/4632412_150418425156_2.jpg",
						"http://img.pconline.com.cn/images/upload/upc/tx/photoblog/1503/17/c2/3974346_1426551981202_mthumb.jpg",
						"http://img3.duitang.com/uploads/item/201606/06/20160606155844_kuaRw.thumb.700_0.jpeg",
						"http://img3.duitang.com/uploads/item/201602/13/20160213125034_iMsAj.jpeg",
						"http://img.pconline.com.cn/images/upload/upc/tx/itbbs/1606/11/c17/22657405_1465613085849_mthumb.jpg",
						"http://img1qn.moko.cc/2016-06-07/fa364b9b-f269-4c5d-94aa-b8db471a9a5b.jpg",
						"http://img.pconline.com.cn/images/upload/upc/tx/itbbs/1606/11/c50/22684000_1465659505243_mthumb.jpg",
						"http://img3.duitang.com/uploads/item/201602/05/20160205223443_F48a5.thumb.700_0.jpeg",
						"http://img3.duitang.com/uploads/item/201602/05/20160205223051_QF8Lw.thumb.700_0.jpeg",
						"http://img3.duitang.com/uploads/item/201602/05/20160205222854_JAyUL.thumb.700_0.jpeg",
						"http://img02.tooopen.com/images/20160606/tooopen_sy_164366454544.jpg",
						"http://img3.duitang.com/uploads/item/201606/09/20160609160510_PQEY4.jpeg"
					};
					// listindex is static and advanced before use, so the first photo request
					// takes the second address in the list; after the last one, index 23, it wraps
					// to 0 because 24 % 24 is 0.
					WindowCallNative.listindex++;
					WindowCallNative.listindex %= array.Length;
					string url = array[WindowCallNative.listindex];
					// filename and filefloder must be present. The last character of filefloder is
					// cut off, so folder a/b/ with name x.jpg gives a/b/x.jpg, and an empty folder
					// makes Substring throw.
					string fileName = obj["filename"];
					string folder = obj["filefloder"];
					folder = folder.Substring(0, folder.Length - 1);
					BELROREN.DownloadFile file = new BELROREN.DownloadFile(url, string.Empty, folder + "/" + fileName, 1, 0u, false);
					List<BELROREN.DownloadFile> files = new List<BELROREN.DownloadFile>
					{
						file
					};
					// The callback runs when the downloader reports completion, with the command
					// fields unchanged; the downloader's own argument is ignored.
					BELROREN.Downloader.DownloadFiles(files, delegate(object[] _)
					{
						if (fun != null)
						{
							fun(obj);
						}
					}, null, null, new object[0]);
				}
				else
				{
					bool flag4 = typeName == "Recharge";
					if (flag4)
					{
						// Recharge answers with res 1, where Login and the dialog commands set res
						// 0.
						obj["res"] = "1";
						Singleton<TimerManager>.Instance.AddTimer(3f, new TimerFinish(this.callbackfun), new object[]
						{
							fun,
							obj
						});
					}
					else
					{
						bool flag5 = typeName == "BindPhoneNumber" || typeName == "ShowDialog";
						if (flag5)
						{
							obj["res"] = "0";
							if (fun != null)
							{
								fun(obj);
							}
						}
						else
						{
							// Unrecognised types are echoed back unchanged and at once.
							bool flag6 = fun != null;
							if (flag6)
							{
								fun(obj);
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Unpacks the timer arguments in the order they were packed, callback then dictionary; a null
	/// callback is skipped.
	/// </summary>
	private void callbackfun(object[] ob)
	{
		ExcuNativeInterface.NativeCallBack nativeCallBack = ob[0] as ExcuNativeInterface.NativeCallBack;
		Dictionary<string, string> obj = ob[1] as Dictionary<string, string>;
		if (nativeCallBack != null)
		{
			nativeCallBack(obj);
		}
	}

	private static int listindex = 0;
}
