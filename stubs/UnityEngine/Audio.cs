// Stand-in for Unity's engine (UnityEngine.dll): audio (AudioSource, AudioClip on a real sample buffer, AudioListener, AudioSettings, AudioHighPassFilter, Microphone (a device a host or test plugs in, recording the samples it hears), UnityEngine.Audio mixers); playback state is kept and its clock runs with the frames, nothing is heard.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine.Audio;

namespace UnityEngine
{
	public enum AudioDataLoadState
	{
		Loaded = 2,
		Failed = 3
	}

	public enum AudioClipLoadType
	{
		DecompressOnLoad = 0
	}

	public enum AudioType
	{
		UNKNOWN = 0,
		MPEG = 13
	}

	public sealed class AudioClip : Object
	{
		// Interleaved samples, samples * channels floats.
		float[] m_Data = new float[0];
		int m_Samples;
		int m_Channels = 1;
		int m_Frequency = 44100;
		AudioDataLoadState m_LoadState = AudioDataLoadState.Loaded;

		public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
		{
			if (lengthSamples <= 0)
				throw new ArgumentException("Length of created clip must be larger than 0");
			if (channels <= 0)
				throw new ArgumentException("Number of channels in created clip must be greater than 0");
			if (frequency <= 0)
				throw new ArgumentException("Frequency in created clip must be greater than 0");
			AudioClip clip = new AudioClip();
			clip.name = name;
			clip.m_Samples = lengthSamples;
			clip.m_Channels = channels;
			clip.m_Frequency = frequency;
			clip.m_Data = new float[lengthSamples * channels];
			return clip;
		}

		// A clip whose data could not be read (an encoding with no decoder here).
		internal static AudioClip Failed(string name)
		{
			AudioClip clip = new AudioClip();
			clip.name = name;
			clip.m_LoadState = AudioDataLoadState.Failed;
			return clip;
		}

		// A WAV file's PCM or float samples; other encodings have no decoder here and give a failed clip.
		internal static AudioClip Decode(string name, byte[] d)
		{
			if (d == null || d.Length < 12 || Encoding.ASCII.GetString(d, 0, 4) != "RIFF" || Encoding.ASCII.GetString(d, 8, 4) != "WAVE")
				return Failed(name);
			int format = 0, channels = 0, rate = 0, bits = 0;
			int i = 12;
			while (i + 8 <= d.Length)
			{
				string id = Encoding.ASCII.GetString(d, i, 4);
				int size = BitConverter.ToInt32(d, i + 4);
				int body = i + 8;
				if (size < 0 || body + size > d.Length)
					size = d.Length - body;
				if (id == "fmt " && size >= 16)
				{
					format = BitConverter.ToUInt16(d, body);
					channels = BitConverter.ToUInt16(d, body + 2);
					rate = BitConverter.ToInt32(d, body + 4);
					bits = BitConverter.ToUInt16(d, body + 14);
					if (format == 0xFFFE && size >= 26)
						format = BitConverter.ToUInt16(d, body + 24);
				}
				else if (id == "data" && channels > 0 && rate > 0 && bits > 0)
				{
					int width = bits / 8;
					int count = size / (width * channels);
					if ((format != 1 && format != 3) || (format == 3 && bits != 32) || count == 0)
						return Failed(name);
					AudioClip clip = Create(name, count, channels, rate, false);
					for (int k = 0; k < count * channels; k++)
					{
						int at = body + k * width;
						float v;
						if (format == 3)
							v = BitConverter.ToSingle(d, at);
						else if (bits == 8)
							v = (d[at] - 128) / 128f;
						else if (bits == 16)
							v = BitConverter.ToInt16(d, at) / 32768f;
						else if (bits == 24)
							v = ((d[at] << 8 | d[at + 1] << 16 | d[at + 2] << 24) >> 8) / 8388608f;
						else
							v = BitConverter.ToInt32(d, at) / 2147483648f;
						clip.m_Data[k] = v;
					}
					return clip;
				}
				i = body + size + (size & 1);
			}
			return Failed(name);
		}

