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

            // Bytes are written in host order, as BitConverter.ToUInt32 reads them back.
            Array.Copy(BitConverter.GetBytes(source), 0, destination, offset, 4);
        }
    }
}
