/*
 * Drives GeoSurveyStorage the way the desktop program does. The tests create and open project
 * databases with type and schema checks, add and edit surveys, import synthetic .magdata
 * recordings built with RawFile, and export them as CSV, PPK and DevKit raw. Every storage made
 * through Create or the local Open helper is listed in mOpened, so Dispose can close its SQLite
 * connection and clear the pool. Import sends each reported event id to mReported, and the
 * progress handler sends each percentage to mProgress, which later assertions read.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace MagDataLib.Tests
{
    /// <summary>The desktop program's jobs, called on MagDataLib the way its handlers call them.</summary>
    public class DesktopTests : IDisposable
    {
        /// <summary>
        /// One folder per test, since xUnit builds a new instance of the class for each test.
        /// </summary>
        readonly string mDir = Path.Combine(Path.GetTempPath(), "desk-" + Guid.NewGuid().ToString("N"));
        readonly List<GeoSurveyStorage> mOpened = new List<GeoSurveyStorage>();
        readonly List<uint> mReported = new List<uint>();
        readonly List<int> mProgress = new List<int>();

        public DesktopTests()
        {
            Directory.CreateDirectory(mDir);
        }

        public void Dispose()
        {
            foreach (GeoSurveyStorage s in mOpened)
                s.MDbConnection?.Close();
            // Clearing the pools releases pooled connections, which could otherwise keep the
            // database files open.
            SQLiteConnection.ClearAllPools();
        }

        GeoSurveyStorage Create(string name)
        {
            GeoSurveyStorage s = new GeoSurveyStorage();
            mOpened.Add(s);
            Assert.True(s.CreateDatabase(Path.Combine(mDir, name)));
            // The handler is attached after creation, so only later work, such as imports, is
            // recorded.
            s.raiseProgressEvent += (o, e) => mProgress.Add(e.PercentDone);
            return s;
        }

        /// <summary>A survey of a non-MFAM source: 3000 readings from 1000 on (valid but every 250th), PPS and a GGA+RMC fix each second.</summary>
        static RawFile Source(string source)
        {
            // MFAM sources come ready-made from RawFile.Survey; all other names are built packet
            // by packet below.
            switch (source)
            {
                case "MFAMS": return RawFile.Survey("MA1");
                case "MFAM": return RawFile.Survey("MA1D");
                case "MFAMII2KHz": return RawFile.Survey("MA2");
            }
            // Any name not listed gets the last packet type. G864 packets carry the counter
            // followed by 86 zero bytes; the others carry a frame word and a reading.
            uint type = source == "G864" ? 0x0001000Cu : source == "Falcon1K" ? 0x0001000Bu : source == "FalconFiltered" ? 0x00010024u : 0x0001000Eu;
            int shift = source == "G864" ? 0 : 2;
            RawFile f = new RawFile().Header(source);
            for (ulong i = 1000; i < 4000; i++)
            {
                MemoryStream m = new MemoryStream();
                BinaryWriter w = new BinaryWriter(m);
                // The frame word is the counter modulo 1000, with 0x4000 set except when the
                // counter modulo 250 is 17. For example, 1017 gives 0x0011 and 1018 gives 0x4012.
                ushort frame = (ushort)((i % 250 == 17 ? 0u : 0x4000u) | (uint)(i % 1000));
                w.Write(i);
                if (type == 0x0001000C)
                    w.Write(new byte[86]);
                else if (type == 0x0001000B)
                {
                    w.Write((ushort)0x3800); w.Write(frame); w.Write(50000000 + (uint)i); w.Write(0u); w.Write(0u);
                }
                else
                {
                    // The reading is 50000 plus the counter, so counter 2000 reads 52000. The
                    // Falcon1K branch above writes 50000000 plus the counter instead.
                    w.Write(frame); w.Write((ushort)0); w.Write(50000.0 + i); w.Write(0u);
                }
                f.Packet(type, m.ToArray());
                // A PPS is placed where counter plus shift is a multiple of 1000: at 1000, 2000
                // and 3000 for G864, and at 1998, 2998 and 3998 for the others.
                if ((i + (ulong)shift) % 1000 == 0)
                    f.Pps(i);
                int k = (int)(i / 1000);
                // At counters 1300, 2300 and 3300, a GGA and an RMC are added for second k = 1, 2,
                // 3, with latitude and longitude growing by 0.001 degree per second.
                if (i % 1000 == 300)
                    f.Gps(i, RawFile.Gga(k, 45 + k * 0.001, 75.5 + k * 0.001)).Gps(i, RawFile.Rmc(k, 45));
            }
            return f;
        }

        /// <summary>
        /// Saves the source's file under the source name and imports it with progress range 0 to
        /// 50. The event handler records every event id and answers true only for the two listed
        /// ids. The step is integer division: 1000/rate gives 1 at 1000, 100 at 10 and 0 at 2000.
        /// </summary>
        int Import(GeoSurveyStorage s, string source, int surveyId, out int count, string fileSource = null, uint rate = 1000)
        {
            string path = Source(fileSource ?? source).Save(Path.Combine(mDir, source + ".magdata"));
            return s.ImportSurveyData(new[] { path }, source, Path.Combine(mDir, "import-log.txt"), surveyId, rate, 1000 / rate, 0, 50,
                e => { mReported.Add(e.Id); return e.Id == 0x01000009u || e.Id == 0x0100000Eu; }, out count);
        }

        [Fact]
        public void ProjectDatabaseIsCreatedOpenedAndUpgraded()
        {
            string path = Path.Combine(mDir, "p.dbt");
            GeoSurveyStorage created = Create("p.dbt");
            created.MProjectStorage.InsertProject("P1", "P1", "G864");
            List<string> calls = new List<string>();
            // Opens a new storage on the shared path. The type callback logs "wanted/found" and
            // returns acceptType; the schema callback logs "found->wanted" and returns answer.
            bool Open(string magType, bool acceptType, int answer)
            {
                GeoSurveyStorage s = new GeoSurveyStorage();
                mOpened.Add(s);
                return s.OpenDatabase(path, magType, true, SettingsAndConfig.currentSchemaVersion,
                    (wanted, found) => { calls.Add(wanted + "/" + found); return acceptType; },
                    (found, wanted) => { calls.Add(found + "->" + wanted); return answer; });
            }
            Assert.True(Open("862", false, 0));                 // same sensor family, no question
            Assert.False(Open("MFAMS", false, 0));
            Assert.True(Open("MFAMS", true, 0));
            // Only the two MFAMS opens asked about the type; 862 opened without a question.
            Assert.Equal(new[] { "MFAMS/G864", "MFAMS/G864" }, calls);
            Assert.Equal(path, mOpened[mOpened.Count - 1].DatabaseName);   // the settings page reopens it by this name

            // Recording version 9 makes the file older than the current 10, so each following open
            // asks the schema callback. The answer is the version to continue with, and a negative
            // answer aborts.
            created.MSchemaStorage.AddNextSchema(9, "older");
            Assert.False(Open("G864", true, -1));               // cancelled
            Assert.True(Open("G864", true, 9));                 // kept
            Assert.Equal(9, created.MSchemaStorage.getLastVersion());
            new SQLiteCommand("DROP TABLE event", created.MDbConnection).ExecuteNonQuery();
            Assert.True(Open("G864", true, 10));                // upgraded: missing tables are added
            Assert.Equal(10, created.MSchemaStorage.getLastVersion());
            Assert.Equal(1L, new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master WHERE name = 'event'", created.MDbConnection).ExecuteScalar());
            // With 11 recorded, the file is newer than this program's 10. The callback is still
            // asked, but even answering 11 leaves the file unopened.
            created.MSchemaStorage.AddNextSchema(11, "newer");
            Assert.False(Open("G864", true, 11));
            // The first two log entries are the type questions. Every schema question shows the
            // found version first and the current 10 second.
            Assert.Equal(new[] { "9->10", "9->10", "9->10", "11->10" }, calls.Skip(2));
            Assert.Equal((10, 10, 10, 0), (GeoSurveyStorage.GetApplicationDefaultDatabaseSchemaVersion("MFAMS"),
                GeoSurveyStorage.GetApplicationMaxDatabaseSchemaVersionToCreate("G864"), GeoSurveyStorage.GetApplicationMaxDatabaseSchemaVersionToOpen("MagEx"),
                GeoSurveyStorage.GetApplicationMaxDatabaseSchemaVersionToOpen("Unknown")));
        }
        [Fact]
        public void SurveysAreAddedEditedListedAndEmptied()
        {
            GeoSurveyStorage s = Create("s.dbt");
            long project = s.MProjectStorage.InsertProject("P1", "P1", "MFAMS");
            Geometry4Points g = new Geometry4Points();
            // Sets the left offset of sensor 0, which is read back later through GetGeometry and
            // the survey atom.
            g[0, Geometry4Points.GEOMETRY_LEFT_OFFSET_INDEX] = 1.5F;
            Assert.Equal(0x00100004u, g.Datatype);
            byte[] route = Encoding.UTF8.GetBytes("<gpx><extensions><type>Cartesian (X/Y)</type></extensions></gpx>");
            long id = s.MSurveyStorage.InsertSurvey((int)project, "OFF1", "Line 1", "r.gpx", route, route.Length, "GPS", 2, 1.0F, 1, 1, 1000, g);
            s.MSurveyStorage.UpdateSurvey(id, "Line 1b", "GPS", 1, 2.0F, 0, 0, 500, g);     // no new route: the stored one stays
            Assert.True(s.IsCartesianSurvey(id));
            Assert.Equal(1, s.GetSensorCount(id));
            Assert.Equal(1.5F, s.GetGeometry(id)[0, Geometry4Points.GEOMETRY_LEFT_OFFSET_INDEX]);
            // Imports into the existing survey rather than a new one (-1). The MFAMS recording
            // holds 4000 readings.
            Assert.Equal(0, Import(s, "MFAMS", (int)id, out int count));
            Assert.Equal(4000, count);
            GeoSurveyStorage.SurveyStorage.SurveyAtom atom = s.MSurveyStorage.GetSurveyAtoms().Single();
            Assert.Equal((id, "Line 1b", 1, 500, 4000L, 1.5F), (atom.SurveyId, atom.Name, atom.CountMagnetometers, atom.SampleRate,
                atom.MagMeasurementCount, atom.Geometries[0].OffsetLeft));
            // Deleting the data empties the measurements but keeps the survey row and its edited
            // name.
            s.MSurveyStorage.DeleteAllSurveyData(id);
            Assert.Equal(0, s.CountMagMeasurements(id));
            Assert.Equal("Line 1b", s.MSurveyStorage.GetSurveyAtoms().Single().Name);
        }

        [Fact]
        public void EverySourceIsImportedWithProgress()
        {
            foreach (string source in new[] { "MFAMS", "MFAM", "MFAMII2KHz", "MagEx", "Falcon1K", "FalconFiltered", "G864" })
            {
                GeoSurveyStorage s = Create(source + ".dbt");
                mProgress.Clear();
                uint rate = source == "MFAMII2KHz" ? 2000u : source == "MagEx" ? 10u : 1000u;     // the acquisition rates ProjectMain passes
                Assert.True(Import(s, source, -1, out int count, null, rate) == 0, source + string.Join(",", mReported.Select(r => r.ToString("X"))));
                // MFAM recordings from RawFile.Survey hold 4000 readings. The ones built in Source
                // hold the 3000 from counters 1000 to 3999.
                Assert.Equal(source.StartsWith("MFAM") ? 4000 : 3000, count);
                Assert.Equal(count, s.CountMagMeasurements(1));
                Assert.Equal(source, s.GetMagType());
                // Progress comes in many steps, never above the 50 passed as the range end, and
                // never moves backwards.
                Assert.True(mProgress.Count > 10 && mProgress.Max() <= 50, source);
                Assert.Equal(mProgress.OrderBy(p => p), mProgress);
                string reading = Export(s, 1, false, false)[1].Split(',')[6];      // first located reading as the CSV export writes it
                // G864 packets carry no reading, so the column is empty. For the other sources, it
                // is the reading at counter 2000.
                Assert.Equal(source == "G864" ? "" : source == "MagEx" || source == "FalconFiltered" ? "52000" : "50002000", reading);
            }
            // None of the seven imports raised an event.
            Assert.Empty(mReported);
            GeoSurveyStorage last = mOpened.Last();
            Assert.Equal(-1, Import(last, "MagEx", -1, out _, "G864"));        // another instrument's file is refused when the handler says so
            // Exactly one event was reported, and the refused file added nothing: the count is
            // still the 3000 from this storage's own G864 import.
            Assert.Equal((0x01000002u, 3000L), (mReported.Single(), last.CountMagMeasurements(1)));
            // A failure notice followed by the monitor shutdown appends -1 and then -2 to
            // progress, and the error text is kept in mProgressError.
            last.NotifyMeasurementsImported(-1, "failed");
            last.KillProgressMonitor();
            Assert.Equal(new[] { -1, -2 }, mProgress.Skip(mProgress.Count - 2));
            Assert.Equal("failed", last.mProgressError);
        }
        /// <summary>
        /// Writes one acquisition through CsvMagDataWriter to out.csv and returns its lines, header
        /// first. The all and invalid flags choose which readings appear, and the event handler
        /// answers false to everything.
        /// </summary>
        string[] Export(GeoSurveyStorage s, long id, bool all, bool invalid, int rate = 1,
            GeoSurveyStorage.TimeStampExports stamps = GeoSurveyStorage.TimeStampExports.ExportPpsTimestamps)
        {
            string path = Path.Combine(mDir, "out.csv");
            using (StreamWriter w = new StreamWriter(path, false))
            {
                CsvMagDataWriter writer = new CsvMagDataWriter(w);
                writer.SetIsCartesian(s.IsCartesianSurvey(id));
                Assert.Equal(0, s.ExportOneAcquisition(writer, id, s.GetSensorCount(id), all, invalid, 0, 100, rate, stamps, null, e => false));
            }
            return File.ReadAllLines(path);
        }

        /// <summary>
        /// Switches survey 1's navigation mode, which decides how the export locates readings; the
        /// other fields are set to fixed values.
        /// </summary>
        static void Navigation(GeoSurveyStorage s, string navigation)
        {
            s.MSurveyStorage.UpdateSurvey(1, "ACQU0", navigation, 2, 1, 1, 1, 1000, s.GetGeometry(1));
        }

        [Fact]
        public void AcquisitionsAreExportedForEachNavigation()
        {
            GeoSurveyStorage s = Create("x.dbt");
            Assert.Equal(0, Import(s, "MFAMS", -1, out _));
            // GPS with PPS: located readings only unless all are asked for; invalid ones only when asked
            string[] gps = Export(s, 1, false, false);
            // The four exports are: located only, plus invalid, all, and all plus invalid. 4001 is
            // the 4000 readings plus the header line.
            Assert.Equal(new[] { 1994, 2002, 3984, 4001 }, new[] { gps, Export(s, 1, false, true), Export(s, 1, true, false), Export(s, 1, true, true) }.Select(l => l.Length));
            Assert.StartsWith("2000,43202.000,45.00199693,-75.50200427,0.013,45.00,50002000,1,1,1,1,,1,9,0.9,100", gps[1]);
            Navigation(s, "Base Station");
            // A Base Station survey exports exactly as the GPS one does.
            Assert.Equal(gps, Export(s, 1, false, false));

            Navigation(s, "Marked");
            foreach (var (counter, latitude) in new[] { (2500L, 45.0), (3500L, 45.01) })
                s.MEventStorage.InsertEvent(1, 1, (ulong)counter, 0, 0x20012, 16, BitConverter.GetBytes(latitude).Concat(BitConverter.GetBytes(-75.0)).ToArray());
            string At3000(GeoSurveyStorage.TimeStampExports stamps, bool all = false)
            {
                string[] lines = Export(s, 1, all, false, 1, stamps);
                Assert.Equal(all ? 2495 : 998, lines.Length);     // from the first mark on; past the last only when all are asked for
                return string.Join(",", lines.Single(l => l.StartsWith("3000,")).Split(',').Take(4));
            }
            // Only the timestamp column changes with the stamp choice: GPS time gives 43203.000 at
            // counter 3000, and the other two give 0.000.
            Assert.Equal("3000,0.000,45.00500000,-75.00000000", At3000(GeoSurveyStorage.TimeStampExports.None));
            Assert.Equal("3000,43203.000,45.00500000,-75.00000000", At3000(GeoSurveyStorage.TimeStampExports.GpsTime));
            Assert.Equal("3000,0.000,45.00500000,-75.00000000", At3000(GeoSurveyStorage.TimeStampExports.TabletTime, true));

            Navigation(s, "GPS/No PPS");
            // One GGA for second 2 is added with a millisecond tablet time. In this mode, readings
            // get a Counter,Timestamp table with empty timestamps, and a sentence table follows
            // after the 4000 reading lines.
            s.MGpsStorage.InsertSentence(1, 1, 2300, 1700000000123, RawFile.Gga(2, 45.002, 75.502));
            string[] noPps = Export(s, 1, false, false);
            Assert.Equal(new[] { "Counter,Timestamp", "1004,", "Timestamp,Latitude,Longitude,Sentence" }, new[] { noPps[0], noPps[1], noPps[4001] });
            Assert.StartsWith("1700000000123,45.00200000,-75.50200000,", noPps.Last());
        }

        [Fact]
        public void TimeRepairAndRawExportsFollowTheStoredData()
        {
            GeoSurveyStorage s = Create("r.dbt");
            Assert.Equal(0, Import(s, "MFAMS", -1, out _));
            Assert.True(s.RepairTimeData(1));
            // Counts rows in the given table that received a dateValue from RepairTimeData.
            long Stamped(string table) => (long)new SQLiteCommand("SELECT COUNT(*) FROM " + table + " WHERE dateValue IS NOT NULL", s.MDbConnection).ExecuteScalar();
            Assert.Equal((6L, 3L), (Stamped("gps"), Stamped("pps")));     // GGA+RMC of seconds 2..4 and their PPS; the PPS of second 5 has no fix

            // Three PPK rows, inserted with types 1, 3 and 2. Only the bytes of types 1 and 2 are
            // exported, giving 1, 2, 3; the type 3 byte 9 is not written.
            foreach (var (type, data) in new[] { (1, new byte[] { 1, 2 }), (3, new byte[] { 9 }), (2, new byte[] { 3 }) })
                new SQLiteCommand("INSERT INTO ppk (surveyId, datasetId, type, dataLength, data) VALUES (1, 1, @t, @n, @d)", s.MDbConnection)
                    { Parameters = { new SQLiteParameter("@t", type), new SQLiteParameter("@n", data.Length), new SQLiteParameter("@d", data) } }.ExecuteNonQuery();
            MemoryStream ppk = new MemoryStream();
            Assert.Equal(0, s.ExportPpk(new BinaryWriter(ppk), 1, 0, 100));
            Assert.Equal(new byte[] { 1, 2, 3 }, ppk.ToArray());
            // No survey 2 exists, so the export returns EXPORT_ERROR.
            Assert.Equal(GeoSurveyStorage.EXPORT_ERROR, s.ExportPpk(new BinaryWriter(ppk), 2, 0, 100));

            // DevKit raw: blocks of 40 SPI packets of 24 bytes, each followed by 8 blank bytes, then an 84-byte footer
            string raw = Path.Combine(mDir, "dev.raw");
            Assert.Equal(0, s.ExportFirstSurveyToDevKitRaw(raw, 50, 100));
            byte[] b = File.ReadAllBytes(raw);
            // 100 blocks, each of 40 × (24 + 8) + 84 = 1364 bytes.
            Assert.Equal(100 * 1364, b.Length);
            // The first packet starts with 0x3800, and the blank bytes start at offset 24. The
            // second packet's reading at 36 is 50001005, and the second block's first reading is
            // 50001044, 40 readings after the first block's.
            Assert.Equal((0x3800, 50001005u, 0UL, 50001044u), (BitConverter.ToUInt16(b, 0), BitConverter.ToUInt32(b, 32 + 4), BitConverter.ToUInt64(b, 24),
                BitConverter.ToUInt32(b, 1364 + 4)));

            // an instrument restart: 1010 readings, a new header, 1005 more; the partly filled block is dropped at the change,
            // the one left at the end is written
            RawFile restart = new RawFile().Header("MFAMS");
            // The new header comes before reading 1011, so 1010 readings precede it and 1005
            // follow.
            for (ulong i = 1; i <= 2015; i++)
                (i == 1011 ? restart.Header("MFAMS", 8) : restart).Mfam(i, false, 0x4000, 50000000 + (uint)i, 0);
            GeoSurveyStorage two = Create("two.dbt");
            string[] twoFile = { restart.Save(Path.Combine(mDir, "two.magdata")) };
            two.ImportSurveyData(twoFile, "MFAMS", Path.Combine(mDir, "two.txt"), -1, 1000, 1, 0, 50, e => true, out _);
            Assert.Equal(0, two.ExportFirstSurveyToDevKitRaw(raw, 50, 100));
            // 1010 readings fill 25 blocks, and the 10 left over are dropped at the header change.
            // 1005 readings fill 25 blocks plus a partial block that is written, so 25 + 26 = 51
            // blocks.
            Assert.Equal(51 * 1364, new FileInfo(raw).Length);

            // a second matching survey (one with an empty id) is written after the first, not over it
            new SQLiteCommand("UPDATE survey SET sid = 'first'", two.MDbConnection).ExecuteNonQuery();
            two.ImportSurveyData(twoFile, "MFAMS", Path.Combine(mDir, "two.txt"), -1, 1000, 1, 0, 50, e => true, out _);
            // Only the second survey's id is blanked. Its 51 blocks are written after the first
            // survey's, doubling the file.
            new SQLiteCommand("UPDATE survey SET sid = '' WHERE sid <> 'first'", two.MDbConnection).ExecuteNonQuery();
            Assert.Equal(0, two.ExportFirstSurveyToDevKitRaw(raw, 50, 100));
            Assert.Equal(2 * 51 * 1364, new FileInfo(raw).Length);
        }
    }
}
