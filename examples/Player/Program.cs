// The host's part of the program, as Unity's player does it: it builds the objects the launch scene holds
// and runs the frame loop until the game quits or a frame limit is reached.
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
			Engine.PersistentDataPath = Path.Combine(Path.GetTempPath(), "GamePlayer", "persistent");
			Directory.CreateDirectory(Engine.PersistentDataPath);
			// The fixed addresses the game posts to point at this machine.
			PlayerPrefs.SetString("LAUNCH_URL", "http://127.0.0.1:8080/launch.php");
			PlayerPrefs.SetString("BUG_UPLOAD_URL", "http://127.0.0.1:8080/bug_upload.php");
			Scene.Build();
			for (int i = 0; i < frames && !Engine.HasQuit; i++)
				Engine.Step(1f / 30f);
			Console.WriteLine(Engine.HasQuit ? "Player: the game quit." : "Player: frame limit reached.");
			return 0;
		}
	}

	// The launch scene: "UI Root" with GameStart, the UI roots with their cameras, and the main camera.
	public static class Scene
	{
		public static void Build()
		{
			GameObject main = new GameObject("Main Camera");
			main.tag = "MainCamera";
			main.AddComponent<Camera>();
			foreach (string root in new[] { "NormalUI", "BottomUI", "TopUI" })
			{
				GameObject go = new GameObject(root);
				go.AddComponent<UIRoot>();
				GameObject camera = new GameObject("Camera");
				camera.transform.parent = go.transform;
				camera.AddComponent<Camera>();
				camera.AddComponent<UICamera>();
			}
			new GameObject("UI Root").AddComponent<GameStart>();
		}
	}
}
