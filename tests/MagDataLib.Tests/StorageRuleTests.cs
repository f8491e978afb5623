using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;

namespace MagDataLib.Tests
{
    /// <summary>The rules the converter's jobs rest on: packet checks, decimation filter, offsets, PPS timing.</summary>
    public class StorageRuleTests : IDisposable
    {
        /// <summary>
        /// A fresh directory for each test instance keeps tests from sharing a database file.
        /// </summary>
        readonly string mDir = Path.Combine(Path.GetTempPath(), "rules-" + Guid.NewGuid().ToString("N"));
        readonly GeoSurveyStorage mStorage = new GeoSurveyStorage();
        readonly List<AppImportException> mReported = new List<AppImportException>();

        public StorageRuleTests()
        {
            Directory.CreateDirectory(mDir);
            mStorage.CreateDatabase(Path.Combine(mDir, "test.db"));
        }

        public void Dispose()
        {
            mStorage.MDbConnection.Close();
            // Clears pooled SQLite connections that can still hold the database file after Close.
            SQLiteConnection.ClearAllPools();
        }

        /// <summary>
        /// Every import writes to the same file name and overwrites the one before. Each reported
        /// exception is recorded, and the callback answers with the given value.
        /// </summary>
        int Import(RawFile file, string type, bool answer = false)
        {
            string path = file.Save(Path.Combine(mDir, "in.magdata"));
            return mStorage.ImportSurveyData(new[] { path }, type, Path.Combine(mDir, "log.txt"), -1, 1000, 1, 0, 50,
                e => { mReported.Add(e); return answer; }, out _);
        }

        [Fact]
        public void PacketChecksReadTheConfigurationFrame()
        {
            // Builds a 32-byte packet with 16-bit fields at offsets 8, 10, 16 and 30, in machine
            // byte order.
            MagDataTypes.MfamInfo Info(ushort status1, ushort subtype)
            {
                byte[] p = new byte[32];
                BitConverter.GetBytes((ushort)0x3800).CopyTo(p, 8);
                BitConverter.GetBytes((ushort)0x0004).CopyTo(p, 10);
                BitConverter.GetBytes(status1).CopyTo(p, 16);
                BitConverter.GetBytes(subtype).CopyTo(p, 30);
                MagDataTypes.MfamInfo info = new MagDataTypes.MfamInfo();
                mStorage.GetMfamPacketInfo(p, true, info);
                return info;
            }
            Assert.Equal(MagDataTypes.SeparateOrCombinedSensors.SEPARATE_SENSORS, Info(0x10, 5).mSeparateOrCombinedSensors);
            Assert.Equal(MagDataTypes.SeparateOrCombinedSensors.COMBINED_SENSORS, Info(0x10, 12).mSeparateOrCombinedSensors);
            Assert.Equal(MagDataTypes.SensorHz.ONE_KHZ, Info(0x18, 12).mSensorHz);
            Assert.Equal(MagDataTypes.SensorHz.TWO_KHZ, Info(0x18, 16).mSensorHz);
            // Setting 0x0100 on top of 0x10 still reads as combined sensors.
            Assert.Equal(MagDataTypes.SeparateOrCombinedSensors.COMBINED_SENSORS, Info(0x0110, 12).mSeparateOrCombinedSensors);
        }

        [Fact]
        public void ImportRefusesFilesWithoutAProperStart()
        {
            Assert.Equal(-1, Import(new RawFile().Mfam(1, false, 0x4000, 1, 2), "MFAMS"));
            Assert.Equal(MagAppException.IMPORT_EXCEPTION_MISSING_DATASET_START_FILE, mReported.Single().Id);
            // A lone packet with no header is also refused, with a different report.
            Assert.Equal(-1, Import(new RawFile().Packet(0x00400003, new byte[100]), "MFAMS"));
            Assert.Equal(0x0100000Bu, mReported.Last().Id);
            Assert.Equal(0, mStorage.CountMagMeasurements(1));
        }

        [Fact]
        public void ImportStoresEveryReadingAcrossFullArrays()
        {
            RawFile f = new RawFile().Header("MFAMS").Config(4, false, 0x10, 12);
            for (ulong i = 5; i < 12005; i++)
                f.Mfam(i, false, 0x4000, (uint)i, 0);
            // 12000 packets go in and exactly 12000 readings come out, in order, starting at index
            // 4.
            Assert.Equal(0, Import(f.Cut(10), "MFAMS"));       // the last packet is cut short
            Assert.Equal(12000, mStorage.CountMagMeasurements(1));
            GeoSurveyStorage.MagArrayStorage.Cursor c = mStorage.MakeMagArrayCursor("MFAMS");
            Assert.True(c.QueryForExport(1));
            List<ulong> indexes = new List<ulong>();
            while (c.MoveToNext())
                indexes.Add(c.MfamDatum.data.index.packetIndex);
            c.Close();
            Assert.Equal(Enumerable.Range(4, 12000).Select(i => (ulong)i), indexes);
        }