		public int samples
		{
			get { return m_Samples; }
		}

		public int channels
		{
			get { return m_Channels; }
		}

		public int frequency
		{
			get { return m_Frequency; }
		}

		public float length
		{
			get { return m_Frequency > 0 ? (float)m_Samples / m_Frequency : 0f; }
		}

		public AudioDataLoadState loadState
		{
			get { return m_LoadState; }
		}

		public AudioClipLoadType loadType
		{
			get { return AudioClipLoadType.DecompressOnLoad; }
		}

		public bool LoadAudioData()
		{
			return m_LoadState == AudioDataLoadState.Loaded;
		}

		// Reads data.Length floats from offsetSamples on, wrapping round the end as Unity does.
		public bool GetData(float[] data, int offsetSamples)
		{
			if (data == null || m_Data.Length == 0 || offsetSamples < 0)
				return false;
			int start = offsetSamples % m_Samples * m_Channels;
			for (int i = 0; i < data.Length; i++)
				data[i] = m_Data[(start + i) % m_Data.Length];
			return true;
		}

		public bool SetData(float[] data, int offsetSamples)
		{
			if (data == null || m_Data.Length == 0 || offsetSamples < 0)
				return false;
			int start = offsetSamples % m_Samples * m_Channels;
			int n = Math.Min(data.Length, m_Data.Length);
			for (int i = 0; i < n; i++)
				m_Data[(start + i) % m_Data.Length] = data[i];
			return true;
		}

		internal override Object CloneObject()
		{
			AudioClip copy = (AudioClip)base.CloneObject();
			copy.m_Data = (float[])m_Data.Clone();
			return copy;
		}
	}

	public class AudioBehaviour : Behaviour
	{
	}

	public class AudioSource : AudioBehaviour
	{
		AudioClip m_Clip;
		bool m_Playing;
		// The playback position in seconds at m_Since (Time.unscaledTime), while playing.
		double m_Position;
		double m_Since;

		public AudioClip clip
		{
			get { return m_Clip; }
			set
			{
				if (m_Clip == value)
					return;
				Stop();
				m_Clip = value;
			}
		}

		public float volume { get; set; } = 1f;

		public float pitch { get; set; } = 1f;

		public bool mute { get; set; }

		public bool loop { get; set; }

		public bool playOnAwake { get; set; } = true;

		public AudioMixerGroup outputAudioMixerGroup { get; set; }

		public bool isPlaying
		{
			get
			{
				Advance();
				return m_Playing;
			}
		}

		public float time
		{
			get
			{
				Advance();
				return (float)m_Position;
			}
			set
			{
				Advance();
				float length = m_Clip ? m_Clip.length : 0f;
				m_Position = Mathf.Clamp(value, 0f, length);
			}
		}

		public int timeSamples
		{
			get { return m_Clip ? (int)(time * m_Clip.frequency) : 0; }
			set
			{
				if (m_Clip)
					time = (float)value / m_Clip.frequency;
			}
		}

		public void Play()
		{
			if (!m_Clip)
				return;
			Advance();
			if (!m_Playing)
			{
				m_Playing = true;
				m_Since = Time.unscaledTime;
			}
			else
			{
				// Play on a playing source starts the clip over.
				m_Position = 0;
				m_Since = Time.unscaledTime;
			}
		}

		public void Pause()
		{
			Advance();
			m_Playing = false;
		}

		public void UnPause()
		{
			if (!m_Clip || m_Playing)
				return;
			m_Playing = true;
			m_Since = Time.unscaledTime;
		}

		public void Stop()
		{
			m_Playing = false;
			m_Position = 0;
		}

		// A one-shot mixes into the output and leaves the source's state alone.
		public void PlayOneShot(AudioClip clip)
		{
		}

