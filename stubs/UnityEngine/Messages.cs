// Stand-in for Unity's engine (UnityEngine.dll): finding script messages by name (Awake, Update, SendMessage, Invoke…) as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Messages
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
		static readonly Dictionary<(Type, string), MethodInfo[]> s_Cache = new Dictionary<(Type, string), MethodInfo[]>();

		// The methods of that name, the most derived class first; private ones of base classes count, as in Unity.
		static MethodInfo[] Find(Type type, string name)
		{
			if (s_Cache.TryGetValue((type, name), out MethodInfo[] found))
				return found;
			List<MethodInfo> list = new List<MethodInfo>();
			for (Type t = type; t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(Flags))
				{
					if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1)
						list.Add(m);
				}
			}
			found = list.ToArray();
			s_Cache[(type, name)] = found;
			return found;
		}

		static MethodInfo Pick(MethodInfo[] methods, object value, bool hasValue)
		{
			MethodInfo none = null, one = null;
			foreach (MethodInfo m in methods)
			{
				ParameterInfo[] ps = m.GetParameters();
				if (ps.Length == 0)
					none ??= m;
				else if (one == null && (value == null || ps[0].ParameterType.IsInstanceOfType(value)))
					one = m;
			}
			// Without a value only a method without parameters is called; with one, a method without parameters is too, as in Unity.
			return hasValue ? one ?? none : none;
		}

		internal static bool Has(MonoBehaviour b, string name)
		{
			return Find(b.GetType(), name).Length > 0;
		}

		static object[] Args(MethodInfo m, object value)
		{
			ParameterInfo[] ps = m.GetParameters();
			if (ps.Length == 0)
				return null;
			if (value == null && ps[0].ParameterType.IsValueType)
				value = Activator.CreateInstance(ps[0].ParameterType);
			return new object[] { value };
		}

		static object Call(MethodInfo m, Object b, object value)
		{
			try
			{
				return m.Invoke(b, Args(m, value));
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
				return null;
			}
		}

		// Sends a message to one script; false if it has no such method.
		internal static bool Send(MonoBehaviour b, string name, object value, bool hasValue)
		{
			MethodInfo m = Pick(Find(b.GetType(), name), value, hasValue);
			if (m == null)
				return false;
			Call(m, b, value);
			return true;
		}

		internal static void Send(MonoBehaviour b, string name)
		{
			Send(b, name, null, false);
		}

		// Start may be a coroutine, as in Unity.
		internal static void SendStart(MonoBehaviour b)
		{
			MethodInfo m = Pick(Find(b.GetType(), "Start"), null, false);
			if (m != null && Call(m, b, null) is IEnumerator routine && b.gameObject.activeInHierarchy)
				Coroutines.Start(b, routine, null);
		}

		internal static IEnumerator CallCoroutine(MonoBehaviour b, string name, object value)
		{
			MethodInfo m = Pick(Find(b.GetType(), name), value, value != null);
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
			{
				Debug.LogError("Coroutine '" + name + "' couldn't be started!");
				return null;
			}
			return Call(m, b, value) as IEnumerator;
		}
	}

	// Invoke and InvokeRepeating; the frame loop calls what is due.
	internal static class Invokes
	{
		class Entry
		{
			public MonoBehaviour owner;
			public string name;
			public double time;
			public float repeat;
		}

		static readonly List<Entry> s_Entries = new List<Entry>();

		internal static void Add(MonoBehaviour owner, string name, float time, float repeat)
		{
			if (!Messages.Has(owner, name))
			{
				Debug.LogError("Trying to Invoke method: " + owner.GetType().Name + "." + name + " couldn't be called.");
				return;
			}
			s_Entries.Add(new Entry { owner = owner, name = name, time = Time.timeAsDouble + time, repeat = repeat });
		}

		internal static void Cancel(MonoBehaviour owner, string name)
		{
			s_Entries.RemoveAll(e => e.owner == (object)owner && (name == null || e.name == name));
		}

		internal static bool IsInvoking(MonoBehaviour owner, string name)
		{
			return s_Entries.Exists(e => e.owner == (object)owner && (name == null || e.name == name));
		}

		internal static void Run()
		{
			foreach (Entry e in s_Entries.ToArray())
			{
				if (e.time > Time.timeAsDouble || !s_Entries.Contains(e))
					continue;
				if (!e.owner)
				{
					s_Entries.Remove(e);
					continue;
				}
				if (e.repeat > 0f)
					e.time += e.repeat;
				else
					s_Entries.Remove(e);
				Messages.Send(e.owner, e.name);
			}
		}
	}
}
