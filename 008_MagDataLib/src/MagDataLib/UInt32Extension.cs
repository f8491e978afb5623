using System;

namespace MagDataLib
{
    /// <summary>
    /// Helpers that write a 32-bit value into an existing byte buffer at a given offset, checking
    /// bounds first.
    /// </summary>
    public static class UInt32Extension
    {
        public static void CopyToByteArray(this UInt32 source, byte[] destination, int offset)
        {
            if (destination == null)
            {
                throw new ArgumentException("Destination array cannot be null");
            }

            // Test whether there is enough room in the destination array
            if (destination.Length < offset + 4)
            {
                throw new ArgumentException("Not enough room in the destination array");
            }

            // Bytes are written most significant first (big-endian), whatever the host byte order;
            // BitConverter.ToUInt32 on a little-endian host reads them back in the opposite order.
            destination[offset] = (byte)(source >> 24);
            destination[offset + 1] = (byte)(source >> 16);
            destination[offset + 2] = (byte)(source >> 8);
            destination[offset + 3] = (byte)source;
        }
    }
}
