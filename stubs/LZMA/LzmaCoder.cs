// Stand-in for the LZMA SDK (SevenZip.Compression.LZMA Decoder/Encoder, ICodeProgress): the raw LZMA coders GameNetHandler and SevenZipHelper use, handing on to SharpCompress.
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip
{
    // Progress of a Code call; the coders here don't report it.
    public interface ICodeProgress
    {
    }
}

namespace SevenZip.Compression.LZMA
{
    public class Decoder
    {
        private readonly SharpCompress.Compressors.LZMA.Decoder decoder = new SharpCompress.Compressors.LZMA.Decoder();

        // properties: the 5 bytes written before an LZMA stream (lc/lp/pb byte, dictionary size).
        public void SetDecoderProperties(byte[] properties)
        {
            decoder.SetDecoderProperties(properties);
        }

        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
        {
            decoder.Code(inStream, outStream, inSize, outSize, null);
        }
    }

    public class Encoder
    {
        private readonly LzmaEncoderProperties properties = LzmaEncoderProperties.Default;

        public void WriteCoderProperties(Stream outStream)
        {
            using (LzmaStream probe = new LzmaStream(properties, false, Stream.Null))
            {
                outStream.Write(probe.Properties, 0, probe.Properties.Length);
            }
        }

        // Encodes the rest of inStream; SharpCompress needs neither size.
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
        {
            using (LzmaStream lzma = new LzmaStream(properties, false, outStream))
            {
                inStream.CopyTo(lzma);
            }
        }
    }
}
