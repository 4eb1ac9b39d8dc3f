// Stand-in for Unity's engine (UnityEngine.dll): Time, the frame clock that Engine.Step advances.
using System.Diagnostics;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>
		/// Starts when Time is first used rather than at application start as in Unity, so
		/// realtimeSinceStartup counts from that first use.
		/// </summary>
		static readonly Stopwatch s_Clock = Stopwatch.StartNew();
		static double s_Time;
		static double s_UnscaledTime;
		static float s_TimeScale = 1f;

		public static float time
		{
			get { return (float)s_Time; }
		}

		internal static double timeAsDouble
		{
			get { return s_Time; }
		}

		// For the engine's own clocks (audio playback).
		internal static float unscaledTime
		{
			get { return (float)s_UnscaledTime; }
		}

		public static float deltaTime { get; private set; }

		public static float unscaledDeltaTime { get; private set; }

		internal static float fixedDeltaTime { get; set; } = 0.02f;

		internal static float maximumDeltaTime { get; set; } = 1f / 3f;

		internal static int frameCount { get; private set; }

		public static float realtimeSinceStartup
		{
			get { return (float)s_Clock.Elapsed.TotalSeconds; }
		}

		public static float timeScale
		{
			get { return s_TimeScale; }
			set { s_TimeScale = value < 0f ? 0f : value; }
		}

		internal static void Advance(float dt)
		{
			frameCount++;
			unscaledDeltaTime = dt;
			deltaTime = dt * s_TimeScale;
			s_Time += deltaTime;
			s_UnscaledTime += dt;
		}
	}
}
