using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

// The recordings and photos shared, and a picture taken and shared.
[Collection("Engine")]
public class MediaJobTests
{
	// In MuseumWindow's song tab a text searched through MuseumSearch is sent and the recording found is
	// listed; its play button asks to view it, and the window closed and opened again asks for that tab again; another
	// player's photo in PhotoViewWindow is praised, and its comment button opens CommentPhotoWindow, whose comment is
	// sent and listed from the answer.
	[Fact]
	public void RecordingsAndPhotos()
	{
		using (GameServer.GameServer server = Connect("RecordingsAndPhotos"))
		{
			server.Media.Add(new MEDIA_INFO { usersn = 2002, nick = "amy", name = "Moon River", type = MEDIA_TYPE.MEDIA_KTV, mediaid = 77, goals = 5, md5 = "", url = "", date = "60" });

			UIManager.OpenWindow("MuseumWindow");
			Transform museum = UIManager.GetWindow("MuseumWindow").Root.transform;
			Step(() => false, 1);
			museum.Find("Container/Center/tab/ToggleKtv").gameObject.SendMessage("OnClick");
			museum.Find("Container/Center/ButtonSearch").gameObject.SendMessage("OnClick");
			Transform search = UIManager.GetWindow("MuseumSearch").Root.transform;
			search.Find("Input").GetComponent<UIInput>().value = "Moon";
			search.Find("ButtonOK").gameObject.SendMessage("OnClick");
			Transform list = museum.Find("Container/Center/Board/Scroll View/Container");
			Func<Transform[]> rows = () => list.Cast<Transform>().Where(t => t.gameObject.activeSelf && t.Find("LabelHotNum").gameObject.activeSelf).ToArray();
			Step(() => rows().Length > 0, 100);
			Assert.Contains(server.Received, r => r is CS_PacketSearchMediaReq req && req.content == "Moon" && req.type == MEDIA_TYPE.MEDIA_KTV);
			Assert.Null(UIManager.GetWindow("MuseumSearch"));
			Assert.Equal("5", rows().Single().Find("LabelHotNum").GetComponent<UILabel>().text);

			rows().Single().Find("ButtonPlay").gameObject.SendMessage("OnClick");
			Step(() => server.Received.Any(r => r is CS_PacketEvaluateMediaReq), 100);
			Assert.Contains(server.Received, r => r is CS_PacketEvaluateMediaReq req && req.type == EVALUATE_TYPE.EVALUATE_PLAY && req.mediaid == 77);
			UIManager.CloseWindow("PopupMenuWindow", true);
			// Closed (not by its back button) and opened again, the window asks for the song tab it was left on.
			Func<int> asked = () => server.Received.OfType<CS_PacketGetMediaInfoReq>().Count(r => r.type == MEDIA_TYPE.MEDIA_KTV);
			int before = asked();
			UIManager.CloseWindow("MuseumWindow");
			UIManager.OpenWindow("MuseumWindow");
			Step(() => asked() > before, 100);
			Assert.Equal(before + 1, asked());
			UIManager.CloseWindow("MuseumWindow", true);

			MEDIA_INFO photo = new MEDIA_INFO { usersn = 2002, nick = "amy", type = MEDIA_TYPE.MEDIA_PHOTO, mediaid = 78, praise = 3, md5 = "", url = "" };
			UIManager.OpenWindow("PhotoViewWindow", photo, new Texture2D(64, 48));
			Transform view = UIManager.GetWindow("PhotoViewWindow").Root.transform;
			view.Find("Mask/PhotoView/BottomRight/other/ButtonPraise").gameObject.SendMessage("OnClick");
			view.Find("Mask/PhotoView/BottomRight/other/BtnComment").gameObject.SendMessage("OnClick");
			Assert.Null(UIManager.GetWindow("PhotoViewWindow"));
			Transform comment = UIManager.GetWindow("CommentPhotoWindow").Root.transform;
			ShownInput(comment.Find("PrivateUI/InputChat")).value = "nice photo";
			comment.Find("PrivateUI/ButtonSend").gameObject.SendMessage("OnClick");
			Transform comments = comment.Find("Mask/Board/pinglun/pinglun/board");
			Func<UILabel[]> shown = () => comments.Cast<Transform>().Where(t => t.gameObject.activeSelf).SelectMany(t => t.GetComponentsInChildren<UILabel>()).ToArray();
			Step(() => shown().Any(l => l.text.Contains("nice photo")), 100);
			Assert.Contains(server.Received, r => r is CS_PacketEvaluateMediaReq req && req.type == EVALUATE_TYPE.EVALUATE_PRAISE && req.mediaid == 78);
			Assert.Contains(server.Received, r => r is CS_PacketEvaluateMediaReq req && req.type == EVALUATE_TYPE.EVALUATE_COMMENT && req.mediaid == 78 && req.content == "nice photo");
			Assert.Contains(shown(), l => l.text.Contains("nice photo"));
			foreach (string window in new[] { "CommentPhotoWindow", "PhotoViewWindow", "MuseumSearch" })
				UIManager.CloseWindow(window, true);
			// The area's other screens open and close as well.
			UIManager.OpenWindow("CommentAndPraiseLogWindow", photo);
			UIManager.CloseWindow("CommentAndPraiseLogWindow", true);
			UIManager.OpenWindow("CommentAndHotLogWindow", photo.mediaid);
			UIManager.CloseWindow("CommentAndHotLogWindow", true);
			UIManager.OpenWindow("WatchVideoReviewWindow");
			UIManager.CloseWindow("WatchVideoReviewWindow", true);
		}
	}

