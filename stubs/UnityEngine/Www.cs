// Stand-in for Unity's engine (UnityEngine.dll): WWW, a real HTTP GET/POST (or a file:// read) run on a background task, and WWWForm, which builds its urlencoded or multipart body.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public sealed class WWWForm
	{
		readonly List<string> m_Names = new List<string>();
		// A string field's UTF-8 bytes, or a file's contents.
		readonly List<byte[]> m_Values = new List<byte[]>();
		// null for a plain field.
		readonly List<string> m_FileNames = new List<string>();
		readonly List<string> m_Types = new List<string>();
		readonly string m_Boundary = "----UnityForm" + Guid.NewGuid().ToString("N");
		bool m_Multipart;

		public void AddField(string fieldName, string value)
		{
			m_Names.Add(fieldName);
			m_Values.Add(Encoding.UTF8.GetBytes(value ?? ""));
			m_FileNames.Add(null);
			m_Types.Add("text/plain; charset=\"utf-8\"");
		}

		public void AddField(string fieldName, int i)
		{
			AddField(fieldName, i.ToString());
		}

		public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
		{
			m_Names.Add(fieldName);
			m_Values.Add(contents ?? new byte[0]);
			m_FileNames.Add(fileName ?? fieldName + ".dat");
			m_Types.Add(mimeType ?? "application/octet-stream");
			m_Multipart = true;
		}

		public Dictionary<string, string> headers
		{
			get
			{
				Dictionary<string, string> h = new Dictionary<string, string>();
				h["Content-Type"] = m_Multipart ? "multipart/form-data; boundary=\"" + m_Boundary + "\"" : "application/x-www-form-urlencoded";
				return h;
			}
		}

		public byte[] data
		{
			get
			{
				MemoryStream body = new MemoryStream();
				for (int i = 0; i < m_Names.Count; i++)
				{
					if (m_Multipart)
					{
						StringBuilder head = new StringBuilder();
						head.Append("--").Append(m_Boundary).Append("\r\n");
						head.Append("Content-Disposition: form-data; name=\"").Append(m_Names[i]).Append('"');
						if (m_FileNames[i] != null)
							head.Append("; filename=\"").Append(m_FileNames[i]).Append('"');
						head.Append("\r\nContent-Type: ").Append(m_Types[i]).Append("\r\n\r\n");
						Write(body, Encoding.UTF8.GetBytes(head.ToString()));
						Write(body, m_Values[i]);
						Write(body, Encoding.ASCII.GetBytes("\r\n"));
					}
					else
					{
						if (i > 0)
							body.WriteByte((byte)'&');
						string pair = Uri.EscapeDataString(m_Names[i]) + "=" + Uri.EscapeDataString(Encoding.UTF8.GetString(m_Values[i]));
						Write(body, Encoding.ASCII.GetBytes(pair));
					}
				}
				if (m_Multipart)
					Write(body, Encoding.ASCII.GetBytes("--" + m_Boundary + "--\r\n"));
				return body.ToArray();
			}
		}

		static void Write(Stream s, byte[] b)
		{
			s.Write(b, 0, b.Length);
		}
	}

	public sealed class WWW : CustomYieldInstruction, IDisposable
	{
		static readonly HttpClient s_Client = new HttpClient();

		readonly string m_Url;
		readonly CancellationTokenSource m_Cancel = new CancellationTokenSource();
		// Written by the task before m_Done is set.
		byte[] m_Bytes = new byte[0];
		string m_Error;
		volatile bool m_Done;
		volatile bool m_Sent;

		public WWW(string url) : this(url, null, null)
		{
		}

		public WWW(string url, WWWForm form) : this(url, form.data, form.headers)
		{
		}

		WWW(string url, byte[] postData, Dictionary<string, string> headers)
		{
			m_Url = url;
			Task.Run(() => Fetch(postData, headers));
		}

		async Task Fetch(byte[] postData, Dictionary<string, string> headers)
		{
			try
			{
				Uri uri;
				if (!Uri.TryCreate(m_Url, UriKind.Absolute, out uri))
				{
					m_Error = "<url> malformed";
					return;
				}
				if (uri.IsFile)
				{
					m_Sent = true;
					if (!File.Exists(uri.LocalPath))
						m_Error = "Couldn't open file " + uri.LocalPath;
					else
						m_Bytes = await File.ReadAllBytesAsync(uri.LocalPath, m_Cancel.Token);
					return;
				}
				HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, uri);
				if (postData != null)
					request.Content = new ByteArrayContent(postData);
				if (headers != null)
				{
					foreach (KeyValuePair<string, string> h in headers)
					{
						if (!request.Headers.TryAddWithoutValidation(h.Key, h.Value) && request.Content != null)
							request.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
					}
				}
				using (HttpResponseMessage response = await s_Client.SendAsync(request, m_Cancel.Token))
				{
					m_Sent = true;
					m_Bytes = await response.Content.ReadAsByteArrayAsync(m_Cancel.Token);
					if (!response.IsSuccessStatusCode)
						m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
				}
			}
			catch (OperationCanceledException)
			{
				m_Error = "Request aborted";
			}
			catch (Exception e)
			{
				m_Error = e.InnerException != null ? e.InnerException.Message : e.Message;
			}
			finally
			{
				m_Done = true;
			}
		}

		public override bool keepWaiting
		{
			get { return !m_Done; }
		}

		public bool isDone
		{
			get { return m_Done; }
		}

		public float uploadProgress
		{
			// Only 0 or 1 here, unlike Unity, which reports fractions of the upload; m_Sent is set
			// only once SendAsync has returned the response, so the value stays 0 for the whole
			// upload.
			get { return m_Sent || m_Done ? 1f : 0f; }
		}

		public string error
		{
			get { return m_Done ? m_Error : null; }
		}

		public byte[] bytes
		{
			get { return m_Done ? m_Bytes : new byte[0]; }
		}

		// UTF-8, without a byte order mark, as Unity reads it.
		public string text
		{
			get
			{
				byte[] b = bytes;
				int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(b, skip, b.Length - skip);
			}
		}

		// A new texture of the image each time; one that can't be read is Unity's 8x8 stand-in.
		public Texture2D texture
		{
			get
			{
				Texture2D tex = new Texture2D(2, 2);
				if (!tex.LoadImage(bytes))
					tex = new Texture2D(8, 8);
				return tex;
			}
		}

		public void LoadImageIntoTexture(Texture2D texture)
		{
			if (!texture.LoadImage(bytes))
				Debug.LogError("WWW.LoadImageIntoTexture: the data is not an image this texture can read");
		}

		public AudioClip GetAudioClip()
		{
			return GetAudioClip(true, false, AudioType.UNKNOWN);
		}

		public AudioClip GetAudioClip(bool threeD, bool stream, AudioType audioType)
		{
			// threeD, stream and audioType are ignored in this stub, and the clip is decoded from
			// the URL's file name and the bytes alone; Unity uses audioType to choose how to
			// decode the download.
			return AudioClip.Decode(Path.GetFileName(m_Url), bytes);
		}

		public void Dispose()
		{
			if (!m_Done)
				m_Cancel.Cancel();
		}
	}
}
