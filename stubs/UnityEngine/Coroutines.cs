// Stand-in for Unity's engine (UnityEngine.dll): coroutines and what they yield (YieldInstruction, Coroutine, WaitForSeconds, WaitForEndOfFrame, WaitForFixedUpdate, CustomYieldInstruction, AsyncOperation).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Coroutines keeps running routines in one list. Start advances a routine to its first yield,
	/// or logs an error and returns null when the owner's object is inactive. Engine.Step calls
	/// Resume after each FixedUpdate, after Update and at the end of the frame, and advances those
	/// whose recorded wait is over. A routine that yields another Coroutine or an IEnumerator
	/// becomes that one's waiter and is advanced again as soon as it finishes.
	/// </summary>
	public class YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_Owner;
		internal IEnumerator m_Routine;
		internal string m_MethodName;
		internal bool m_Done;
		// The coroutine waiting on this one, resumed when this one ends.
		internal Coroutine m_Waiter;
		internal object m_Wait;
		internal int m_Frame;
		internal double m_Until;

		internal Coroutine()
		{
		}
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;

		public WaitForSeconds(float seconds)
		{
			m_Seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public sealed class WaitForFixedUpdate : YieldInstruction
	{
	}

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }

		public object Current
		{
			get { return null; }
		}

		public bool MoveNext()
		{
			return keepWaiting;
		}

		public virtual void Reset()
		{
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		internal bool m_IsDone;
		internal float m_Progress;
		Action<AsyncOperation> m_Completed;

		public bool isDone
		{
			get { return m_IsDone; }
		}

		public float progress
		{
			get { return m_IsDone ? 1f : m_Progress; }
		}

		internal void Complete()
		{
			if (m_IsDone)
				return;
			m_IsDone = true;
			m_Progress = 1f;
			Action<AsyncOperation> done = m_Completed;
			m_Completed = null;
			done?.Invoke(this);
		}
	}

	// Runs the coroutines of every MonoBehaviour; the frame loop (Engine.Step) resumes them.
	internal static class Coroutines
	{
		static readonly List<Coroutine> s_Running = new List<Coroutine>();
		static bool s_InEndOfFrame;

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine { m_Owner = owner, m_Routine = routine, m_MethodName = methodName };
			s_Running.Add(c);
			Advance(c);
			return c;
		}

		// Runs the coroutine up to its next yield and records what it waits for.
		static void Advance(Coroutine c)
		{
			while (!c.m_Done)
			{
				bool more;
				try
				{
					more = c.m_Routine.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					more = false;
				}
				if (!more)
				{
					Finish(c);
					return;
				}
				object y = c.m_Routine.Current;
				c.m_Wait = y;
				c.m_Frame = Time.frameCount;
				if (y is WaitForSeconds w)
				{
					c.m_Until = Time.timeAsDouble + w.m_Seconds;
				}
				else if (y is WaitForEndOfFrame)
				{
					if (!s_InEndOfFrame)
						c.m_Frame--;
				}
				else if (y is Coroutine child)
				{
					if (!child.m_Done)
					{
						child.m_Waiter = c;
						return;
					}
					continue;
				}
				else if (y is CustomYieldInstruction cy)
				{
					if (!cy.keepWaiting)
						continue;
				}
				else if (y is IEnumerator nested)
				{
					Coroutine inner = new Coroutine { m_Owner = c.m_Owner, m_Routine = nested };
					s_Running.Add(inner);
					c.m_Wait = inner;
					inner.m_Waiter = c;
					Advance(inner);
					return;
				}
				return;
			}
		}

		static void Finish(Coroutine c)
		{
			c.m_Done = true;
			s_Running.Remove(c);
			Coroutine waiter = c.m_Waiter;
			c.m_Waiter = null;
			if (waiter != null && !waiter.m_Done && waiter.m_Wait == c)
				Advance(waiter);
		}

		static bool Ready(Coroutine c, int phase)
		{
			object y = c.m_Wait;
			switch (phase)
			{
				case 0: // after FixedUpdate
					return y is WaitForFixedUpdate;
				case 2: // end of frame
					return y is WaitForEndOfFrame && Time.frameCount > c.m_Frame;
			}
			if (y is WaitForFixedUpdate || y is WaitForEndOfFrame || y is Coroutine)
				return false;
			if (y is WaitForSeconds)
				return Time.timeAsDouble >= c.m_Until;
			if (y is CustomYieldInstruction cy)
				return !cy.keepWaiting;
			if (y is AsyncOperation op)
				return op.isDone && Time.frameCount > c.m_Frame;
			return Time.frameCount > c.m_Frame;
		}

		// phase 0: after FixedUpdate, 1: after Update, 2: end of frame.
		internal static void Resume(int phase)
		{
			s_InEndOfFrame = phase == 2;
			foreach (Coroutine c in s_Running.ToArray())
			{
				if (c.m_Done || !Ready(c, phase))
					continue;
				Advance(c);
			}
			s_InEndOfFrame = false;
		}

		internal static void Stop(MonoBehaviour owner, IEnumerator routine, Coroutine coroutine, string methodName)
		{
			foreach (Coroutine c in s_Running.ToArray())
			{
				if (c.m_Owner != owner)
					continue;
				if ((routine != null && c.m_Routine == routine) || (coroutine != null && c == coroutine)
					|| (methodName != null && c.m_MethodName == methodName))
					Kill(c);
			}
		}

		internal static void StopAll(MonoBehaviour owner)
		{
			foreach (Coroutine c in s_Running.ToArray())
			{
				if (c.m_Owner == owner)
					Kill(c);
			}
		}

		static void Kill(Coroutine c)
		{
			c.m_Done = true;
			c.m_Waiter = null;
			s_Running.Remove(c);
		}
	}
}
