using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace MagDataLib.Tests
{
    /// <summary>
    /// Builds raw instrument files in the layout the import reads (little-endian packets:
    /// u32 type, i32 total length, payload).
    /// </summary>
    public class RawFile
    {
        readonly List<byte> mBytes = new List<byte>();

        public RawFile Packet(uint type, byte[] payload)
        {
            mBytes.AddRange(BitConverter.GetBytes(type));
            // The length counts the 8-byte header: a 10-byte payload gives 18.
            mBytes.AddRange(BitConverter.GetBytes(8 + payload.Length));
            mBytes.AddRange(payload);
            return this;
        }

        static byte[] Join(params object[] parts)
        {
            MemoryStream s = new MemoryStream();
            BinaryWriter w = new BinaryWriter(s);
            foreach (object p in parts)
            {
                // Parts are written in the order given, little-endian; other types are not
                // written.
                switch (p)
                {
                    case byte[] b: w.Write(b); break;
                    case uint u: w.Write(u); break;
                    case int i: w.Write(i); break;
                    case ushort h: w.Write(h); break;
                    case ulong l: w.Write(l); break;
                    case double d: w.Write(d); break;
                }
            }
            return s.ToArray();
        }

        static byte[] Text(string s, int size)
        {
            byte[] b = new byte[size];
            // Fixed width, zero padded. A string longer than size makes GetBytes throw.
            Encoding.ASCII.GetBytes(s, 0, s.Length, b, 0);
            return b;
        }

        public RawFile Header(string application, int epoch = 7, uint sampleRate = 1000)
        {
            // The payload is 16 + 16 + 4 + 20 + 20 + 32 + 4 = 112 bytes.
            return Packet(0x00400003, Join(Text("PRJ1", 16), Text("ACQU1", 16), epoch, Text("L1", 20), Text("S1", 20), Text(application, 32), sampleRate));
        }

        public RawFile Config(ulong index, bool twoKhz, ushort status1, ushort subtype)
        {
            // The frame word lacks 0x4000, so the configuration frame counts as invalid.
            return Packet(twoKhz ? 0x00010017u : 0x00010004u, Join(index, (ushort)0x3800, (ushort)(0x0004 | (index % 1000)),
                1000u, status1, new byte[6], (ushort)0, (ushort)0, (ushort)0, subtype));
        }

        public RawFile Mfam(ulong index, bool twoKhz, ushort validBits, uint mag1, uint mag2)
        {
            // validBits must stay above the low bits, which carry index % 1000.
            return Packet(twoKhz ? 0x00010017u : 0x00010004u, Join(index, (ushort)0x3800, (ushort)(validBits | (index % 1000)),
                mag1, mag2, (ushort)0, (ushort)0, new byte[8]));
        }

        public RawFile Pps(ulong counter) { return Packet(0x0004000E, Join(counter, 0.0)); }

        /// <summary>
        /// CRLF ends each sentence as a receiver sends it.
        /// </summary>
        public RawFile Gps(ulong rxCounter, string sentence) { return Packet(0x00100005, Join(rxCounter, Encoding.ASCII.GetBytes(sentence + "\r\n"))); }

        public RawFile Event(ulong counter, uint severity, uint code, string keyword)
        {
            // The keyword length precedes the keyword, which is padded to 64 bytes.
            return Packet(0x02000003, Join(severity, code, (uint)keyword.Length, Text(keyword, 64), counter));
        }

        public static string Gga(int second, double latitude, double longitude)
        {
            // NMEA ddmm.mmmm: 45.002 becomes 45 × 100 + 0.002 × 60 = 4500.12. The longitude is
            // written unsigned, marked W.
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "$GPGGA,1200{0:00}.00,{1:0000.0000},N,{2:00000.0000},W,1,09,0.9,100.0,M,-34.0,M,,*00",
                second, Math.Floor(latitude) * 100 + (latitude % 1) * 60, Math.Floor(longitude) * 100 + (longitude % 1) * 60);
        }

        public static string Rmc(int second, double track)
        {
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "$GPRMC,1200{0:00}.00,A,,,,,10.0,{1:F1},131226,12.5,W,A*00", second, track);
        }

        /// <summary>
        /// A survey like an instrument writes it: packets 1004..5003 (the first a configuration
        /// frame), readings 50000000 + index (sensor 2: + 500), packets with index % 250 == 17
        /// invalid, PPS at counters 2000..5000 (written 2 early, as the instrument does), a GGA+RMC
        /// fix received 300 counts after the PPS of seconds 2, 3 and 4 (45.002 N 75.502 W and
        /// 0.001 degrees on per second, track 45), and an event at 1500.
        /// </summary>
        public static RawFile Survey(string type, string application = null)
        {
            bool twoKhz = type == "MA2", dual = type == "MA1D";
            RawFile f = new RawFile().Header(application ?? (twoKhz ? "MFAMII2KHz" : dual ? "MFAM" : "MFAMS"));
            f.Config(1004, twoKhz, (ushort)(twoKhz ? 0x18 : dual ? 0 : 0x10), (ushort)(twoKhz ? 16 : dual ? 5 : 12));
            for (ulong i = 1005; i < 5004; i++)
            {
                // Sensor 1 reads 50000000 + i, sensor 2 reads 50000500 + i.
                f.Mfam(i, twoKhz, (ushort)(i % 250 == 17 ? 0 : dual ? 0xC000 : 0x4000), 50000000 + (uint)i, 50000500 + (uint)i);
                // Written 2 counts early: the packet at 1998 carries the PPS of 2000.
                if ((i + 2) % 1000 == 0)
                    f.Pps(i);
                int k = (int)(i / 1000);
                // Fixes only for seconds 2..4, at 2300, 3300 and 4300, so the PPS at 5000 has
                // none.
                if (i % 1000 == 300 && k >= 2 && k <= 4)
                    f.Gps(i, Gga(k, 45 + k * 0.001, 75.5 + k * 0.001)).Gps(i, Rmc(k, 45));
                if (i == 1500)
                    f.Event(1500, 1, 0x100001, "START");
            }
            return f;
        }

        public RawFile Cut(int count)
        {
            // Drops trailing bytes to make a truncated file; a count beyond the length throws.
            mBytes.RemoveRange(mBytes.Count - count, count);
            return this;
        }

        public string Save(string path)
        {
            File.WriteAllBytes(path, mBytes.ToArray());
            return path;
        }
    }
}
