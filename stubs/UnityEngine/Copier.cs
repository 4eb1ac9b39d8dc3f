// Stand-in for Unity's engine (UnityEngine.dll): copying a script's serialized fields for Instantiate, as Unity's serializer does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Copies field values from a source component to its clone during Instantiate. Components
	/// whose type is in the engine's own assembly get every field that isn't readonly copied.
	/// Scripts get only fields that pass the serialization rules, plus the enabled flag. References
	/// to engine objects that the map holds are redirected to their clones, and others keep
	/// pointing at the original.
	/// </summary>
	internal static class Copier
	{
		const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		// Engine components keep all their state; scripts and serializable classes only what Unity serializes.
		internal static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			bool all = from.GetType().Assembly == typeof(Object).Assembly;
			for (Type t = from.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(Flags))
				{
					if (t == typeof(Behaviour) && f.Name == "m_Enabled")
						f.SetValue(to, f.GetValue(from));
					else if (!all && t.Assembly == typeof(Object).Assembly)
						continue;
					else if (all ? !f.IsInitOnly : Serialized(f))
						f.SetValue(to, Copy(f.GetValue(from), map, 0));
				}
			}
		}

		static bool Serialized(FieldInfo f)
		{
			if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || f.IsLiteral)
				return false;
			if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true))
				return false;
			return Serializable(f.FieldType);
		}

		static bool Serializable(Type t)
		{
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t))
				return true;
			if (t.IsArray)
				return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
				return Serializable(t.GetGenericArguments()[0]);
			if (typeof(Delegate).IsAssignableFrom(t) || t.IsInterface || t.IsAbstract || t.IsGenericType)
				return false;
			if (t.IsValueType)
				return t.Assembly == typeof(Object).Assembly || t.IsDefined(typeof(SerializableAttribute), false);
			return t.IsDefined(typeof(SerializableAttribute), false);
		}

		static object Copy(object value, Dictionary<Object, Object> map, int depth)
		{
			if (value == null)
				return null;
			if (value is Object o)
				return map.TryGetValue(o, out Object to) ? to : o;
			Type t = value.GetType();
			if (t.IsPrimitive || t.IsEnum || value is string || depth > 7)
				return value;
			if (value is Array a)
			{
				Array copy = Array.CreateInstance(t.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++)
					copy.SetValue(Copy(a.GetValue(i), map, depth + 1), i);
				return copy;
			}
			if (value is IList list && t.IsGenericType)
			{
				IList copy = (IList)Activator.CreateInstance(t);
				foreach (object x in list)
					copy.Add(Copy(x, map, depth + 1));
				return copy;
			}
			if (t.IsValueType && t.Assembly == typeof(Object).Assembly)
				return value;
			object obj = t.IsValueType ? value : t.GetConstructor(Flags & ~BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null) != null
				? Activator.CreateInstance(t, true) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
			for (Type b = t; b != null && b != typeof(object); b = b.BaseType)
			{
				foreach (FieldInfo f in b.GetFields(Flags))
				{
					if (Serialized(f))
						f.SetValue(obj, Copy(f.GetValue(value), map, depth + 1));
				}
			}
			return obj;
		}
	}
}