	// With the taiguo SDK, GameUpdater's snapshot of the screen opens TakePhotoWindow, which saves it and uploads
	// it with its form to the share address (a setting pointed at a stand-in on 127.0.0.1); the address the upload
	// answers opens RalvilorSelectSharePlatform, whose Facebook button hands the picture to the share stand-in; a game
	// result's snapshot (GameResultTakePhotoWindow) is shared as the saved file, with no upload.
	[Fact]
	public void TakeAndShareAPicture()
	{
		List<KeyValuePair<string, string>> asked = new List<KeyValuePair<string, string>>();
		// The upload service answers as the server does: its json under the program's own text cover.
		Func<string, string> cover = text => (string)typeof(GameUpdater).Assembly.GetType("httpconfuse").GetMethod("converToRc4").Invoke(null, new object[] { text });
		string picture = "http://127.0.0.1/share/1001.jpg";
		Dictionary<string, Func<string>> answers = new Dictionary<string, Func<string>>
		{
			{ "upload", () => cover("{\"errorno\":\"true\",\"info\":\"ok\",\"url\":\"" + picture + "\"}") },
		};
		string url;
		using (GameServer.GameServer server = Connect("TakeAndShareAPicture"))
		using (HttpListener http = Serve("share/", answers, asked, out url))
		{
			// What GameStart does for the native side; the SDK asks its platform, which names taiguo.
			if (GameObject.Find("MobileMessageAcceptor") == null)
				new GameObject("MobileMessageAcceptor").AddComponent<MobileMessageAcceptor>();
			PlayerPrefs.SetString("NATIVE_SDK", "taiguo");
			Singleton<sdkhelper>.Instance.Init();
			// The settings the game reads from its build settings and the switch list.
			List<int> switches = Singleton<ClientConfigs>.Instance.globalSwitch;
			Singleton<ClientConfigs>.Instance.shareUrl = url + "upload";
			Singleton<ClientConfigs>.Instance.globalSwitch = new List<int> { 1, 1 };
			// The scene's touch effect, which the snapshot shows again once taken.
			GameObject touch = new GameObject("TouchRoot");
			GameObject effect = new GameObject("TopTouchEffect");
			effect.transform.parent = touch.transform;
			TopTouchEffect touchEffect = effect.AddComponent<TopTouchEffect>();
			touchEffect.target = effect.AddComponent<EffectTarget>();
			touchEffect.tail = touchEffect.target;
			Step(() => false, 2);

			try
			{
				GameUpdater.Instance.StartCoroutine("ScreenSnapshot", "test.jpg");
				Step(() => UIManager.GetWindow("RalvilorSelectSharePlatform") != null, 300);
				string saved = Singleton<DirContainer>.Instance.cache + "/test.jpg";
				Assert.True(File.Exists(saved));
				Assert.Equal(Screen.width, UIManager.GetWindow("TakePhotoWindow").Root.transform.Find("Mask").GetComponent<UITexture>().mainTexture.width);
				string form = asked.Single(a => a.Key == "upload").Value;
				Assert.Contains("name=\"name\"\r\nContent-Type: text/plain; charset=\"utf-8\"\r\n\r\nshare\r\n", form);
				Assert.Contains("name=\"usersn\"\r\nContent-Type: text/plain; charset=\"utf-8\"\r\n\r\n" + cover(SelfSn.ToString()) + "\r\n", form);
				Assert.Contains("name=\"upfile\"; filename=\"test.jpg\"\r\nContent-Type: image/jpg", form);
				Step(() => server.Received.Any(r => r is CS_PacketPhotosMediasUpdateReq), 100);
				Assert.Contains(server.Received, r => r is CS_PacketPhotosMediasUpdateReq);

				Transform tip = TopUI.Instance.transform.Find("Tip");
				int tips = tip.childCount;
				UIManager.GetWindow("RalvilorSelectSharePlatform").Root.transform.Find("bg/Grid/FaceBook").gameObject.SendMessage("OnClick");
				Step(() => tip.childCount > tips, 100);
				// The stand-in's answer reached the window's share callback, which shows its tip.
				Assert.Equal(tips + 1, tip.childCount);

				UIManager.CloseWindow("RalvilorSelectSharePlatform", true);
				// A game result's snapshot goes to the share window with the saved file itself, not uploaded.
				GameUpdater.Instance.StartCoroutine("ResultScreenSnapshot", "test.jpg");
				Step(() => UIManager.GetWindow("RalvilorSelectSharePlatform") != null, 100);
				Assert.NotNull(UIManager.GetWindow("GameResultTakePhotoWindow"));
				Assert.NotNull(UIManager.GetWindow("GameLogoWindow"));
				Assert.Single(asked);
				UIManager.CloseWindow("RalvilorSelectSharePlatform", true);
				UIManager.CloseWindow("GameResultTakePhotoWindow", true);
				UIManager.CloseWindow("GameLogoWindow", true);
				// The other SDKs' share window opens and closes as well.
				UIManager.OpenWindow("SelectSharePlatform", picture, 2);
				UIManager.CloseWindow("SelectSharePlatform", true);
				UIManager.CloseWindow("TakePhotoWindow", true);
				UIManager.CloseWindow("LogoWindow", true);
			}
			finally
			{
				UnityEngine.Object.Destroy(touch);
				Singleton<ClientConfigs>.Instance.shareUrl = null;
				Singleton<ClientConfigs>.Instance.globalSwitch = switches;
				// The SDK's platform goes back to none, so later jobs run without it.
				PlayerPrefs.SetString("NATIVE_SDK", "nosdk");
				Singleton<sdkhelper>.Instance.Init();
				Step(() => false, 2);
			}
		}
	}
}
