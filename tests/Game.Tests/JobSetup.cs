using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using BELROREN;
using UnityEngine;

// What the job tests share: the frame stepping, the way into a connected game as the login leaves it (its folder, the
// client's rows, the launch's game object), the login's server, a room entered with its scene, the HTTP stand-ins, the
// role board's scene, the player's couple and the sing room's scene.
static class JobSetup
{
	public const int SelfSn = 1001;

	// The scene, what Game.Awake does for the network, the client settings and the server stand-in, as in LogIn; the
	// client is connected and the player's own data set as the login leaves them.
	public static GameServer.GameServer Connect(string job)
	{
		Engine.PersistentDataPath = NewFolder(job);
		Player.Scene.BuildUI();
		// Once per run, as Game.Awake does: GameNetHandler registers on the first client.
		Singleton<Client>.Instance._tcpClient ??= new TCPClient();
		_ = Singleton<GameNetHandler>.Instance;
		LoadClientConfigs();
		if (!GameUpdater.Instance)
			AddGameUpdater();
		new GameObject("Game").AddComponent<SoundController>();
		RoleManager.Instance.SetSelf(SelfSn, SelfSn.ToString());
		RoleManager.Instance.SetSelfData(new RoleData { ID = SelfSn });
		Step(() => false, 1);
		GameServer.GameServer server = new GameServer.GameServer();
		Singleton<Client>.Instance._tcpClient.Connect("127.0.0.1", server.Port);
		return server;
	}

	// GameUpdater, its launch report pointed at this machine, as the Player does.
	public static void AddGameUpdater()
	{
		PlayerPrefs.SetString("LAUNCH_URL", "http://127.0.0.1/launch.php");
		new GameObject("GameUpdater").AddComponent<GameUpdater>();
	}

	// A folder of the job's own for what the game saves.
	public static string NewFolder(string job)
	{
		string path = Path.Combine(Path.GetTempPath(), "GameTests", job + "-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(path);
		return path;
	}

	// The client settings come from the hidden Data.bin: the rows ClientConfigs reads, and those given.
	public static void LoadClientConfigs(params ClientConfig[] more)
	{
		Singleton<DataManager>.Instance._clientConfigs.LoadList(new List<ClientConfig>
		{
			new ClientConfig { id = "versionTag", value = "cn" },
			new ClientConfig { id = "gateways", value = "127.0.0.1" },
			new ClientConfig { id = "gateways2", value = "127.0.0.1" },
		}.Concat(more).ToList());
	}

	// A frame for what the scene made to wake, then the server stand-in the login screens' address points at.
	public static GameServer.GameServer LoginServer()
	{
		Step(() => false, 1);
		GameServer.GameServer server = new GameServer.GameServer();
		Singleton<ClientConfigs>.Instance.server_ip = "127.0.0.1";
		Singleton<ClientConfigs>.Instance.server_port = server.Port;
		return server;
	}

	// The room of the number given entered as a player enters it, its scene given (see Stage): the enter answer loads the
	// scene and asks for the seats, and the room's window opens once both are there.
	public static void EnterRoom(int roomno)
	{
		Room.CurrentRoom = null;
		GameNetHandler.EnterRoomReq(roomno, null);
		LoadScene();
		Step(() => Room.CurrentRoom.Players != null, 100);
	}

	// What the missing art gives a room's scene: its controller (no theme tracks) made from the art named, kept through
	// the blank load as the scene holds it, and the main camera's control and the name boards.
	public static void Stage(string art)
	{
		if (CameraControl.Instance == null)
			Camera.main.gameObject.AddComponent<CameraControl>();
		NameBoards();
		GameObject prefab = Common.ResourceLoader.Load<GameObject>(art);
		SceneController parts = prefab.GetComponent<SceneController>();
		parts.m_BgAudio = new AudioSource[0];
		Wire(parts, prefab.transform);
		UnityEngine.Object.DontDestroyOnLoad(PrefabManager.Instantiate(prefab, null));
	}

	// The launch scene's game object, made once a run (its Awake stops where Lua is needed). Its Awake makes a new
	// TCPClient; the run keeps the first, on which GameNetHandler registered.
	public static void AddGameObject()
	{
		if (Game.Instance != null)
			return;
		TCPClient client = Singleton<Client>.Instance._tcpClient;
		new GameObject("Game").AddComponent<Game>();
		Singleton<Client>.Instance._tcpClient = client;
	}

	// A chat line as the prefab has it: its text shown in a MyUILabel, which the windows' length check reads.
	public static UIInput ShownInput(Transform line)
	{
		UIInput input = line.GetComponent<UIInput>();
		GameObject label = new GameObject("Label");
		label.transform.parent = input.transform;
		input.label = label.AddComponent<MyUILabel>();
		return input;
	}

	// An HTTP service stand-in on 127.0.0.1 under the path given: answers each api by its last path part and notes it with
	// the form posted.
	public static HttpListener Serve(string path, Dictionary<string, Func<string>> answers, List<KeyValuePair<string, string>> asked, out string url)
	{
		return Listen(path, context =>
		{
			string api = context.Request.Url.Segments.Last();
			string form = new StreamReader(context.Request.InputStream).ReadToEnd();
			string body;
			lock (asked)
			{
				asked.Add(new KeyValuePair<string, string>(api, form));
				body = answers.ContainsKey(api) ? answers[api]() : null;
			}
			if (body == null)
				context.Response.StatusCode = 404;
			else
			{
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(body);
				context.Response.ContentLength64 = bytes.Length;
				context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			}
			context.Response.Close();
		}, out url);
	}

	// A listener on a free port of 127.0.0.1 under the path given, handing each request to answer on its own thread.
	public static HttpListener Listen(string path, Action<HttpListenerContext> answer, out string url)
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		HttpListener http = new HttpListener();
		url = "http://127.0.0.1:" + port + "/" + path;
		http.Prefixes.Add(url);
		http.Start();
		new Thread(() =>
		{
			while (http.IsListening)
			{
				HttpListenerContext context;
				try { context = http.GetContext(); }
				catch (Exception) { return; }
				answer(context);
			}
		}) { IsBackground = true }.Start();
		return http;
	}

