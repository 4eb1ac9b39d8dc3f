// Stand-in for Unity's engine (UnityEngine.dll): Engine, the host's entry (Step runs one frame), and the scene, lifetime and copying of GameObjects behind it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Engine holds the scene as a list of root transforms and drives it. The host calls Step once
	/// per frame, which advances time and completes queued level loads. It then runs the fixed
	/// steps, Start, Update, invokes, LateUpdate and the three coroutine phases, and last the due
	/// destroys and a requested quit. Awake, OnEnable and OnDisable come from AddComponent,
	/// activation and enable changes through Wake and Sleep. Instantiate builds the copied tree and
	/// its components first, then copies fields through Copier, so references inside the tree point
	/// at the copies.
	/// </summary>
	public static class Engine
	{
		internal static readonly List<Transform> Roots = new List<Transform>();
		static readonly List<KeyValuePair<Object, double>> s_Destroys = new List<KeyValuePair<Object, double>>();
		static double s_FixedLeft;
		static readonly List<KeyValuePair<string, AsyncOperation>> s_Loads = new List<KeyValuePair<string, AsyncOperation>>();
		static readonly List<string> s_Levels = new List<string>();

		// Application.persistentDataPath: the env var UNITY_PERSISTENT_DATA_PATH, else a folder under the temp folder; the host may set it.
		public static string PersistentDataPath { get; set; } = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH")
			?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "UnityPlayer", "persistent");

		// Application.dataPath: the env var UNITY_DATA_PATH, else "Data" beside the program; the host may set it.
		public static string DataPath { get; set; } = Environment.GetEnvironmentVariable("UNITY_DATA_PATH")
			?? System.IO.Path.Combine(AppContext.BaseDirectory, "Data");

		// The thread that steps the frames (before the first Step, the one that first used the engine).
		static int s_MainThread = Environment.CurrentManagedThreadId;

		internal static bool OnMainThread
		{
			get { return Environment.CurrentManagedThreadId == s_MainThread; }
		}

		// True once Application.Quit was handled: OnApplicationQuit sent and the scene torn down.
		public static bool HasQuit { get; private set; }

		// Runs one frame of deltaTime seconds: FixedUpdate, the trigger messages, Start, Update, Invoke, coroutines, LateUpdate, end of frame, Destroy.
		public static void Step(float deltaTime)
		{
			s_MainThread = Environment.CurrentManagedThreadId;
			Time.Advance(deltaTime);
			RunLoads();
			s_FixedLeft += Math.Min(Time.deltaTime, Time.maximumDeltaTime);
			// FixedUpdate runs here before RunStarts and only reaches started behaviours. A new
			// script therefore gets its first FixedUpdate in the frame after its Start, whereas in
			// Unity Start comes before the fixed steps of the script's first frame.
			while (s_FixedLeft >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0f)
			{
				s_FixedLeft -= Time.fixedDeltaTime;
				CallAll("FixedUpdate");
				Coroutines.Resume(0);
			}
			Physics.CheckTriggers();
			RunStarts();
			CallAll("Update");
			Invokes.Run();
			Coroutines.Resume(1);
			CallAll("LateUpdate");
			Coroutines.Resume(2);
			RunDestroys();
			if (Application.s_QuitRequested && !HasQuit)
				Quit();
		}

		static void Quit()
		{
			HasQuit = true;
			foreach (MonoBehaviour b in Behaviours(false))
				Messages.Send(b, "OnApplicationQuit");
			foreach (Transform t in Roots.ToArray())
				DestroyNow(t.m_GameObject);
			PlayerPrefs.Save();
		}

		// --- levels: no scene is in the repository, so each loads blank ---

		internal static AsyncOperation LoadLevelAsync(string name, bool additive)
		{
			AsyncOperation op = new AsyncOperation();
			s_Loads.Add(new KeyValuePair<string, AsyncOperation>(additive ? "+" + name : name, op));
			return op;
		}

		internal static bool UnloadLevel(string name)
		{
			return s_Levels.Remove(name);
		}

		static void RunLoads()
		{
			foreach (KeyValuePair<string, AsyncOperation> load in s_Loads.ToArray())
			{
				s_Loads.Remove(load);
				string name = load.Key;
				if (name.StartsWith("+"))
					name = name.Substring(1);
				else
				{
					// A single load unloads the scene: every root but those kept by DontDestroyOnLoad.
					s_Levels.Clear();
					foreach (Transform t in Roots.ToArray())
					{
						if (!t.m_GameObject.m_DontDestroyOnLoad)
							DestroyNow(t.m_GameObject);
					}
				}
				s_Levels.Add(name);
				load.Value.Complete();
			}
		}

		// --- frame ---

		static List<MonoBehaviour> Behaviours(bool includeInactive)
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in SceneObjects(includeInactive))
			{
				foreach (Component c in go.m_Components)
				{
					if (c is MonoBehaviour b)
						list.Add(b);
				}
			}
			return list;
		}

		static void RunStarts()
		{
			foreach (MonoBehaviour b in Behaviours(false))
			{
				if (b.m_Started || !b.m_Awoken || !b.m_Alive || !b.isActiveAndEnabled)
					continue;
				b.m_Started = true;
				Messages.SendStart(b);
			}
		}

		static void CallAll(string message)
		{
			foreach (MonoBehaviour b in Behaviours(false))
			{
				if (b.m_Started && b.m_Alive && b.isActiveAndEnabled)
					Messages.Send(b, message);
			}
		}

		static void RunDestroys()
		{
			foreach (KeyValuePair<Object, double> d in s_Destroys.ToArray())
			{
				if (d.Value > Time.timeAsDouble)
					continue;
				s_Destroys.Remove(d);
				DestroyNow(d.Key);
			}
		}

		// --- scene ---

		internal static void AddRoot(Transform t)
		{
			Roots.Add(t);
		}

		internal static int RootIndex(Transform t)
		{
			return Roots.IndexOf(t);
		}

		static void Detach(Transform t)
		{
			if (t.m_Parent != null)
				t.m_Parent.m_Children.Remove(t);
			else
				Roots.Remove(t);
			t.m_Parent = null;
		}

		static void Attach(Transform t, Transform p)
		{
			t.m_Parent = p;
			if (p != null)
				p.m_Children.Add(t);
			else if (!t.m_GameObject.m_IsAsset)
				Roots.Add(t);
		}

		internal static void SetParent(Transform t, Transform p, bool worldPositionStays)
		{
			if (p == t.m_Parent)
				return;
			if (p != null && p.IsChildOf(t))
			{
				Debug.LogError("Cannot make a transform a child of itself");
				return;
			}
			GameObject go = t.m_GameObject;
			bool was = go.activeInHierarchy;
			Transform.Move(t, p, worldPositionStays, () =>
			{
				Detach(t);
				Attach(t, p);
			});
			bool now = go.activeInHierarchy;
			if (was != now)
				ActiveChanged(go, now);
		}

		// The active state along the parents, for assets too (a prefab's parts count as active for searches).
		static bool ActiveChain(GameObject go)
		{
			for (Transform t = go.m_Transform; t != null; t = t.m_Parent)
			{
				if (!t.m_GameObject.m_ActiveSelf)
					return false;
			}
			return true;
		}

		internal static IEnumerable<GameObject> SceneObjects(bool includeInactive)
		{
			List<GameObject> list = new List<GameObject>();
			foreach (Transform t in Roots.ToArray())
				Collect(t, includeInactive, list);
			return list;
		}

		static void Collect(Transform t, bool includeInactive, List<GameObject> list)
		{
			if (!includeInactive && !t.m_GameObject.m_ActiveSelf)
				return;
			list.Add(t.m_GameObject);
			foreach (Transform c in t.m_Children.ToArray())
				Collect(c, includeInactive, list);
		}

		internal static IEnumerable<GameObject> SelfAndChildren(GameObject go)
		{
			List<GameObject> list = new List<GameObject>();
			if (go.activeInHierarchy)
				Collect(go.m_Transform, false, list);
			return list;
		}

		internal static IEnumerable<Component> ComponentsInChildren(GameObject go, Type type, bool includeInactive)
		{
			List<GameObject> list = new List<GameObject>();
			if (includeInactive || ActiveChain(go))
				Collect(go.m_Transform, includeInactive, list);
			List<Component> found = new List<Component>();
			foreach (GameObject g in list)
			{
				foreach (Component c in g.m_Components)
				{
					if (type.IsInstanceOfType(c) && c.m_Alive)
						found.Add(c);
				}
			}
			return found;
		}

		internal static IEnumerable<Object> FindObjects(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in SceneObjects(false))
			{
				if (type.IsInstanceOfType(go))
					found.Add(go);
				foreach (Component c in go.m_Components)
				{
					if (type.IsInstanceOfType(c) && c.m_Alive)
						found.Add(c);
				}
			}
			return found;
		}

		internal static Transform FindChild(Transform t, string path)
		{
			if (path == null)
				throw new ArgumentNullException("n");
			foreach (string part in path.Split('/'))
			{
				if (part.Length == 0)
					continue;
				Transform next = null;
				foreach (Transform c in t.m_Children)
				{
					if (c.m_GameObject.name == part)
					{
						next = c;
						break;
					}
				}
				if (next == null)
				{
					// Unity's Transform.Find returns null for a missing child. Here, under a
					// placeholder parent, a missing name instead gets a new blank placeholder
					// child, made and attached with the parent's asset flag, and the walk goes on
					// through it.
					if (!t.m_GameObject.m_Placeholder)
						return null;
					GameObject blank = new GameObject(part, true);
					blank.m_Placeholder = true;
					blank.m_IsAsset = t.m_GameObject.m_IsAsset;
					Attach(blank.m_Transform, t);
					next = blank.m_Transform;
				}
				t = next;
			}
			return t;
		}

		internal static GameObject FindGameObject(string name)
		{
			if (name == null)
				throw new ArgumentNullException("name");
			string[] parts = name.Split('/');
			bool rooted = name.StartsWith("/");
			List<string> names = new List<string>();
			foreach (string p in parts)
			{
				if (p.Length > 0)
					names.Add(p);
			}
			if (names.Count == 0)
				return null;
			foreach (GameObject go in SceneObjects(false))
			{
				Transform t = go.m_Transform;
				int i = names.Count - 1;
				while (i >= 0 && t != null && t.m_GameObject.name == names[i])
				{
					t = t.m_Parent;
					i--;
				}
				if (i < 0 && (!rooted || t == null))
					return go;
			}
			return null;
		}

		// --- components and messages ---

		internal static bool CanMake(Type type)
		{
			return typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface
				&& !typeof(Transform).IsAssignableFrom(type) && !type.ContainsGenericParameters;
		}

		static Component Create(Type type)
		{
			try
			{
				return (Component)Activator.CreateInstance(type, true);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException ?? e;
			}
		}

		static bool Has(GameObject go, Type type)
		{
			foreach (Component c in go.m_Components)
			{
				if (type.IsInstanceOfType(c) && c.m_Alive)
					return true;
			}
			return false;
		}

		internal static Component AddComponent(GameObject go, Type type)
		{
			if (type == null || !CanMake(type))
			{
				Debug.LogError("AddComponent asking for invalid type " + (type == null ? "null" : type.Name));
				return null;
			}
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				foreach (Type need in new[] { r.m_Type0, r.m_Type1, r.m_Type2 })
				{
					if (need != null && !Has(go, need) && CanMake(need))
						AddComponent(go, need);
				}
			}
			Component c = Create(type);
			c.m_GameObject = go;
			go.m_Components.Add(c);
			if (c is MonoBehaviour b && go.activeInHierarchy)
				Wake(b);
			return c;
		}

		static void Wake(MonoBehaviour b)
		{
			if (!b.m_Awoken)
			{
				b.m_Awoken = true;
				Messages.Send(b, "Awake");
			}
			if (b.m_Enabled && !b.m_EnableSent && b.m_Alive && b.gameObject.activeInHierarchy)
			{
				b.m_EnableSent = true;
				Messages.Send(b, "OnEnable");
			}
		}

		static void Sleep(MonoBehaviour b)
		{
			if (b.m_EnableSent)
			{
				b.m_EnableSent = false;
				Messages.Send(b, "OnDisable");
			}
			Coroutines.StopAll(b);
		}

		internal static void ActiveChanged(GameObject go, bool now)
		{
			List<GameObject> list = new List<GameObject>();
			list.Add(go);
			foreach (Transform c in go.m_Transform.m_Children.ToArray())
				Collect(c, false, list);
			foreach (GameObject g in list)
			{
				foreach (Component c in g.m_Components.ToArray())
				{
					if (!(c is MonoBehaviour b) || !b.m_Alive)
						continue;
					if (now && g.activeInHierarchy)
						Wake(b);
					else if (!now)
						Sleep(b);
				}
			}
		}

		internal static void EnabledChanged(Behaviour behaviour)
		{
			if (!(behaviour is MonoBehaviour b) || !b.m_Awoken || !b.m_Alive || !b.gameObject.activeInHierarchy)
				return;
			if (b.m_Enabled && !b.m_EnableSent)
			{
				b.m_EnableSent = true;
				Messages.Send(b, "OnEnable");
			}
			else if (!b.m_Enabled && b.m_EnableSent)
			{
				b.m_EnableSent = false;
				Messages.Send(b, "OnDisable");
			}
		}

		internal static bool SendMessageTo(GameObject go, string name, object value)
		{
			if (!go.activeInHierarchy)
				return false;
			bool got = false;
			foreach (Component c in go.m_Components.ToArray())
			{
				if (c is MonoBehaviour b && b.m_Alive)
					got |= Messages.Send(b, name, value, value != null);
			}
			return got;
		}

		internal static void CheckReceiver(bool got, string name, SendMessageOptions options)
		{
			if (!got && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + name + " has no receiver!");
		}

		// --- destroying ---

		internal static void QueueDestroy(Object obj, float t)
		{
			s_Destroys.Add(new KeyValuePair<Object, double>(obj, Time.timeAsDouble + Math.Max(0f, t)));
		}

		internal static void DestroyNow(Object obj)
		{
			if (!obj)
				return;
			if (obj is GameObject go)
				DestroyGameObject(go);
			else if (obj is Transform)
				Debug.LogError("Destroying the transform component is not allowed.");
			else if (obj is Component c)
				DestroyComponent(c);
			else
				obj.OnDestroyObject();
		}

		static void DestroyGameObject(GameObject go)
		{
			if (go.activeInHierarchy)
				ActiveChanged(go, false);
			List<GameObject> list = new List<GameObject>();
			Collect(go.m_Transform, true, list);
			foreach (GameObject g in list)
			{
				foreach (Component c in g.m_Components.ToArray())
				{
					if (c is MonoBehaviour b && b.m_Awoken && b.m_Alive)
						Messages.Send(b, "OnDestroy");
				}
			}
			Detach(go.m_Transform);
			foreach (GameObject g in list)
			{
				foreach (Component c in g.m_Components)
					Kill(c);
				g.OnDestroyObject();
			}
		}

		static void DestroyComponent(Component c)
		{
			if (c is MonoBehaviour b)
			{
				if (b.gameObject.activeInHierarchy)
					Sleep(b);
				if (b.m_Awoken)
					Messages.Send(b, "OnDestroy");
			}
			c.m_GameObject.m_Components.Remove(c);
			Kill(c);
		}

		static void Kill(Component c)
		{
			if (c is MonoBehaviour b)
			{
				Coroutines.StopAll(b);
				Invokes.Cancel(b, null);
			}
			c.OnDestroyObject();
		}

		// --- copying (Instantiate) ---

		internal static Object Clone(Object original)
		{
			GameObject src = original as GameObject ?? (original as Component)?.m_GameObject;
			if (src == null)
			{
				Object copy = original.CloneObject();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject root = CopyTree(src, map);
			root.name = src.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> p in map)
			{
				if (p.Key is Component from && !(from is Transform))
					Copier.CopyFields(from, (Component)p.Value, map);
			}
			Unstage(root.m_Transform);
			Attach(root.m_Transform, null);
			if (root.activeInHierarchy)
				ActiveChanged(root, true);
			return map[original];
		}

		static GameObject CopyTree(GameObject src, Dictionary<Object, Object> map)
		{
			GameObject dst = new GameObject(src.name, true);
			dst.m_ActiveSelf = src.m_ActiveSelf;
			dst.m_Placeholder = src.m_Placeholder;
			dst.layer = src.layer;
			dst.tag = src.tag;
			map[src] = dst;
			map[src.m_Transform] = dst.m_Transform;
			Transform.CopyLocal(src.m_Transform, dst.m_Transform);
			foreach (Component c in src.m_Components)
			{
				if (c is Transform || !c.m_Alive)
					continue;
				Component n = Create(c.GetType());
				n.m_GameObject = dst;
				dst.m_Components.Add(n);
				map[c] = n;
			}
			foreach (Transform child in src.m_Transform.m_Children)
			{
				GameObject copy = CopyTree(child.m_GameObject, map);
				copy.m_Transform.m_Parent = dst.m_Transform;
				dst.m_Transform.m_Children.Add(copy.m_Transform);
			}
			return dst;
		}

		static void Unstage(Transform t)
		{
			t.m_GameObject.m_IsAsset = false;
			foreach (Transform c in t.m_Children)
				Unstage(c);
		}
	}
}
