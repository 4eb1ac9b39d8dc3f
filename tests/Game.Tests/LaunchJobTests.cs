using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Reflection;
using BELROREN;
using Common;
using UnityEngine;
using Xunit;
using static JobSetup;

[Collection("Engine")]
public class LaunchJobTests
{
	// LaunchWindow checks the version against the patch site (a local HTTP stand-in), finds a resource that is
	// missing here, downloads it, takes the site's resource list as its own and opens ConnectServerWindow.
	[Fact]
	public void CheckVersionAndPatches()
	{
		string site = Path.Combine(NewScene("CheckVersionAndPatches"), "site");
		Directory.CreateDirectory(site);
		// What the scene holds once Lua has run: the Game object.
		AddGameObject();
		SetBuildSettings(false);
		Singleton<ClientConfigs>.Instance.server_ips = new List<string> { "127.0.0.1" };
		Singleton<ClientConfigs>.Instance.server_ports = new List<int> { 7000 };

		// The site: the version this client has, and a list naming one required resource.
		File.WriteAllText(Path.Combine(site, "version.txt"), ClientConfigs.clientVersion + "\n");
		byte[] bundle = { 1, 2, 3, 4, 5, 6, 7, 8 };
		File.WriteAllBytes(Path.Combine(site, "ui_launch.bytes"), bundle);
		uint crc = ResourceManager.GetFileCrc(Path.Combine(site, "ui_launch.bytes"));
		ResourceManager.SaveProtoBin(Path.Combine(site, "resourcelist.bytes"), new List<ResourceData>
		{
			new ResourceData { key = "ui_launch.bytes", crc = crc, size = bundle.Length, type = (int)UpdateType.UT_REQUIRED },
		}, false);

		ResourceManager resources = Singleton<ResourceManager>.Instance;
		File.Delete(resources.mDataPath + "ui_launch.bytes");
		List<string> asked = new List<string>();
		string url;
		using (HttpListener http = Serve(site, asked, out url))
		{
			Singleton<ClientConfigs>.Instance.versionUrl = url;
			Singleton<ClientConfigs>.Instance.resourceUrl = url;
			UIManager.OpenWindow("LaunchWindow");
			Step(() => UIManager.GetWindow("ConnectServerWindow") != null, 600);
		}

		Assert.Equal(new[] { "/version.txt", "/resourcelist.bytes", "/ui_launch.bytes" }, asked.ToArray());
		Assert.Equal(bundle, File.ReadAllBytes(resources.mDataPath + "ui_launch.bytes"));
		Assert.Equal(crc, resources.mResourceList.GetUnit("ui_launch.bytes").crc);
		Assert.NotNull(UIManager.GetWindow("ConnectServerWindow"));
		UIManager.CloseAllWindow();
	}

	// With the SelectIp build setting, ConnectServerWindow takes the ip from the list entry and the typed port; an
	// empty port fails int.Parse in the change handler (logged by NGUI), leaving the last port; connect opens LoginWindow.
	[Fact]
	public void PickAServerAddress()
	{
		NewScene("PickAServerAddress");
		SetBuildSettings(true);
		// What LaunchWindow adds once the resources are ready; LoginWindow plays its music.
		if (SoundController.Instance == null)
			new GameObject("Game").AddComponent<SoundController>();
		ClientConfigs configs = Singleton<ClientConfigs>.Instance;
		configs.server_ip = null;
		configs.server_port = 0;

		UIManager.OpenWindow("ConnectServerWindow");
		Transform select = UIManager.GetWindow("ConnectServerWindow").Root.transform.Find("SelectServer");
		UIInput port = select.Find("PortInput").GetComponent<UIInput>();
		port.value = "7001";
		select.Find("Popup List").GetComponent<UIPopupList>().value = "127.0.0.1 local";
		Assert.Equal("127.0.0.1", configs.server_ip);
		Assert.Equal(7001, configs.server_port);

		List<string> errors = new List<string>();
		Application.LogCallback log = (text, stack, type) => { if (type != LogType.Log) errors.Add(text); };
		Application.logMessageReceivedThreaded += log;
		port.value = "";
		Application.logMessageReceivedThreaded -= log;
		Assert.Contains(errors, e => e.Contains("FormatException"));
		Assert.Equal(7001, configs.server_port);

		// Connect opens LoginWindow; had that failed, the retry box would be open.
		select.Find("Sprite").gameObject.SendMessage("OnClick");
		Assert.NotNull(UIManager.GetWindow("LoginWindow"));
		Assert.Null(UIManager.GetWindow("MessageBoxWindow2"));
		UIManager.CloseAllWindow();
	}

	// MessageBoxWindow shows its title and text, offers OK and Cancel with a callback, closes on either and
	// calls back the answer; a TopUI tip shows after the tips were hidden.
	[Fact]
	public void MessageBoxesAndNotices()
	{
		NewScene("MessageBoxesAndNotices");
		List<bool> answers = new List<bool>();
		OnBoolChange answer = ok => answers.Add(ok);
		foreach (string button in new[] { "OK", "Cancel" })
		{
			UIManager.OpenWindow("MessageBoxWindow", "Title", "Leave the room?", answer);
			Transform box = UIManager.GetWindow("MessageBoxWindow").Root.transform.Find("Mask/Background");
			Assert.Equal("Leave the room?", box.Find("Board/Label").GetComponent<UILabel>().text);
			Assert.Equal("Title", box.Find("Others/LabelTitle").GetComponent<UILabel>().text);
			Assert.False(box.Find("OKOne").gameObject.activeSelf);
			box.Find(button).gameObject.SendMessage("OnClick");
			Assert.Null(UIManager.GetWindow("MessageBoxWindow"));
		}
		Assert.Equal(new[] { true, false }, answers.ToArray());

		// TopUI's tips: hidden before the bubble has risen (as TaskWindow's close does), a later tip still shows.
		Transform tip = TopUI.Instance.transform.Find("Tip");
		TopUI.Instance.ShowTip("first");
		TopUI.Instance.HideTip();
		TopUI.Instance.ShowTip("second");
		Assert.Contains(tip.GetComponentsInChildren<UILabel>(), label => label.text == "second");
		TopUI.Instance.HideTip();
	}