		// Moves the position on by the frame time since the last look; a clip that is not looped stops at its end.
		void Advance()
		{
			if (!m_Playing)
				return;
			double now = Time.unscaledTime;
			m_Position += (now - m_Since) * pitch;
			m_Since = now;
			float length = m_Clip ? m_Clip.length : 0f;
			if (m_Position < length)
				return;
			if (loop && length > 0f)
				m_Position %= length;
			else
				Stop();
		}
	}

	public sealed class AudioListener : AudioBehaviour
	{
	}

	public sealed class AudioHighPassFilter : Behaviour
	{
		public float cutoffFrequency { get; set; } = 5000f;

		public float highpassResonanceQ { get; set; } = 1f;
	}

	public sealed class AudioSettings
	{
		// The audio clock, in seconds; it runs with the frames, as the playback does.
		public static double dspTime
		{
			get { return Time.unscaledTime; }
		}
	}

	// Until a device is plugged in (PlugIn) the device list is empty and Start answers null, as Unity does for a missing device.
	public sealed class Microphone
	{
		// The device plugged in by the host or a test (none by default) and the samples it hears, over and over.
		static string s_Device;
		static float[] s_Heard = new float[0];
		// The recording: its looping clip, when it began (real time) and how many samples are written into it.
		static AudioClip s_Clip;
		static float s_Begin;
		static long s_Written;

		public static string[] devices
		{
			get { return s_Device == null ? new string[0] : new[] { s_Device }; }
		}

		public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
		{
			if (s_Device == null)
				return null;
			s_Clip = AudioClip.Create("Microphone", lengthSec * frequency, 1, frequency, false);
			s_Begin = Time.realtimeSinceStartup;
			s_Written = 0;
			return s_Clip;
		}

		public static void End(string deviceName)
		{
			Record();
			s_Clip = null;
		}

		public static bool IsRecording(string deviceName)
		{
			return s_Clip != null;
		}

		// The sample the recording writes next, in its looping clip.
		public static int GetPosition(string deviceName)
		{
			Record();
			return s_Clip == null ? 0 : (int)(s_Written % s_Clip.samples);
		}

		// Writes what the device heard since the last call, at the clip's rate, round the clip.
		static void Record()
		{
			if (s_Clip == null || s_Heard.Length == 0)
				return;
			long now = (long)((Time.realtimeSinceStartup - s_Begin) * s_Clip.frequency);
			float[] one = new float[1];
			for (; s_Written < now; s_Written++)
			{
				one[0] = s_Heard[s_Written % s_Heard.Length];
				s_Clip.SetData(one, (int)(s_Written % s_Clip.samples));
			}
		}

		// --- set by the host or a test ---

		// A device plugged in that hears the samples given (null unplugs it).
		public static void PlugIn(string device, float[] heard)
		{
			s_Device = device;
			s_Heard = heard ?? new float[0];
		}
	}
}

namespace UnityEngine.Audio
{
	public class AudioMixerGroup : Object
	{
		public AudioMixer audioMixer { get; internal set; }
	}

	public class AudioMixer : Object
	{
		readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();
		readonly List<AudioMixerGroup> m_Groups = new List<AudioMixerGroup>();

		public bool SetFloat(string name, float value)
		{
			m_Floats[name] = value;
			return true;
		}

		// The mixer asset is not in the repository, so its groups are blanks made under the names asked for.
		public AudioMixerGroup[] FindMatchingGroups(string subPath)
		{
			List<AudioMixerGroup> found = m_Groups.FindAll(g => g.name.Contains(subPath ?? ""));
			if (found.Count == 0 && !string.IsNullOrEmpty(subPath))
			{
				AudioMixerGroup group = new AudioMixerGroup();
				group.name = subPath;
				group.audioMixer = this;
				m_Groups.Add(group);
				found.Add(group);
			}
			return found.ToArray();
		}
	}
}
