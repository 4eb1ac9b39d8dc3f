/*
 * Packs a file with LZMA and unpacks files or byte arrays, with every unpack going through
 * Decompress, which reads back the header CompressFile writes. The file methods and the
 * byte-array-to-stream overload catch any exception, log it and return false, while
 * DecompressBuffer lets exceptions reach its caller.
 */
using System;
using System.IO;
using SevenZip.Compression.LZMA;

/// <summary>
/// LZMA 压缩/解压。格式：5 字节编码属性 | 8 字节原始长度 | 压缩数据
/// </summary>
public class SevenZipHelper
{
	public static bool CompressFile(string inFile, string outFile)
	{
		try
		{
			using (FileStream input = new FileStream(inFile, FileMode.Open, FileAccess.Read))
			using (FileStream output = new FileStream(outFile, FileMode.Create))
			{
				Encoder coder = new Encoder();
				// The properties are written first and the length second, the order in which
				// Decompress reads them back.
				coder.WriteCoderProperties(output);
				// GetBytes of a long gives exactly 8 bytes in the machine's byte order, and
				// Decompress reads them back with ToInt64 in that same order.
				output.Write(BitConverter.GetBytes(input.Length), 0, 8);
				coder.Code(input, output, input.Length, -1, null);
				output.Flush();
			}
			return true;
		}
		catch (Exception ex)
		{
			Debugger.LogError("CompressFile " + inFile + " fail! " + ex);
			return false;
		}
	}

	public static bool DecompressFile(string inFile, string outFile)
	{
		try
		{
			using (FileStream input = new FileStream(inFile, FileMode.Open, FileAccess.Read))
			using (FileStream output = new FileStream(outFile, FileMode.Create))
			{
				Decompress(input, output);
			}
			return true;
		}
		catch (Exception ex)
		{
			Debugger.LogError("DecompressFile " + inFile + " fail! " + ex);
			return false;
		}
	}

	/// <summary>
	/// Unpacks the bytes into the stream and closes the stream.
	/// </summary>
	public static bool DecompressFile(byte[] data, Stream output)
	{
		try
		{
			using (MemoryStream input = new MemoryStream(data))
			{
				Decompress(input, output);
			}
			return true;
		}
		catch (Exception ex)
		{
			Debugger.LogError("DecompressFile fail! " + ex);
			return false;
		}
		finally
		{
			// This runs on success and on failure alike, so the caller's stream is closed either
			// way.
			output.Close();
		}
	}

	public static byte[] DecompressBuffer(byte[] data)
	{
		using (MemoryStream input = new MemoryStream(data))
		using (MemoryStream output = new MemoryStream())
		{
			Decompress(input, output);
			return output.ToArray();
		}
	}

	static void Decompress(Stream input, Stream output)
	{
		byte[] properties = new byte[5];
		if (input.Read(properties, 0, 5) != 5)
		{
			throw new InvalidDataException("lzma data is too short");
		}

		byte[] sizeBytes = new byte[8];
		if (input.Read(sizeBytes, 0, 8) != 8)
		{
			throw new InvalidDataException("lzma data is too short");
		}
		long outSize = BitConverter.ToInt64(sizeBytes, 0);

		Decoder coder = new Decoder();
		coder.SetDecoderProperties(properties);
		// Everything after the 13 header bytes is taken as compressed input, and outSize tells the
		// decoder how many bytes to produce.
		coder.Code(input, output, input.Length - input.Position, outSize, null);
		output.Flush();
	}
}
