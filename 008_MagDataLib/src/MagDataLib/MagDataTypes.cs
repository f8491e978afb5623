using System;
using System.IO;

namespace MagDataLib
{
    /// <summary>
    /// Record sizes, instrument flags and the packet and datum types read from raw files and from
    /// the stored mag arrays. All packets are little-endian; a stored record keeps its 8-byte
    /// packet header (u32 type, i32 total length).
    /// </summary>
    public class MagDataTypes
    {
        public const uint LOKI_EMBEDDED_DATA_SIZE = 32;
        public const uint MAGSTATION_EMBEDDED_DATA_SIZE = 32;
        public const uint MAGGRAD_EMBEDDED_DATA_SIZE = 32;
        public const uint MAGFALCON_EMBEDDED_DATA_SIZE = 32;
        public const int CONDENSED_MFAM_RECORD_SIZE = 24;

        public enum SensorHz { UNDEFINED, IS_UNKNOWN, ONE_KHZ, TWO_KHZ }
        public enum SeparateOrCombinedSensors { UNDEFINED, IS_UNKNOWN, COMBINED_SENSORS, SEPARATE_SENSORS }
        public enum BooleanTristate { UNDEFINED, IS_FALSE, IS_TRUE }

        /// <summary>What the configuration frames of a file say about the instrument.</summary>
        public class MfamInfo
        {
            public BooleanTristate mIsSuperMag = BooleanTristate.UNDEFINED;
            public SensorHz mSensorHz = SensorHz.UNDEFINED;
            public SeparateOrCombinedSensors mSeparateOrCombinedSensors = SeparateOrCombinedSensors.UNDEFINED;

            public bool IsComplete()
            {
                return mSensorHz != SensorHz.UNDEFINED && mSeparateOrCombinedSensors != SeparateOrCombinedSensors.UNDEFINED;
            }
        }

        public struct PacketHeader
        {
            public uint type;
            public int length;
        }

        public struct MfamIndex
        {
            public ulong packetIndex;
        }

        /// <summary>
        /// The 24 bytes after the packet index: size word, frame id (0x4000 sensor 1 valid,
        /// 0x8000 sensor 2 valid, 0x0004 configuration frame, low bits the frame count), both
        /// sensor readings and their status words. In 2 kHz packets mag1data and mag2data are two
        /// successive readings of the one sensor.
        /// </summary>
        public struct MfamSpiPacket
        {
            public ushort datasize;
            public ushort frameid;
            public uint mag1data;
            public uint mag2data;
        }

        public struct IndexedMfamSpiPacket
        {
            public MfamIndex index;
            public MfamSpiPacket spiPacket;
        }

        public class IndexedMfamSpiPacketWithHeader
        {
            public PacketHeader header;
            public IndexedMfamSpiPacket data;

            /// <summary>Reads header, index and packet from a full 40-byte record.</summary>
            public static IndexedMfamSpiPacketWithHeader FromRecord(byte[] bytes, int offset)
            {
                IndexedMfamSpiPacketWithHeader p = new IndexedMfamSpiPacketWithHeader();
                p.header.type = BitConverter.ToUInt32(bytes, offset);
                p.header.length = BitConverter.ToInt32(bytes, offset + 4);
                p.ReadIndexed(bytes, offset + 8);
                return p;
            }

            /// <summary>Reads the 24 bytes from the packet index on.</summary>
            public void ReadIndexed(byte[] bytes, int offset)
            {
                data.index.packetIndex = BitConverter.ToUInt64(bytes, offset);
                data.spiPacket.datasize = BitConverter.ToUInt16(bytes, offset + 8);
                data.spiPacket.frameid = BitConverter.ToUInt16(bytes, offset + 10);
                data.spiPacket.mag1data = BitConverter.ToUInt32(bytes, offset + 12);
                data.spiPacket.mag2data = BitConverter.ToUInt32(bytes, offset + 16);
            }

            public IndexedMfamSpiPacketWithHeader Copy()
            {
                return (IndexedMfamSpiPacketWithHeader)MemberwiseClone();
            }
        }

        public struct Indexed860MagData
        {
            public ulong packetIndex;
        }

        /// <summary>A cesium (G-864/862) record: header, packet index, then the sensor body.</summary>
        public class Indexed860MagBodyWithHeader
        {
            public PacketHeader header;
            public Indexed860MagData indexedMagData;
            public byte[] body;

            public static Indexed860MagBodyWithHeader FromRecord(byte[] bytes, int offset, int size)
            {
                Indexed860MagBodyWithHeader d = new Indexed860MagBodyWithHeader();
                d.header.type = BitConverter.ToUInt32(bytes, offset);
                d.header.length = BitConverter.ToInt32(bytes, offset + 4);
                d.indexedMagData.packetIndex = BitConverter.ToUInt64(bytes, offset + 8);
                d.body = new byte[size - 16];
                Buffer.BlockCopy(bytes, offset + 16, d.body, 0, size - 16);
                return d;
            }
        }

        /// <summary>A cesium record that also carries the tablet time stamp (ms) after the index.</summary>
        public class Timestamped860 : Indexed860MagBodyWithHeader
        {
            public ulong timestamp;

            public static Timestamped860 FromTimestampedRecord(byte[] bytes, int offset, int size)
            {
                Indexed860MagBodyWithHeader b = FromRecord(bytes, offset, size);
                Timestamped860 t = new Timestamped860 { header = b.header, indexedMagData = b.indexedMagData, body = b.body };
                t.timestamp = BitConverter.ToUInt64(bytes, offset + 16);
                return t;
            }
        }

        /// <summary>
        /// The filtered single-sensor records of MagEx, MagStation and MagGrad share one layout:
        /// header, u64 index, u16 frame id, u16 status, f64 reading in nT, u32 reserved.
        /// </summary>
        public class MagFilteredLokiDatum
        {
            public ulong mTezzeretIndex;
            public ushort mFrameId;
            public double mMag1Data;

            protected void Read(byte[] bytes, int offset)
            {
                mTezzeretIndex = BitConverter.ToUInt64(bytes, offset + 8);
                mFrameId = BitConverter.ToUInt16(bytes, offset + 16);
                mMag1Data = BitConverter.ToDouble(bytes, offset + 20);
            }

            public static T FromRecord<T>(byte[] bytes, int offset) where T : MagFilteredLokiDatum, new()
            {
                T d = new T();
                d.Read(bytes, offset);
                return d;
            }
        }

        public class MagStationDatum : MagFilteredLokiDatum { }

        public class MagGradDatum : MagFilteredLokiDatum { }
    }
}
