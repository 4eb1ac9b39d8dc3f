// The host's part of the program, as Unity's player does it: it builds the objects the launch scene holds
// and runs the frame loop until the game quits or a frame limit is reached.
// Arguments: [frame limit] [persistent data folder].
using System;
using System.IO;
using UnityEngine;

namespace Player
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int frames = args.Length > 0 ? int.Parse(args[0]) : 600;
			Engine.PersistentDataPath = args.Length > 1 ? args[1] : Path.Combine(Path.GetTempPath(), "GamePlayer", "persistent");
			Directory.CreateDirectory(Engine.PersistentDataPath);
			// The fixed addresses the game posts to point at this machine.
			PlayerPrefs.SetString("LAUNCH_URL", "http://127.0.0.1/launch.php");
			PlayerPrefs.SetString("BUG_UPLOAD_URL", "http://127.0.0.1/bug_upload.php");
			PlayerPrefs.SetString("GM_FEEDBACK_URL", "http://127.0.0.1/feedback/api/");
			Scene.Build();
			for (int i = 0; i < frames && !Engine.HasQuit; i++)
				Engine.Step(1f / 30f);
			Console.WriteLine(Engine.HasQuit ? "Player: the game quit." : "Player: frame limit reached.");
			return 0;
		}
	}

	// The launch scene: "UI Root" with GameStart, the UI roots with their cameras, the main camera and the
	// "Managers" object.
	public static class Scene
	{
		public static void Build()
		{
			BuildUI();
			new GameObject("UI Root").AddComponent<GameStart>();
		}

		// The cameras and UI roots, without the object that starts the game.
		public static void BuildUI()
		{
			GameObject main = new GameObject("Main Camera");
			main.tag = "MainCamera";
			main.AddComponent<Camera>();
			// The background music source SoundController takes.
			GameObject managers = new GameObject("Managers");
			managers.tag = "Managers";
			managers.AddComponent<AudioSource>();
			GameObject top = null;
			foreach (string name in new[] { "NormalUI", "BottomUI", "TopUI" })
			{
				GameObject root = new GameObject(name);
				GameObject.DontDestroyOnLoad(root);
				root.AddComponent<UIRoot>();
				Child(root, "Camera").AddComponent<Camera>().gameObject.AddComponent<UICamera>();
				top = root;
			}
			// TopUI's parts: the rose button and the tip bubble, wired before their Awake runs.
			top.SetActive(false);
			GameObject rose = Child(top, "Rose");
			rose.AddComponent<BoxCollider>();
			rose.AddComponent<UIButton>();
			Tip tip = Child(top, "Tip").AddComponent<Tip>();
			tip.sprite = Child(tip.gameObject, "Sprite").AddComponent<UISprite>();
			tip.sprite.gameObject.AddComponent<Animator>();
			Child(tip.sprite.gameObject, "Label").AddComponent<UILabel>();
			// The horse lamp TopUI hides: its board (the one element it shows and hides), labels and close button.
			TrottingHorseLamp lamp = Child(top, "TrottingHorseLamp").AddComponent<TrottingHorseLamp>();
			lamp.board = Child(lamp.gameObject, "Board");
			lamp.textureBg = lamp.board.AddComponent<UITexture>();
			lamp.textureHead = Child(lamp.board, "Head").AddComponent<UITexture>();
			lamp.widget = Child(lamp.board, "Widget").AddComponent<UIWidget>();
			lamp.label = Child(lamp.widget.gameObject, "Label").AddComponent<UILabel>();
			lamp.closebtn = Child(lamp.board, "Close").AddComponent<UIButton>();
			lamp.elements = new[] { lamp.board };
			top.AddComponent<TopUI>();
			top.SetActive(true);
		}

		static GameObject Child(GameObject parent, string name)
		{
			GameObject go = new GameObject(name);
			go.transform.parent = parent.transform;
			return go;
		}
	}
}
