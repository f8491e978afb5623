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
            SQLiteConnection.ClearAllPools();
        }

        GeoSurveyStorage Create(string name)
        {
            GeoSurveyStorage s = new GeoSurveyStorage();
            mOpened.Add(s);
            Assert.True(s.CreateDatabase(Path.Combine(mDir, name)));
            s.raiseProgressEvent += (o, e) => mProgress.Add(e.PercentDone);
            return s;
        }

        /// <summary>A survey of a non-MFAM source: 3000 readings from 1000 on (valid but every 250th), PPS and a GGA+RMC fix each second.</summary>
        static RawFile Source(string source)
        {
            switch (source)
            {
                case "MFAMS": return RawFile.Survey("MA1");
                case "MFAM": return RawFile.Survey("MA1D");
                case "MFAMII2KHz": return RawFile.Survey("MA2");
            }
            uint type = source == "G864" ? 0x0001000Cu : source == "Falcon1K" ? 0x0001000Bu : source == "FalconFiltered" ? 0x00010024u : 0x0001000Eu;
            int shift = source == "G864" ? 0 : 2;
            RawFile f = new RawFile().Header(source);
            for (ulong i = 1000; i < 4000; i++)
            {
                MemoryStream m = new MemoryStream();
                BinaryWriter w = new BinaryWriter(m);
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
                    w.Write(frame); w.Write((ushort)0); w.Write(50000.0 + i); w.Write(0u);
                }
                f.Packet(type, m.ToArray());
                if ((i + (ulong)shift) % 1000 == 0)
                    f.Pps(i);
                int k = (int)(i / 1000);
                if (i % 1000 == 300)
                    f.Gps(i, RawFile.Gga(k, 45 + k * 0.001, 75.5 + k * 0.001)).Gps(i, RawFile.Rmc(k, 45));
            }
            return f;
        }

        int Import(GeoSurveyStorage s, string source, int surveyId, out int count)
        {
            string path = Source(source).Save(Path.Combine(mDir, source + ".magdata"));
            return s.ImportSurveyData(new[] { path }, source, Path.Combine(mDir, "import-log.txt"), surveyId, 1000, 1, 0, 50,
                e => { mReported.Add(e.Id); return e.Id == 0x01000009u || e.Id == 0x0100000Eu; }, out count);
        }

        [Fact]
        public void ProjectDatabaseIsCreatedOpenedAndUpgraded()
        {
            string path = Path.Combine(mDir, "p.dbt");
            GeoSurveyStorage created = Create("p.dbt");
            created.MProjectStorage.InsertProject("P1", "P1", "G864");
            List<string> calls = new List<string>();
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
            Assert.Equal(new[] { "MFAMS/G864", "MFAMS/G864" }, calls);

            created.MSchemaStorage.AddNextSchema(9, "older");
            Assert.False(Open("G864", true, -1));               // cancelled
            Assert.True(Open("G864", true, 9));                 // kept
            Assert.Equal(9, created.MSchemaStorage.getLastVersion());
            Assert.True(Open("G864", true, 10));                // upgraded
            Assert.Equal(10, created.MSchemaStorage.getLastVersion());
            created.MSchemaStorage.AddNextSchema(11, "newer");
            Assert.False(Open("G864", true, 11));
            Assert.Equal(new[] { "9->10", "9->10", "9->10", "11->10" }, calls.Skip(2));
        }
    }
}
