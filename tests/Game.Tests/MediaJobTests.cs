using System;
using System.Collections.Generic;
using System.Linq;
using BELROREN;
using UnityEngine;
using Xunit;
using static JobSetup;

// Jobs 48 and 49: the recordings and photos shared, and a picture taken and shared.
[Collection("Engine")]
public class MediaJobTests
{
	// Job 48: in MuseumWindow's song tab a text searched through MuseumSearch is sent and the recording found is
	// listed; its play button asks to view it; another player's photo in PhotoViewWindow is praised, and its
	// comment button opens CommentPhotoWindow, whose comment is sent and listed from the answer.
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
			UIManager.CloseWindow("CommentPhotoWindow", true);
			// The area's other screens open and close as well.
			UIManager.OpenWindow("CommentAndPraiseLogWindow", photo);
			UIManager.CloseWindow("CommentAndPraiseLogWindow", true);
			UIManager.OpenWindow("CommentAndHotLogWindow", photo.mediaid);
			UIManager.CloseWindow("CommentAndHotLogWindow", true);
			UIManager.OpenWindow("WatchVideoReviewWindow");
			UIManager.CloseWindow("WatchVideoReviewWindow", true);
		}
	}
}
