// Stand-in for Unity's engine (UnityEngine.dll): renderers, materials, shaders, meshes, textures (Texture2D on a real pixel buffer), sprites and fonts; nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace UnityEngine
{
	public enum TextureFormat
	{
		RGB24 = 3,
		RGBA32 = 4
	}

	public enum TextureWrapMode
	{
		Repeat = 0,
		Clamp = 1
	}

	public enum FontStyle
	{
		Normal = 0,
		Bold = 1,
		Italic = 2,
		BoldAndItalic = 3
	}

	public class Shader : Object
	{
	}

	public class Material : Object
	{
		Dictionary<string, Texture> m_Textures = new Dictionary<string, Texture>();

		// A blank material stands for a missing one (Resources placeholders, renderers of missing art).
		internal Material()
		{
		}

		public Material(Shader shader)
		{
			this.shader = shader;
		}

		public Material(Material source)
		{
			shader = source.shader;
			mainTextureOffset = source.mainTextureOffset;
			m_Textures = new Dictionary<string, Texture>(source.m_Textures);
			name = source.name;
		}

		public Shader shader { get; set; }

		public Vector2 mainTextureOffset { get; set; }

		public Texture mainTexture
		{
			get { return GetTexture("_MainTex"); }
			set { SetTexture("_MainTex", value); }
		}

		public void SetTexture(string name, Texture value)
		{
			m_Textures[name] = value;
		}

		public Texture GetTexture(string name)
		{
			Texture t;
			return m_Textures.TryGetValue(name, out t) ? t : null;
		}

		internal override Object CloneObject()
		{
			Material copy = (Material)base.CloneObject();
			copy.m_Textures = new Dictionary<string, Texture>(m_Textures);
			return copy;
		}
	}

	public class Renderer : Component
	{
		Material[] m_SharedMaterials = new Material[0];
		// Whether the materials are this renderer's own copies yet (made on the first read of material(s), as Unity does).
		bool m_Instanced;

		public Material sharedMaterial
		{
			get { return m_SharedMaterials.Length > 0 ? m_SharedMaterials[0] : null; }
			set
			{
				sharedMaterials = new Material[] { value };
			}
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])m_SharedMaterials.Clone(); }
			set
			{
				m_SharedMaterials = value == null ? new Material[0] : (Material[])value.Clone();
				m_Instanced = false;
			}
		}

		// The renderer's own copy of its first material; a renderer of missing art gets a blank one.
		public Material material
		{
			get
			{
				if (m_SharedMaterials.Length == 0)
				{
					m_SharedMaterials = new Material[] { new Material() };
					m_Instanced = true;
				}
				Instance();
				return m_SharedMaterials[0];
			}
			set
			{
				sharedMaterial = value;
				m_Instanced = true;
			}
		}

		public Material[] materials
		{
			get
			{
				Instance();
				return (Material[])m_SharedMaterials.Clone();
			}
			set
			{
				sharedMaterials = value;
				m_Instanced = true;
			}
		}

		void Instance()
		{
			if (m_Instanced)
				return;
			for (int i = 0; i < m_SharedMaterials.Length; i++)
			{
				Material m = m_SharedMaterials[i];
				if (m)
				{
					Material copy = new Material(m);
					copy.name = m.name + " (Instance)";
					m_SharedMaterials[i] = copy;
				}
			}
			m_Instanced = true;
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
		public Transform[] bones { get; set; } = new Transform[0];

		public Transform rootBone { get; set; }
	}

	public sealed class Mesh : Object
	{
	}

	public sealed class MeshFilter : Component
	{
	}

	public sealed class Sprite : Object
	{
	}

	public sealed class Font : Object
	{
	}

	public class Texture : Object
	{
		internal int m_Width;
		internal int m_Height;

		public int width
		{
			get { return m_Width; }
		}

		public int height
		{
			get { return m_Height; }
		}

		public TextureWrapMode wrapMode { get; set; }
	}

	public sealed class Texture2D : Texture
	{
		Color32[] m_Pixels;
		// The image file the pixels came from, while they are as loaded.
		byte[] m_Encoded;

		// A blank texture stands for a missing one (Resources placeholders).
		Texture2D() : this(0, 0, TextureFormat.RGBA32, true, false)
		{
		}

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true, false)
		{
		}

		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height, textureFormat, mipChain, false)
		{
		}

		public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
		{
			// mipChain and linear are ignored here, so no mip levels are built and no colour space
			// is recorded; Unity builds a mip chain and marks a linear texture.
			format = textureFormat;
			Allocate(width, height);
		}

		public TextureFormat format { get; private set; }

		void Allocate(int w, int h)
		{
			m_Width = Math.Max(0, w);
			m_Height = Math.Max(0, h);
			m_Pixels = new Color32[m_Width * m_Height];
		}

		// Keeps the file; the size is read from a PNG or JPEG header (the pixels are not decoded here).
		public bool LoadImage(byte[] data)
		{
			int w, h;
			if (data == null || !ImageSize(data, out w, out h))
				return false;
			// The format stays as constructed, while Unity switches it (RGB24 for a JPEG, ARGB32
			// for a PNG), and the new buffer is all zero, so GetPixel reads transparent black
			// until pixels are set.
			Allocate(w, h);
			m_Encoded = (byte[])data.Clone();
			return true;
		}

		static bool ImageSize(byte[] d, out int w, out int h)
		{
			w = h = 0;
			if (d.Length >= 24 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
			{
				w = d[16] << 24 | d[17] << 16 | d[18] << 8 | d[19];
				h = d[20] << 24 | d[21] << 16 | d[22] << 8 | d[23];
				return w > 0 && h > 0;
			}
			if (d.Length < 4 || d[0] != 0xFF || d[1] != 0xD8)
				return false;
			int i = 2;
			while (i + 9 < d.Length)
			{
				if (d[i] != 0xFF)
				{
					i++;
					continue;
				}
				int marker = d[i + 1];
				if (marker == 0xFF)
				{
					i++;
					continue;
				}
				if (marker == 0xD8 || marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7))
				{
					i += 2;
					continue;
				}
				int len = d[i + 2] << 8 | d[i + 3];
				// SOF0..SOF15 (but DHT, JPG and DAC) hold the frame size.
				if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
				{
					h = d[i + 5] << 8 | d[i + 6];
					w = d[i + 7] << 8 | d[i + 8];
					return w > 0 && h > 0;
				}
				i += 2 + len;
			}
			return false;
		}

		// The loaded file while the pixels are untouched, else a PNG of the pixels (no JPEG encoder here).
		public byte[] EncodeToJPG()
		{
			if (m_Encoded != null)
				return (byte[])m_Encoded.Clone();
			return EncodeToPNG();
		}

		public byte[] EncodeToPNG()
		{
			MemoryStream png = new MemoryStream();
			png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
			byte[] ihdr = new byte[13];
			BigEndian(ihdr, 0, m_Width);
			BigEndian(ihdr, 4, m_Height);
			ihdr[8] = 8;
			ihdr[9] = 6; // RGBA
			Chunk(png, "IHDR", ihdr);
			MemoryStream raw = new MemoryStream();
			using (ZLibStream z = new ZLibStream(raw, CompressionLevel.Optimal, true))
			{
				// PNG rows run top down; Unity's pixel rows bottom up.
				for (int y = m_Height - 1; y >= 0; y--)
				{
					z.WriteByte(0);
					for (int x = 0; x < m_Width; x++)
					{
						Color32 c = m_Pixels[y * m_Width + x];
						z.WriteByte(c.r);
						z.WriteByte(c.g);
						z.WriteByte(c.b);
						z.WriteByte(c.a);
					}
				}
			}
			Chunk(png, "IDAT", raw.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}

		static void BigEndian(byte[] b, int at, int v)
		{
			b[at] = (byte)(v >> 24);
			b[at + 1] = (byte)(v >> 16);
			b[at + 2] = (byte)(v >> 8);
			b[at + 3] = (byte)v;
		}

		static void Chunk(Stream s, string type, byte[] data)
		{
			byte[] head = new byte[8];
			BigEndian(head, 0, data.Length);
			for (int i = 0; i < 4; i++)
				head[4 + i] = (byte)type[i];
			s.Write(head, 0, 8);
			s.Write(data, 0, data.Length);
			uint crc = 0xFFFFFFFFu;
			for (int i = 4; i < 8; i++)
				crc = Crc(crc, head[i]);
			foreach (byte b in data)
				crc = Crc(crc, b);
			byte[] tail = new byte[4];
			BigEndian(tail, 0, (int)~crc);
			s.Write(tail, 0, 4);
		}

		static uint Crc(uint crc, byte b)
		{
			crc ^= b;
			for (int k = 0; k < 8; k++)
				crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
			return crc;
		}

		/// <summary>
		/// Empty in this stub, while Unity uploads the changed pixels to the GPU here; GetPixel
		/// already reads the pixels as SetPixel left them.
		/// </summary>
		public void Apply()
		{
		}

		// Nothing is drawn, so the screen reads as black.
		public void ReadPixels(Rect source, int destX, int destY)
		{
			Color32 black = new Color32(0, 0, 0, 255);
			for (int y = 0; y < (int)source.height; y++)
			{
				for (int x = 0; x < (int)source.width; x++)
				{
					int px = destX + x, py = destY + y;
					if (px >= 0 && py >= 0 && px < m_Width && py < m_Height)
						m_Pixels[py * m_Width + px] = black;
				}
			}
			m_Encoded = null;
		}

		public Color GetPixel(int x, int y)
		{
			if (m_Width == 0 || m_Height == 0)
				return Color.clear;
			x = Wrap(x, m_Width);
			y = Wrap(y, m_Height);
			return m_Pixels[y * m_Width + x];
		}

		int Wrap(int i, int n)
		{
			if (wrapMode == TextureWrapMode.Clamp)
				return Mathf.Clamp(i, 0, n - 1);
			i %= n;
			return i < 0 ? i + n : i;
		}

		public Color GetPixelBilinear(float u, float v)
		{
			float fx = u * m_Width - 0.5f, fy = v * m_Height - 0.5f;
			int x0 = Mathf.FloorToInt(fx), y0 = Mathf.FloorToInt(fy);
			float tx = fx - x0, ty = fy - y0;
			Color a = Color.Lerp(GetPixel(x0, y0), GetPixel(x0 + 1, y0), tx);
			Color b = Color.Lerp(GetPixel(x0, y0 + 1), GetPixel(x0 + 1, y0 + 1), tx);
			return Color.Lerp(a, b, ty);
		}

		public void SetPixel(int x, int y, Color color)
		{
			if (x < 0 || y < 0 || x >= m_Width || y >= m_Height)
				return;
			m_Pixels[y * m_Width + x] = color;
			m_Encoded = null;
		}

		internal override Object CloneObject()
		{
			Texture2D copy = (Texture2D)base.CloneObject();
			copy.m_Pixels = (Color32[])m_Pixels.Clone();
			return copy;
		}
	}
}
