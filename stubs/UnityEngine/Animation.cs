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

	public sealed class Animation : Behaviour
	{
		// The clips by name, in the order added, and their states (lists, so that Instantiate copies them).
		List<string> m_Names = new List<string>();
		List<AnimationClip> m_Clips = new List<AnimationClip>();
		List<AnimationState> m_States = new List<AnimationState>();
		int m_Playing = -1;
		float m_PlayedAt;

		public bool isPlaying
		{
			get { return Playing() != -1; }
		}

		public bool Play(string animation)
		{
			return Start(m_Names.IndexOf(animation));
		}

		public void Stop()
		{
			m_Playing = -1;
		}

		public bool IsPlaying(string name)
		{
			int i = Playing();
			return i != -1 && m_Names[i] == name;
		}

		// The state of the clip of that name; null when there is no such clip, as in Unity.
		public AnimationState this[string name]
		{
			get
			{
				int i = m_Names.IndexOf(name);
				return i != -1 ? m_States[i] : null;
			}
		}

		public AnimationClip GetClip(string name)
		{
			int i = m_Names.IndexOf(name);
			return i != -1 ? m_Clips[i] : null;
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			int i = m_Names.IndexOf(newName);
			if (i != -1)
			{
				m_Clips[i] = clip;
				return;
			}
			m_Names.Add(newName);
			m_Clips.Add(clip);
			m_States.Add(new AnimationState());
		}

		bool Start(int i)
		{
			if (i == -1)
				return false;
			m_Playing = i;
			m_PlayedAt = Time.time;
			return true;
		}

		// The clip plays for its length, then stops.
		int Playing()
		{
			if (m_Playing != -1)
			{
				AnimationClip c = m_Clips[m_Playing];
				if (Time.time - m_PlayedAt >= (c ? c.length : 0f))
					m_Playing = -1;
			}
			return m_Playing;
		}
	}

	// The playback settings of one clip of an Animation; the speed is kept, nothing moves.
	public sealed class AnimationState
	{
		[SerializeField] float m_Speed = 1f;

		public float speed
		{
			get { return m_Speed; }
			set { m_Speed = value; }
		}
	}
}
