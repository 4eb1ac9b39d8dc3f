// Stand-in for the LZMA SDK (SevenZip.Compression.LZMA Decoder/Encoder, ICodeProgress, CoderPropID): the raw LZMA coders GameNetHandler and SevenZipHelper use, handing on to SharpCompress.
using System.IO;
using SharpCompress.Compressors.LZMA;

namespace SevenZip
{
    // Progress of a Code call; the coders here don't report it.
    public interface ICodeProgress
    {
    }

    public enum CoderPropID
    {
        DictionarySize,
        PosStateBits,
        LitContextBits,
        LitPosBits,
        Algorithm,
        NumFastBytes,
        MatchFinder,
        EndMarker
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
        private int dictionarySize = 1 << 22;
        private int numFastBytes = 32;
        private bool endMarker;

        // SharpCompress takes the dictionary size, fast bytes and end marker; the other settings keep its defaults.
        public void SetCoderProperties(CoderPropID[] propIDs, object[] properties)
        {
            for (int i = 0; i < propIDs.Length; i++)
            {
                switch (propIDs[i])
                {
                    case CoderPropID.DictionarySize:
                        dictionarySize = (int)properties[i];
                        break;
                    case CoderPropID.NumFastBytes:
                        numFastBytes = (int)properties[i];
                        break;
                    case CoderPropID.EndMarker:
                        endMarker = (bool)properties[i];
                        break;
                }
            }
        }

        private LzmaEncoderProperties Properties()
        {
            return new LzmaEncoderProperties(endMarker, dictionarySize, numFastBytes);
        }

        public void WriteCoderProperties(Stream outStream)
        {
            using (LzmaStream probe = new LzmaStream(Properties(), false, Stream.Null))
            {
                outStream.Write(probe.Properties, 0, probe.Properties.Length);
            }
        }

        // Encodes the rest of inStream; the sizes are not needed by SharpCompress.
        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, ICodeProgress progress)
        {
            using (LzmaStream lzma = new LzmaStream(Properties(), false, outStream))
            {
                inStream.CopyTo(lzma);
            }
        }
    }
}
