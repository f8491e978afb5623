/*
 * Wraps a 56-byte record: a datatype code at offset 0, a record size at 4, then twelve floats for
 * four sensors by three axes. The properties and the indexer read and write directly in the byte
 * array, which Blob exposes.
 */
using System;

namespace MagDataLib
{
    public class Geometry4Points
    {
        static int SIZEOF_GEOMETRY4POINTS = 56;

        public static float MAGARROW_DEFAULT_FORWARD_OFFSET = -0.479F;
        public static float MAGARROW_DEFAULT_DOWN_OFFSET = 0.013F;
        public static float MAGARROW_DEFAULT_LEFT_OFFSET = 0.0F;

        public const int GEOMETRY_LEFT_OFFSET_INDEX = 0;
        public const int GEOMETRY_FORWARD_OFFSET_INDEX = 1;
        public const int GEOMETRY_Z_OFFSET_INDEX = 2;

        public UInt32 Datatype
        {
            get { return BitConverter.ToUInt32(rawData, 0); }

            set { value.CopyToByteArray(rawData, 0); }

        }

        public Int32 RecordSize
        {
            get { return BitConverter.ToInt32(rawData, 4); }
            set { value.CopyToByteArray(rawData, 4); }
        }

        public byte[] Blob { get { return rawData; } }

        private byte[] rawData = new byte[Geometry4Points.SIZEOF_GEOMETRY4POINTS];

        /// <summary>
        /// Each slot sits at 8 + 12·sensor + 4·axis, so sensor 2, axis 1 is at 36. Sensor 4 would
        /// start at 56, past the end of the record, so setting it throws.
        /// </summary>
        public float this[int sensor, int axis]
        {
            set { value.CopyToByteArray(rawData, 8 + (12 * sensor) + (4 * axis)); }
            get { return BitConverter.ToSingle(rawData, 8 + (12 * sensor) + (4 * axis)); }
        }

        public Geometry4Points(byte[] bytes)
        {
            Datatype = 0x00100004;
            RecordSize = SIZEOF_GEOMETRY4POINTS;

            // The given array itself becomes the backing store, so Blob returns it and indexer
            // writes change it.
            rawData = bytes;
        }

        // initializes to zero
        public Geometry4Points()
        {
            Datatype = 0x00100004;
            RecordSize = SIZEOF_GEOMETRY4POINTS;

            for (int sensor = 0; sensor < 4; ++sensor)
            {
                for (int axis = 0; axis < 3; ++axis)
                {
                    this[sensor, axis] = 0.0F;
                }
            }
        }
    }
}