        [Fact]
        public void DecimationFilterAveragesCompleteBlocksOfValidReadings()
        {
            GmMfamFilter filter = new GmMfamFilter();
            // These settings turn 1000 readings into 100 outputs, so each output averages a block
            // of 10 readings.
            filter.SelectFilter(1000, 100, 0, false, false);
            List<MagArrowRecord> outputs = new List<MagArrowRecord>();
            void Feed(ulong index, ushort valid, uint mag1, uint mag2)
            {
                MagDataTypes.IndexedMfamSpiPacketWithHeader p = new MagDataTypes.IndexedMfamSpiPacketWithHeader();
                p.header.length = 40;
                p.data.index.packetIndex = index;
                p.data.spiPacket.frameid = valid;
                p.data.spiPacket.mag1data = mag1;
                p.data.spiPacket.mag2data = mag2;
                // The slot is the index modulo 1000. A return of 1 means a block is complete, and
                // its result is read from the last complete accumulator.
                if (filter.AddValue((int)index % 1000, index, new MagArrowRecord(p, index, 0, 0, 0, 0, index, null, true, false)) == 1)
                    outputs.Add(filter.mCenterRecords[filter.mLastCompleteAccumulator]);
            }
            for (ulong i = 15; i < 25; i++)     // block of 20: sensor 2 never valid
                Feed(i, 0x4000, (uint)(i * 10), 7);
            Feed(24, 0xC000, 0, 0);             // a repeated reading is ignored
            for (ulong i = 25; i < 35; i++)     // block of 30: the invalid reading 30 is left out
                Feed(i, (ushort)(i == 30 ? 0 : 0xC000), i == 30 ? 999999u : (uint)i, 100);
            for (ulong i = 36; i < 45; i++)     // block of 40 misses reading 35: no output
                Feed(i, 0xC000, 1, 1);
            Assert.Equal(new ulong[] { 20, 30 }, outputs.Select(o => o.mMfamData.data.index.packetIndex));
            // The mean of 150, 160, ..., 240 is (150 + 240) / 2 = 195.
            Assert.Equal(195u, outputs[0].mMfamData.data.spiPacket.mag1data);
            Assert.Equal(0x4000, outputs[0].mMfamData.data.spiPacket.frameid & 0xC000);
            Assert.Equal(29u, outputs[1].mMfamData.data.spiPacket.mag1data);     // (25 + ... + 34 - 30) / 9 = 29.4
            Assert.Equal(100u, outputs[1].mMfamData.data.spiPacket.mag2data);
            // The output carries the position of the block's centre reading, which was set here to
            // its index.
            Assert.Equal(30.0, outputs[1].mLatitude);
        }

        [Fact]
        public void OffsetsMoveAlongTheTrack()
        {
            Assert.True(GeoSurveyStorage.CalcOffsetLocation(45, -75, 90, 100, 0, 0, 0.5, out double lat, out double lon, out double alt, 0));
            // Heading 90 with only a vertical offset leaves lat and lon unchanged and adds 0.5 to
            // the altitude.
            Assert.Equal((45.0, -75.0, 100.5), (lat, lon, alt));
            Assert.True(GeoSurveyStorage.CalcOffsetLocation(100, 200, 0, 0, 0, 3, 0, out lat, out lon, out _, 1));
            // With mode 1, an offset of 3 at heading 0 moves the first coordinate from 100 to 103.
            // Rounding absorbs trigonometric error.
            Assert.Equal((103.0, 200.0), (Math.Round(lat, 9), Math.Round(lon, 9)));
            // Mode 7 is refused.
            Assert.False(GeoSurveyStorage.CalcOffsetLocation(45, -75, 0, 0, 1, 1, 0, out _, out _, out _, 7));
        }

        List<long> Aligned()
        {
            GeoSurveyStorage.GpsStorage.Cursor c = mStorage.MakeGpsCursor();
            c.QueryForSurvey(1);
            List<long> counters = new List<long>();
            while (c.MoveToNext())
                counters.Add((long)c.mReader["counter"]);
            c.Close();
            return counters;
        }

        [Fact]
        public void PpsTimingGivesEachFixTheCounterOfItsSecond()
        {
            foreach (ulong pps in new ulong[] { 1000, 2000, 1500, 3000 })
                mStorage.MPpsStorage.InsertPps(1, 1, 1000, pps, 0);
            foreach (long rx in new long[] { 500, 1300, 2999, 3000, 4200 })
                mStorage.MGpsStorage.InsertSentence(1, 1, rx, 0, RawFile.Gga(1, 45, 75));
            Assert.True(mStorage.SetPpsTimes("MFAMS", 1, 1000, 1, e => { mReported.Add(e); return false; }, null));
            // A fix gets the last PPS at or before it: 1300 gets 1000 and 2999 gets 2000. The
            // fixes at 500 and 4200 get -1.
            Assert.Equal(new long[] { -1, 1000, 2000, 3000, -1 }, Aligned());
            Assert.Equal(0x0100000Eu, mReported.Single().Id);     // the PPS at 1500 came late and was dropped
            Assert.Equal(3L, (long)new SQLiteCommand("SELECT COUNT(*) FROM pps", mStorage.MDbConnection).ExecuteScalar());

            // 3600 lies 600 after 3000, so the whole run fails.
            mStorage.MPpsStorage.InsertPps(1, 1, 1000, 3600, 0);  // not a whole second after 3000
            Assert.False(mStorage.SetPpsTimes("MFAMS", 1, 1000, 1, e => { mReported.Add(e); return false; }, null));
            Assert.Equal(0x0100000Du, mReported.Last().Id);

            new SQLiteCommand("DELETE FROM pps", mStorage.MDbConnection).ExecuteNonQuery();
            // With no PPS rows, timing still succeeds once the callback accepts the report.
            Assert.True(mStorage.SetPpsTimes("MFAMS", 1, 1000, 1, e => { mReported.Add(e); return true; }, null));
            Assert.Equal(0x01000009u, mReported.Last().Id);
        }
    }
}
