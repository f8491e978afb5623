/*
 * Writes a float's four bytes into a caller's array at a given offset, and rejects a null array or
 * one shorter than offset + 4.
 */
using System;
using System.Text;

namespace MagDataLib
{
    public static class FloatExtension
    {
        public static void CopyToByteArray(this Single source, byte[] destination, int offset)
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

            // The bytes follow the machine's byte order, which is the order BitConverter.ToSingle
            // reads back.
            Array.Copy(BitConverter.GetBytes(source), 0, destination, offset, 4);
        }
    }
}
