using System;

namespace MagDataLib
{
    /// <summary>Writes a 32-bit signed value into a buffer in host byte order, as BitConverter.ToInt32 reads it.</summary>
    public static class Int32Extension
    {
        public static void CopyToByteArray(this Int32 source, byte[] destination, int offset)
        {
            if (destination == null)
            {
                throw new ArgumentException("Destination array cannot be null");
            }
            if (destination.Length < offset + 4)
            {
                throw new ArgumentException("Not enough room in the destination array");
            }
            Array.Copy(BitConverter.GetBytes(source), 0, destination, offset, 4);
        }
    }
}
