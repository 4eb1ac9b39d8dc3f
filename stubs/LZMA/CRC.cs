// Stand-in for the LZMA SDK (SevenZip.CRC): the CRC-32 GameNetHandler checks config files with, computed by SharpCompress.
namespace SevenZip
{
    public class CRC
    {
        public static uint CalculateDigest(byte[] data, uint offset, uint size)
        {
            byte[] part = data;
            if (offset != 0 || size != data.Length)
            {
                part = new byte[size];
                System.Array.Copy(data, offset, part, 0, size);
            }
            return SharpCompress.Compressors.Xz.Crc32.Compute(part);
        }
    }
}