	// What the missing art gives the role board: the name board prefab with its parts wired under "3DUI"'s camera (kept
	// through scene loads, as the launch keeps it), and the role camera the board is shown under (with its window row,
	// and those of the windows given).
	public static List<UnityEngine.Object> RoleScene(params WindowConfig[] windows)
	{
		GameObject ui = new GameObject("3DUI");
		UnityEngine.Object.DontDestroyOnLoad(ui);
		NameBoardController boards = Part<Camera>(ui, "Camera").gameObject.AddComponent<NameBoardController>();
		GameObject board = Child(ui, "UserNameBoard");
		board.SetActive(false);
		UserNameBoard wired = board.AddComponent<UserNameBoard>();
		wired.nameLabel = Part<UILabel>(board, "name");
		wired.m_VipSpr = Part<UISprite>(board, "vip");
		wired.panel = board.AddComponent<UIPanel>();
		wired.guildGO = Child(board, "guild");
		wired.badgeGrid = Part<UIGrid>(board, "badges");
		boards.userNameBoard = board;
		GameObject roleCamera = new GameObject("RoleCamera");
		Part<Camera>(roleCamera, "Camera").gameObject.AddComponent<UIViewport>();
		Singleton<DataManager>.Instance._windowConfigDatas.LoadList(new List<WindowConfig>
		{
			new WindowConfig { winName = "RoleBoardWindow", prefabName = "RoleBoardWindow", rootName = "RoleCamera/Camera" },
		}.Concat(windows).ToList());
		return new List<UnityEngine.Object> { ui, roleCamera };
	}

	// Closes the job's windows with the board the role scene showed, takes away what RoleScene and the test made,
	// and the board's window row.
	public static void Leave(List<UnityEngine.Object> made, string window)
	{
		foreach (string name in new[] { window, "RoleBoardWindow", "DragRoleBoardWindow", "DragRoleBoard2Window" })
			UIManager.CloseWindow(name, true);
		foreach (UnityEngine.Object o in made)
			UnityEngine.Object.DestroyImmediate(o);
		Singleton<DataManager>.Instance._windowConfigDatas.LoadList(new List<WindowConfig>());
	}

