using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Converter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MagDataLib.Tests
{
    /// <summary>The converter's jobs, run through Program.Main as from a terminal (without the pause).</summary>
    public class ConverterTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test runs in its own fresh folder.
        /// </summary>
        readonly string mDir = Path.Combine(Path.GetTempPath(), "conv-" + Guid.NewGuid().ToString("N"));
        readonly string mOldDir = Directory.GetCurrentDirectory();

        public ConverterTests()
        {
            Directory.CreateDirectory(mDir);
            // Relative names such as out.csv and survey.db resolve against the process-wide
            // current directory. That shared state is one reason parallel runs are turned off.
            Directory.SetCurrentDirectory(mDir);
            // Without this, Main would wait for a key press and the test would hang.
            ConverterOptions.sPauseOnReturn = false;
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(mOldDir);
            // Pooled connections would otherwise keep the test's database files open after the
            // test ends.
            SQLiteConnection.ClearAllPools();
        }

        /// <summary>
        /// Output and error are captured and always restored in the finally block, so an exception
        /// from Main cannot leave the console redirected for later tests.
        /// </summary>
        static (int code, string output, string error) Run(params string[] args)
        {
            TextWriter oldOut = Console.Out, oldError = Console.Error;
            StringWriter output = new StringWriter(), error = new StringWriter();
            Console.SetOut(output);
            Console.SetError(error);
            try
            {
                // The converter's entry point is called directly, and its int return value is the
                // exit code under test.
                int code = (int)typeof(ConverterOptions).Assembly.EntryPoint.Invoke(null, new object[] { args });
                return (code, output.ToString(), error.ToString());
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetError(oldError);
            }
        }

        /// <summary>
        /// The converter's temporary databases end in .dbt. The count is compared before and after
        /// a run to prove each run deletes its own.
        /// </summary>
        static int TemporaryDatabases() => Directory.GetFiles(Path.GetTempPath(), "*.dbt").Length;

        string[] Convert(string type, params string[] options)
        {
            string input = RawFile.Survey(type).Save(type + ".magdata");
            int databases = TemporaryDatabases();
            var r = Run(new[] { "type=" + type, "format=csv1", "input=" + input, "output=out.csv" }.Concat(options).ToArray());
            // The error output is used as the failure message, so a failed run shows why.
            Assert.True(r.code == 0, r.error);
            Assert.Equal(databases, TemporaryDatabases());
            return File.ReadAllLines("out.csv");
        }

        [Fact]
        public void NoArgumentsPrintsHelpAndExitsMinus13()
        {
            var r = Run();
            Assert.Equal(-13, r.code);
            Assert.Contains("MagArrowConverter type=[type] format=csv1", r.output);
        }

        [Theory]
        [InlineData(-2, "Arguments must be \"key=value\"", "input")]
        [InlineData(-3, "format must be csv1", "format=xml")]
        [InlineData(-4, "Decimation value is not valid.", "decimation=7")]
        [InlineData(-5, "Unknown verbose value: maybe", "verbose=maybe")]
        [InlineData(-6, "Unknown argument: color", "color=red")]
        [InlineData(-12, "Unknown locationsOnly value: maybe", "locationsOnly=maybe")]
        [InlineData(-14, "Unknown 'invalid' value: maybe", "invalid=maybe")]
        [InlineData(-15, "Offsets must have 3 values", "offsets=1,2")]
        [InlineData(-15, "Sensor offset values are not valid", "offsets=a,b,c")]
        [InlineData(-16, "Parameter \"type\" is missing.", "format=csv1", "input=in.magdata", "output=x.csv")]
        [InlineData(-16, "Invalid \"type\" argument", "type=MA9", "format=csv1", "input=in.magdata", "output=x.csv")]
        [InlineData(-7, "Parameter \"input\" is missing.", "type=MA1", "format=csv1", "output=x.csv")]
        [InlineData(-3, "Parameter \"format\" is missing.", "type=MA1", "input=in.magdata", "output=x.csv")]
        [InlineData(-8, "Parameter \"output\" is missing.", "type=MA1", "format=csv1", "input=in.magdata")]
        [InlineData(-9, "Output file \"exists.csv\" already exists.", "type=MA1", "format=csv1", "input=in.magdata", "output=exists.csv")]
        [InlineData(-10, "Input file \"missing.magdata\" does not exist.", "type=MA1", "format=csv1", "input=missing.magdata", "output=x.csv")]
        [InlineData(-11, "Database file \"exists.db\" already exists.", "type=MA1", "format=csv1", "input=in.magdata", "output=x.csv", "dbName=exists.db")]
        public void ArgumentAndFileErrorsGiveTheirMessageAndCode(int code, string message, params string[] args)
        {
            // in.magdata exists, so only the argument checks can fail. exists.csv and exists.db
            // are there to trigger the -9 and -11 cases.
            File.WriteAllText("in.magdata", "");
            File.WriteAllText("exists.csv", "");
            File.WriteAllText("exists.db", "");
            var r = Run(args);
            Assert.Equal(code, r.code);
            Assert.Contains(message, r.error);
            // No output file may be created on any error.
            Assert.False(File.Exists("x.csv"));
        }

        [Fact]
        public void Csv1CombinedImportsIntoTheNamedDatabaseAndExportsEveryReading()
        {
            string[] rows = Convert("MA1", "dbName=survey.db");
            Assert.StartsWith("Counter,Time,Latitude,Longitude,Altitude,Track,Mag1,Mag1Valid,GpsFix,", rows[0]);
            // Rows.Length - 1 leaves out the header, so there is one row per reading.
            Assert.Equal(4000, rows.Length - 1);
            Assert.Equal("2000,43202.000,45.00200000,-75.50200000,0.000,45.00,50002000,1,1,1,1,,1,9,0.9,100,66,10,12.5,W,A",
                rows.Single(r => r.StartsWith("2000,")));
            Assert.StartsWith("2500,43202.500,45.00250000,-75.50250000,", rows.Single(r => r.StartsWith("2500,")));
            Assert.Contains(",1048577,", rows.Single(r => r.StartsWith("1500,")));

            using SQLiteConnection db = new SQLiteConnection("Data Source=survey.db");
            db.Open();
            long Count(string sql) => (long)new SQLiteCommand(sql, db).ExecuteScalar();
            Assert.Equal(1, Count("SELECT COUNT(*) FROM project WHERE magType = 'MFAMS'"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM survey"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM dataset WHERE epoch = 7 AND application = 'MFAMS'"));
            // The readings are spread over magArray rows, so their recordCount values must add up
            // to the 4000 readings.
            Assert.Equal(4000, Count("SELECT SUM(recordCount) FROM magArray WHERE epoch = 7"));
            Assert.Equal(6, Count("SELECT COUNT(*) FROM gps WHERE counter IN (2000, 3000, 4000)"));
            Assert.Equal(4, Count("SELECT COUNT(*) FROM pps"));
            Assert.Equal(1, Count("SELECT COUNT(*) FROM event WHERE counter = 1500"));
        }

        [Fact]
        public void Csv1DualWritesBothSensors()
        {
            string[] rows = Convert("MA1D");
            Assert.Contains("Mag1,Mag1Valid,Mag2,Mag2Valid,", rows[0]);
            Assert.StartsWith("3000,43203.000,45.00300000,-75.50300000,0.000,45.00,50003000,1,50003500,1,", rows.Single(r => r.StartsWith("3000,")));
        }

        [Fact]
        public void Csv1TwoKhzWritesTwoReadingsPerPacketWhateverTheDecimation()
        {
            string[] rows = Convert("MA2", "decimation=10");
            // MA2 gives two rows per packet, 8000 in all, whatever the decimation argument asks
            // for.
            Assert.Equal(8000, rows.Length - 1);
            Assert.StartsWith("3000.0,43203.000,45.00300000,-75.50300000,0.000,45.00,50003000,1,", rows.Single(r => r.StartsWith("3000.0,")));
            Assert.StartsWith("3000.5,43203.001,45.00300050,-75.50300050,0.000,45.00,50003500,1,", rows.Single(r => r.StartsWith("3000.5,")));
            // the first fix has no earlier one to interpolate the second reading from
            Assert.StartsWith("2000.5,0.000,0.00000000,0.00000000,0.000,0.00,50002500,1,0,1,0,", rows.Single(r => r.StartsWith("2000.5,")));
        }

        [Fact]
        public void DecimationAveragesBlocksAroundWholeMultiples()
        {
            string[] rows = Convert("MA1", "decimation=100", "locationsOnly=yes");
            // readings reach the filter some ten frames late, so the block of 3990 is still open when
            // the last fix (4000) ends the located readings
            Assert.Equal(Enumerable.Range(201, 198).Select(k => (k * 10).ToString()), rows.Skip(1).Select(r => r.Split(',')[0]));
            // block 2500 (2495..2504) is complete and valid: mean 50002499.5 rounds to even
            Assert.StartsWith("2500,43202.500,45.00250000,-75.50250000,0.000,45.00,50002500,1,", rows.Single(r => r.StartsWith("2500,")));
            // block 2520 holds the invalid reading 2517, which is left out of the mean
            Assert.Contains(",50002520,1,", rows.Single(r => r.StartsWith("2520,")));
        }

        [Fact]
        public void LocationsOnlyAndInvalidChooseTheRows()
        {
            string[] located = Convert("MA1", "locationsOnly=yes");
            // Range(2000, 2001) gives 2000 to 4000 inclusive: only readings from the first fix to
            // the last one.
            Assert.Equal(Enumerable.Range(2000, 2001).Select(i => i.ToString()), located.Skip(1).Select(r => r.Split(',')[0]));
            File.Delete("out.csv");
            string[] valid = Convert("MA1", "invalid=no");
            // 17 readings are flagged invalid, which leaves 3983 rows. Readings 1004 and 2017 are
            // among those dropped.
            Assert.Equal(4000 - 17, valid.Length - 1);
            Assert.DoesNotContain(valid, r => r.StartsWith("1004,") || r.StartsWith("2017,"));
        }

        [Fact]
        public void OffsetsMoveThePositionFromTheAntennaToTheSensor()
        {
            string[] rows = Convert("MA1", "offsets=-0.479,0.0,0.013", "locationsOnly=yes");
            string[] f = rows.Single(r => r.StartsWith("2000,")).Split(',');
            // Degree differences are turned into metres with 111132 m per degree of latitude and
            // 111320·cos(lat) per degree of longitude. This is close enough for the two-decimal
            // tolerance used below.
            double north = (double.Parse(f[2]) - 45.002) * 111132.0, east = (double.Parse(f[3]) + 75.502) * 111320.0 * Math.Cos(45.002 * Math.PI / 180);
            // On track 45°, the -0.479 offset splits equally between north and east, about -0.339
            // m each.
            Assert.Equal(-0.479 * Math.Cos(Math.PI / 4), north, 2);
            Assert.Equal(-0.479 * Math.Sin(Math.PI / 4), east, 2);
            // The third offset is added to the altitude: 0.000 + 0.013.
            Assert.Equal("0.013", f[4]);
        }

        [Fact]
        public void Debug1DumpsTheRawFile()
        {
            string input = RawFile.Survey("MA1").Save("in.magdata");
            // A debug dump needs no type argument.
            var r = Run("format=debug1", "input=" + input, "output=dump.txt");
            Assert.Equal(0, r.code);
            string dump = File.ReadAllText("dump.txt");
            Assert.Contains("DATASET project=\"PRJ1\" id=\"ACQU1\" epoch=7 line=\"L1\" station=\"S1\" application=\"MFAMS\" sampleRate=1000", dump);
            Assert.Contains("MFAM1K index=1004 size=0x3800 frameid=0x0004 CONFIG rate=1000 status1=0x0010 spiCounter=0x000C", dump);
            Assert.Contains("MFAM1K index=2001 size=0x3800 frameid=0x4001 mag1=50002001 mag2=50002501", dump);
            Assert.Contains("PPS counter=1998 offset=0", dump);
            Assert.Contains("GPS rxCounter=2300 \"$GPGGA,120002.00,", dump);
            Assert.Contains("EVENT severity=0x00000001 type=0x00100001 keyword=\"START\" location=1500", dump);
            Assert.Contains("End of file: 4012 packets,", dump);
        }

        [Fact]
        public void AFileOfAnotherSensorKindIsRefused()
        {
            string input = RawFile.Survey("MA1D").Save("dual.magdata");
            // With dbName given, the database is still created, but the refusal comes before any
            // readings are written to it.
            var r = Run("type=MA1", "format=csv1", "input=" + input, "output=x.csv", "dbName=refused.db");
            Assert.Contains("The import expects combined, single-sensor data, but the file contains dual-sensor data.", r.error);
            Assert.False(File.Exists("x.csv"));
            using SQLiteConnection db = new SQLiteConnection("Data Source=refused.db");
            db.Open();
            Assert.Equal(0L, (long)new SQLiteCommand("SELECT COUNT(*) FROM magArray", db).ExecuteScalar());

            int databases = TemporaryDatabases();
            r = Run("type=MA1D", "format=csv1", "input=" + RawFile.Survey("MA1").Save("combined.magdata"), "output=x.csv");
            Assert.Equal(-1, r.code);
            Assert.Contains("The import expects dual-sensor data, but the data found is combined, single-sensor data.", r.error);
            Assert.False(File.Exists("x.csv"));
            // An empty file is refused with the same -1 code.
            Assert.Equal(-1, Run("type=MA1", "format=csv1", "input=" + new RawFile().Save("empty.magdata"), "output=x.csv").code);
            // No temporary database may be left behind by a failed run either.
            Assert.Equal(databases, TemporaryDatabases());
        }
    }
}