	// A patch download whose parts had all ended when the last run stopped (before the temp file was moved) finishes
	// when it is started again: the file is moved into place, with nothing left to ask the site for.
	[Fact]
	public void PatchDownloadWithEveryPartDoneFinishes()
	{
		string save = Path.Combine(NewFolder("PatchDownloadWithEveryPartDoneFinishes"), "patch.bytes");
		byte[] patch = { 1, 2, 3, 4, 5, 6, 7, 8 };
		File.WriteAllBytes(save + ".temp", patch);
		// The one part's record: its current position, which has reached its end, then its end.
		File.WriteAllBytes(save + ".downloadcfg", new byte[] { 8, 0, 0, 0, 8, 0, 0, 0 });
		FileDownloader downloader = new FileDownloader();
		downloader.DownloadFile("http://127.0.0.1/patch.bytes", save);
		System.Threading.SpinWait.SpinUntil(() => downloader.finish, 5000);

		Assert.True(downloader.finish);
		Assert.Null(downloader.error);
		Assert.Equal(patch, File.ReadAllBytes(save));
	}

	// A download that the site cuts short (its answer to a range ends cleanly before the range is done) ends with an
	// error, for the patch downloader's parts and for the small downloader alike.
	[Fact]
	public void PatchDownloadCutShortIsAnError()
	{
		string folder = NewFolder("PatchDownloadCutShortIsAnError");
		byte[] patch = new byte[100];
		string url;
		// The site gives the whole file with its length when asked for it, and half of any range asked for.
		using (HttpListener http = Listen("", context =>
		{
			bool range = context.Request.Headers["Range"] != null;
			context.Response.SendChunked = range;
			if (!range)
				context.Response.ContentLength64 = patch.Length;
			context.Response.OutputStream.Write(patch, 0, range ? patch.Length / 2 : patch.Length);
			context.Response.Close();
		}, out url))
		{
			FileDownloader parts = new FileDownloader();
			parts.DownloadFile(url + "patch.bytes", Path.Combine(folder, "patch.bytes"));
			SmallDownloader small = new SmallDownloader();
			small.DownloadFile(url + "small.bytes", Path.Combine(folder, "small.bytes"), 0, patch.Length);
			System.Threading.SpinWait.SpinUntil(() => parts.finish && small.finish, 5000);

			Assert.True(parts.finish && small.finish);
			Assert.NotNull(parts.error);
			Assert.NotNull(small.error);
		}
	}

	// The small downloader given no range (the default positions) ends with an error and puts no empty file in place.
	[Fact]
	public void SmallDownloadWithoutARangeIsAnError()
	{
		string save = Path.Combine(NewFolder("SmallDownloadWithoutARangeIsAnError"), "small.bytes");
		byte[] file = { 1, 2, 3, 4 };
		string url;
		using (HttpListener http = Listen("", context =>
		{
			context.Response.ContentLength64 = file.Length;
			context.Response.OutputStream.Write(file, 0, file.Length);
			context.Response.Close();
		}, out url))
		{
			SmallDownloader small = new SmallDownloader();
			small.DownloadFile(url + "small.bytes", save);
			System.Threading.SpinWait.SpinUntil(() => small.finish, 5000);

			Assert.True(small.finish);
			Assert.NotNull(small.error);
			Assert.False(File.Exists(save));
			Assert.Equal(0f, small.process);
		}
	}

	// The UI roots, the network singletons and GameUpdater (each once), and the client config rows (from the hidden
	// Data.bin); windows left open by another job are closed.
	static string NewScene(string job)
	{
		string path = NewFolder(job);
		Engine.PersistentDataPath = path;
		UIManager.CloseAllWindow();
		if (TopUI.Instance == null)
			Player.Scene.BuildUI();
		Singleton<Client>.Instance._tcpClient ??= new TCPClient();
		_ = Singleton<GameNetHandler>.Instance;
		LoadClientConfigs();
		if (GameUpdater.Instance == null)
			AddGameUpdater();
		return path;
	}

	// The build settings come from the hidden setting.txt; this is what Game.BuildSettings would parse from it.
	static void SetBuildSettings(bool selectIp)
	{
		typeof(Game).GetField("_buildSettings", BindingFlags.NonPublic | BindingFlags.Static)
			.SetValue(null, new ClientBuildSettings { SelectIp = selectIp });
	}

	// The patch site: serves the files of a folder on 127.0.0.1 and notes each path asked for.
	static HttpListener Serve(string folder, List<string> asked, out string url)
	{
		return Listen("", context =>
		{
			string path = context.Request.Url.AbsolutePath;
			lock (asked)
				asked.Add(path);
			string file = Path.Combine(folder, path.TrimStart('/'));
			if (File.Exists(file))
			{
				byte[] body = File.ReadAllBytes(file);
				context.Response.ContentLength64 = body.Length;
				context.Response.OutputStream.Write(body, 0, body.Length);
			}
			else
			{
				context.Response.StatusCode = 404;
			}
			context.Response.Close();
		}, out url);
	}
}