	// The player and Amy a couple, as the couple info answer makes them.
	public static void MakeCouple(GameServer.GameServer server)
	{
		server.Couple = new CoupleInfo { coupleid = 5, malesn = SelfSn, malenick = "Ned", femalesn = 2002, femalenick = "Amy", closelevel = 1, closeexp = 40 };
		RoleManager.Instance.SelfData.CoupleID = 5;
		Singleton<LoversTreeMgr>.Instance.SendCoupleInfoReq();
		Step(() => Singleton<LoversTreeMgr>.Instance.coupleInfo != null, 300);
	}

	// What the missing art gives the baby windows, as the launch loads it to stay: the role scene with the second name
	// boards beside the first, the baby name board prefab's parts, the baby model's name bone, and AvatarCameras with its
	// camera item and grid.
	public static List<UnityEngine.Object> AvatarScene()
	{
		List<UnityEngine.Object> made = RoleScene();
		GameObject board = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/BabyNameBoard.prefab"));
		Wire(board.GetComponent<BabyNameBoard>(), board.transform);
		NameBoardController.Instance.gameObject.AddComponent<NameBoradController2>();
		Common.ResourceLoader.Load<GameObject>("Avatar/Baby_body_1.prefab").transform.Find("Bip001/Name");
		GameObject scene = new GameObject("AvatarCameras");
		UnityEngine.Object.DontDestroyOnLoad(scene);
		scene.SetActive(false);
		AvatarCameras cameras = scene.AddComponent<AvatarCameras>();
		cameras.m_CameraItem = Child(scene, "CameraItem");
		cameras.m_CameraItem.AddComponent<Camera>();
		cameras.m_CameraItem.AddComponent<UIViewport>();
		cameras.m_CameraItem.SetActive(false);
		cameras.m_CameraGrid = scene.AddComponent<UIGrid>();
		scene.SetActive(true);
		made.Add(scene);
		return made;
	}

