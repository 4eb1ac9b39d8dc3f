// Stand-in for NGUI: EventDelegate (the callback lists of buttons, toggles, inputs, tweens) and BetterList<T>.
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
	public delegate void Callback();

	/// <summary>A bound argument of a method delegate; named by generated code only.</summary>
	public class Parameter
	{
	}

	private Callback mCachedCallback;

	public EventDelegate(Callback call) { mCachedCallback = call; }

	private bool isValid { get { return mCachedCallback != null; } }

	private bool Execute()
	{
		if (mCachedCallback == null) return false;
		mCachedCallback();
		return true;
	}

	public override bool Equals(object obj)
	{
		if (obj is Callback) return (Callback)obj == mCachedCallback;
		EventDelegate other = obj as EventDelegate;
		if (other != null) return ReferenceEquals(other, this) || (mCachedCallback != null && other.mCachedCallback == mCachedCallback);
		return false;
	}

	public override int GetHashCode() { return mCachedCallback != null ? mCachedCallback.GetHashCode() : 0; }

	/// <summary>
	/// Runs every delegate of the list in order. A callback may change the list while it runs;
	/// an exception in one callback is logged and the rest still run.
	/// </summary>
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		for (int i = 0; i < list.Count; )
		{
			EventDelegate del = list[i];
			if (del != null)
			{
				try
				{
					del.Execute();
				}
				catch (Exception ex)
				{
					Debug.LogError(ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString());
				}
				if (i >= list.Count) break;
				if (list[i] != del) continue;
			}
			++i;
		}
	}

	public static bool IsValid(List<EventDelegate> list)
	{
		if (list == null) return false;
		foreach (EventDelegate del in list)
			if (del != null && del.isValid) return true;
		return false;
	}

	/// <summary>Adds the callback unless the list already holds it; returns the list's entry.</summary>
	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return null;
		foreach (EventDelegate del in list)
			if (del != null && del.Equals(callback)) return del;
		EventDelegate ed = new EventDelegate(callback);
		list.Add(ed);
		return ed;
	}

	public static void Add(List<EventDelegate> list, EventDelegate ev)
	{
		if (list == null) return;
		foreach (EventDelegate del in list)
			if (del != null && del.Equals(ev)) return;
		list.Add(new EventDelegate(ev.mCachedCallback));
	}

	/// <summary>Removes the list's entry for the callback; returns whether one was there.</summary>
	public static bool Remove(List<EventDelegate> list, Callback callback)
	{
		if (list == null) return false;
		for (int i = 0; i < list.Count; ++i)
		{
			if (list[i] != null && list[i].Equals(callback))
			{
				list.RemoveAt(i);
				return true;
			}
		}
		return false;
	}
}

/// <summary>NGUI's growable array: `buffer` and `size` are public.</summary>
public class BetterList<T>
{
	public T[] buffer;
	public int size = 0;

	public T this[int i]
	{
		get { return buffer[i]; }
		set { buffer[i] = value; }
	}

	private void AllocateMore()
	{
		T[] newList = buffer != null ? new T[Math.Max(buffer.Length << 1, 32)] : new T[32];
		if (buffer != null && size > 0) Array.Copy(buffer, newList, size);
		buffer = newList;
	}

	public void Clear() { size = 0; }

	public void Add(T item)
	{
		if (buffer == null || size == buffer.Length) AllocateMore();
		buffer[size++] = item;
	}

	public void RemoveAt(int index)
	{
		if (buffer == null || index < 0 || index >= size) return;
		--size;
		buffer[index] = default(T);
		Array.Copy(buffer, index + 1, buffer, index, size - index);
		buffer[size] = default(T);
	}
}
