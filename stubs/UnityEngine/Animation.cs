// Stand-in for Unity's engine (UnityEngine.dll): Animator, Animation and their clips and state; the state played is kept and its clock runs with the frames, nothing moves.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Motion : Object
	{
	}

	public class AnimationClip : Motion
	{
		// The clips are not in the repository: a blank clip lasts no time.
		public float length { get; set; }

		public float frameRate { get; set; } = 60f;
	}

	public class RuntimeAnimatorController : Object
	{
		public AnimationClip[] animationClips { get; set; } = new AnimationClip[0];
	}

	public struct AnimatorStateInfo
	{
		internal float m_NormalizedTime;
		internal float m_Length;

		public float normalizedTime
		{
			get { return m_NormalizedTime; }
		}

		public float length
		{
			get { return m_Length; }
		}
	}

	public struct AnimatorClipInfo
	{
		internal AnimationClip m_Clip;
		internal float m_Weight;

		public AnimationClip clip
		{
			get { return m_Clip; }
		}

		public float weight
		{
			get { return m_Weight; }
		}
	}

	public class Animator : Behaviour
	{
		// The state last played: its name and when (in animator time) it began.
		string m_State;
		double m_StateStart;
		// Animator time: Time.time scaled by speed, summed lazily.
		double m_Clock;
		float m_ClockAt;
		float m_Speed = 1f;

		public RuntimeAnimatorController runtimeAnimatorController { get; set; }

		public float speed
		{
			get { return m_Speed; }
			set
			{
				Tick();
				m_Speed = value;
			}
		}

		public void Play(string stateName)
		{
			Play(stateName, -1, float.NegativeInfinity);
		}

		public void Play(string stateName, int layer)
		{
			Play(stateName, layer, float.NegativeInfinity);
		}

		public void Play(string stateName, int layer, float normalizedTime)
		{
			Tick();
			// A state has no clip here, so it lasts no time and any normalized start is its start.
			m_State = stateName;
			m_StateStart = m_Clock;
		}

		public void PlayInFixedTime(string stateName, int layer, float fixedTime)
		{
			Play(stateName, layer, 0f);
		}

		// The transition is over at once: there is nothing to blend.
		public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration)
		{
			Play(stateName, -1, 0f);
		}

		public void CrossFadeInFixedTime(string stateName, float fixedTransitionDuration, int layer, float fixedTime)
		{
			Play(stateName, layer, 0f);
		}

		public void StopPlayback()
		{
		}

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			Tick();
			AnimatorStateInfo info = new AnimatorStateInfo();
			// A played state of no length has run to its end.
			if (m_State != null)
				info.m_NormalizedTime = 1f + (float)(m_Clock - m_StateStart);
			return info;
		}

		// No transition is ever under way.
		public AnimatorStateInfo GetNextAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo();
		}

		void Tick()
		{
			float now = Time.time;
			m_Clock += (now - m_ClockAt) * m_Speed;
			m_ClockAt = now;
		}
	}

	public sealed class AnimationState
	{
		[SerializeField]
		internal string m_Name;
		[SerializeField]
		internal AnimationClip m_Clip;
		[SerializeField]
		float m_Speed = 1f;

		public float speed
		{
			get { return m_Speed; }
			set { m_Speed = value; }
		}
	}

	public sealed class Animation : Behaviour
	{
		List<AnimationState> m_States = new List<AnimationState>();
		// The index of the state playing, or -1.
		int m_Playing = -1;
		float m_PlayedAt;

		// The state of that name; missing art (a placeholder object) answers with a blank state.
		public AnimationState this[string name]
		{
			get
			{
				AnimationState s = Find(name);
				if (s == null && gameObject != null && gameObject.m_Placeholder)
					s = Add(name, new AnimationClip());
				return s;
			}
		}

		public bool isPlaying
		{
			get { return Playing() != null; }
		}

		public bool Play(string animation)
		{
			AnimationState s = Find(animation);
			if (s == null)
				return false;
			m_Playing = m_States.IndexOf(s);
			m_PlayedAt = Time.time;
			return true;
		}

		public void Stop()
		{
			m_Playing = -1;
		}

		public bool IsPlaying(string name)
		{
			AnimationState s = Playing();
			return s != null && s.m_Name == name;
		}

		public AnimationClip GetClip(string name)
		{
			AnimationState s = Find(name);
			return s != null ? s.m_Clip : null;
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			AnimationState s = Find(newName);
			if (s != null)
				s.m_Clip = clip;
			else
				Add(newName, clip);
		}

		AnimationState Find(string name)
		{
			return m_States.Find(s => s.m_Name == name);
		}

		AnimationState Add(string name, AnimationClip clip)
		{
			AnimationState s = new AnimationState();
			s.m_Name = name;
			s.m_Clip = clip;
			m_States.Add(s);
			return s;
		}

		// The clip plays for its length at the state's speed, then stops.
		AnimationState Playing()
		{
			if (m_Playing == -1)
				return null;
			AnimationState s = m_States[m_Playing];
			float length = s.m_Clip ? s.m_Clip.length : 0f;
			if ((Time.time - m_PlayedAt) * s.speed >= length)
			{
				m_Playing = -1;
				return null;
			}
			return s;
		}
	}
}