	// What the missing art gives the couple house: the role model's walker, the house window's stick with its parts, and
	// the house's scene (kept through the blank load, as the scene holds it) with its camera, chairs and bed.
	public static GameObject HouseScene()
	{
		RoleController walker = Common.ResourceLoader.Load<GameObject>("Avatar/Role.prefab").GetComponent<RoleController>();
		walker.controller = walker.GetComponent<CharacterController>();
		Stick stick = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("CoupleHouseWindow") + ".prefab").transform.Find("Container/Left/Controller").GetComponent<Stick>();
		stick.touched = new[] { stick.transform.Find("touched").gameObject };
		stick.touched[0].GetComponent<UISprite>();
		stick.untouched = new GameObject[0];
		GameObject home = new GameObject("home01");
		UnityEngine.Object.DontDestroyOnLoad(home);
		home.SetActive(false);
		SceneController controller = home.AddComponent<SceneController>();
		controller.sceneCamera = Part<Camera>(home, "Camera");
		controller.m_BgAudio = new AudioSource[0];
		GameObject chairs = Child(home, "yizi");
		for (int i = 1; i <= 3; i++)
			Child(chairs, "yizi" + i);
		Child(Child(home, "bed"), "bed1");
		home.SetActive(true);
		return home;
	}

	public static T Part<T>(GameObject parent, string name) where T : Component
	{
		return Child(parent, name).AddComponent<T>();
	}

	public static GameObject Child(GameObject parent, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go;
	}

	// The game's main camera, which its overlook keeps through the scene loads, with its animator and control.
	public static GameObject MainCamera()
	{
		GameObject main = new GameObject("Main Camera");
		main.SetActive(false);
		main.AddComponent<Camera>();
		main.AddComponent<Animator>();
		main.AddComponent<Overlook>().root = GameObject.Find("TopUI").GetComponent<UIRoot>();
		main.AddComponent<CameraControl>();
		main.SetActive(true);
		return main;
	}

	// What the missing art gives the roles: the role model's walker, and the launch's name boards over them (kept through
	// the scene loads) with the board prefab's parts.
	public static void NameBoards()
	{
		RoleController walker = Common.ResourceLoader.Load<GameObject>("Avatar/Role.prefab").GetComponent<RoleController>();
		walker.controller = walker.GetComponent<CharacterController>();
		if (NameBoardController.Instance != null)
			return;
		GameObject boards = new GameObject("NameBoardController");
		UnityEngine.Object.DontDestroyOnLoad(boards);
		boards.AddComponent<NameBoardController>();
		GameObject board = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("Element/UserNameBoard.prefab"));
		Wire(board.GetComponent<UserNameBoard>(), board.transform);
	}

	// What the missing art gives a sing room: its scene (see Stage), the sing window's lyric controller with its parts
	// and note, and the seats' parts; the sound settings' rows.
	public static void SingScene(string art, string window)
	{
		Singleton<DataManager>.Instance._videoSoundSets.LoadList(new[] { "reverb_num", "reverb_type", "voice_volume", "accompany_volume", "surround_switch" }
			.Select(id => new VideoSoundSet { id = id, max_val = 1 }).ToList());
		Transform lyric = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath(window) + ".prefab").transform.Find("Container/LyricController");
		SingController controller = lyric.GetComponent<SingController>();
		Wire(controller, lyric);
		Wire(controller._notePfb.GetComponent<SingNote>(), controller._notePfb.transform);
		GameObject seat = Common.ResourceLoader.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("RoomPos.prefab"));
		Wire(seat.GetComponent<SingRoomPosition>(), seat.transform);
		Stage(art);
	}

	// Leaving the room as a test ends: its objects (its seats, its scene, the room's microphone and voice player), the
	// windows given with those the room opened (its chat board, the roles' chat bubbles), and the rows given with them.
	public static void LeaveRoom(params string[] windows)
	{
		if (Room.CurrentRoom != null)
			foreach (SingRoomPosition seat in Room.CurrentRoom._positions.Where(seat => seat != null))
				UnityEngine.Object.Destroy(seat.gameObject);
		foreach (string window in windows.Concat(new[] { "SmallChatBoardRoom", "WaitingRoomChatBubble" }))
			UIManager.CloseWindow(window, true);
		Room.CurrentRoom = null;
		UnityEngine.Object.Destroy(SceneManager.Instance.CurrentController.gameObject);
		foreach (string made in new[] { "__MicRecrodObj__", "__PlayRecrodObj__" })
			UnityEngine.Object.Destroy(GameObject.Find(made));
		Singleton<DataManager>.Instance._videoSoundSets.LoadList(new List<VideoSoundSet>());
		Singleton<DataManager>.Instance._sceneDatas.LoadList(new List<SceneInfo>());
	}

	// The scene change the program started, through the LoadTemp scene and its one object, to its end.
	public static void LoadScene()
	{
		Step(() => GameObject.Find("SceneLoader") != null, 100);
		Step(() => GameObject.Find("SceneLoader") == null, 30);
		new GameObject("LoadTemp").AddComponent<LoadTemp>();
		Step(() => !SceneManager.Instance.startLoad && GameObject.Find("LoadTemp") == null, 60);
	}

	// Steps frames until done or the limit; the network answers on its own thread, so each frame waits a little.
	public static void Step(Func<bool> done, int frames)
	{
		for (int i = 0; i < frames && !done(); i++)
		{
			Engine.Step(1f / 30f);
			System.Threading.Thread.Sleep(10);
		}
	}

	// Each public field of a part type left empty gets the part of its name (arrays five of them); the game's own parts
	// are wired in turn.
	public static void Wire(Component component, Transform parts)
	{
		foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			Type type = field.FieldType.IsArray ? field.FieldType.GetElementType() : field.FieldType;
			if (field.GetValue(component) != null || type == typeof(DanceController) || (type != typeof(GameObject) && type != typeof(string) && !typeof(Component).IsAssignableFrom(type)))
				continue;
			if (!field.FieldType.IsArray)
			{
				field.SetValue(component, Part(parts.Find(field.Name), type));
				if (type.Assembly == typeof(Room).Assembly)
					Wire((Component)field.GetValue(component), parts.Find(field.Name));
				continue;
			}
			Array items = Array.CreateInstance(type, 5);
			for (int i = 0; i < items.Length; i++)
			{
				items.SetValue(type == typeof(string) ? "note" + i : Part(parts.Find(field.Name + "/" + i), type), i);
				if (type.Assembly == typeof(Room).Assembly)
					Wire((Component)items.GetValue(i), parts.Find(field.Name + "/" + i));
			}
			field.SetValue(component, items);
		}
	}

	static object Part(Transform node, Type type)
	{
		if (type == typeof(GameObject))
			return node.gameObject;
		if (type == typeof(string))
			return null;
		return node.GetComponent(type);
	}
}
