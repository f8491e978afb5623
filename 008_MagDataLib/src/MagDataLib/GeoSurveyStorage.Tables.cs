using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Text;

namespace MagDataLib
{
    /// <summary>
    /// The SQLite tables behind the survey store. Each table class owns its CREATE statement
    /// (CreateString), its inserts and a Cursor over its queries; values always go in as
    /// parameters (@p0, @p1, ...).
    /// </summary>
    public partial class GeoSurveyStorage
    {
        public abstract class TableStorage
        {
            protected readonly GeoSurveyStorage mStorage;

            protected TableStorage(GeoSurveyStorage storage)
            {
                mStorage = storage;
            }

            public abstract string CreateString { get; }

            /// <summary>Tables only gain what is missing: CREATE ... IF NOT EXISTS is run again.</summary>
            public virtual void UpdateTable(int from, int to)
            {
                // from and to are not used. Re-running the CREATE ... IF NOT EXISTS is the whole
                // update, and an empty CreateString skips it.
                if (CreateString.Length > 0)
                    Execute(CreateString);
            }

            internal SQLiteCommand Command(string sql, params object[] values)
            {
                SQLiteCommand cmd = new SQLiteCommand(sql, mStorage.mDbConnection);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i.ToString(CultureInfo.InvariantCulture), values[i]);
                return cmd;
            }

            internal int Execute(string sql, params object[] values)
            {
                using (SQLiteCommand cmd = Command(sql, values))
                    return cmd.ExecuteNonQuery();
            }

            internal long Insert(string sql, params object[] values)
            {
                Execute(sql, values);
                // LastInsertRowId belongs to the whole connection, so it must be read straight
                // after this insert, before anything else inserts on mStorage.mDbConnection.
                return mStorage.mDbConnection.LastInsertRowId;
            }

            internal object Scalar(string sql, params object[] values)
            {
                using (SQLiteCommand cmd = Command(sql, values))
                {
                    object o = cmd.ExecuteScalar();
                    // ExecuteScalar gives null when there is no row and DBNull when the value is
                    // NULL, and both come back as null. So getLastVersion returns 0 for an empty
                    // schema table.
                    return o is DBNull ? null : o;
                }
            }
        }

        /// <summary>Forward-only reader over one query; columns are read by name.</summary>
        public class StorageCursor
        {
            public SQLiteDataReader mReader;
            protected readonly TableStorage mTable;
            private bool mEof;

            public StorageCursor(TableStorage table)
            {
                mTable = table;
            }

            public bool Eof { get { return mEof; } }

            protected bool Query(string sql, params object[] values)
            {
                // Any earlier reader is closed first. After a failed query mReader stays null, so
                // the next MoveToNext reports the end.
                Close();
                try
                {
                    using (SQLiteCommand cmd = mTable.Command(sql, values))
                        mReader = cmd.ExecuteReader();
                    // Eof is reset only when the query succeeds.
                    mEof = false;
                    return true;
                }
                catch (SQLiteException)
                {
                    return false;
                }
            }

            public virtual bool MoveToNext()
            {
                // A null reader, after a failure or Close, counts as the end and sets Eof.
                if (mReader == null || !mReader.Read())
                {
                    mEof = true;
                    return false;
                }
                return true;
            }

            public void Close()
            {
                if (mReader != null)
                    mReader.Close();
                mReader = null;
            }

            protected long Long(string column)
            {
                object o = mReader[column];
                // A NULL reads as -1. For an id this matches the -1 that SurveyAtom uses for "no
                // survey", and for code it becomes 0xFFFFFFFF after the uint cast.
                return o is DBNull ? -1 : Convert.ToInt64(o, CultureInfo.InvariantCulture);
            }

            protected double Double(string column)
            {
                object o = mReader[column];
                // A NULL reads as 0.0, so a missing swathRadius cannot be told apart from a real
                // zero.
                return o is DBNull ? 0.0 : Convert.ToDouble(o, CultureInfo.InvariantCulture);
            }

            protected string Text(string column)
            {
                object o = mReader[column];
                return o is DBNull ? "" : (string)o;
            }

            protected byte[] Blob(string column)
            {
                object o = mReader[column];
                // A NULL blob stays null, which Geometry and ToAtom use to mean "no geometry".
                return o is DBNull ? null : (byte[])o;
            }

            public long RowId { get { return Long("id"); } }
            public long Id { get { return Long("id"); } }
        }

        public class ProjectStorage : TableStorage
        {
            public ProjectStorage(GeoSurveyStorage storage) : base(storage) { }

            public override string CreateString
            {
                get { return "CREATE TABLE IF NOT EXISTS project (id INTEGER PRIMARY KEY, sid TEXT, name TEXT, magType TEXT);"; }
            }

            public long InsertProject(string sid, string name, string magType)
            {
                return Insert("INSERT INTO project (sid, name, magType) VALUES (@p0, @p1, @p2)", sid, name, magType);
            }

            public class Cursor : StorageCursor
            {
                public Cursor(ProjectStorage table) : base(table) { }

                public bool QueryAll() { return Query("SELECT * FROM project ORDER BY id"); }
                /// <summary>
                /// A null sid becomes "", because comparing with NULL never matches in SQL. This
                /// way a null finds the rows whose sid is empty.
                /// </summary>
                public bool QueryId(string sid) { return Query("SELECT * FROM project WHERE sid = @p0 ORDER BY id", sid ?? ""); }
            }
        }

        public class SurveySettingsStorage : TableStorage
        {
            public SurveySettingsStorage(GeoSurveyStorage storage) : base(storage) { }

            public override string CreateString
            {
                // name is UNIQUE, so a second insert of the same name fails.
                get { return "CREATE TABLE IF NOT EXISTS surveySettings (id INTEGER PRIMARY KEY, name TEXT UNIQUE, value TEXT);"; }
            }
        }

        public class SchemaStorage : TableStorage
        {
            public SchemaStorage(GeoSurveyStorage storage) : base(storage) { }

            public override string CreateString
            {
                get
                {
                    // The seed row is inserted only while the table is empty, so running this
                    // CREATE again from UpdateTable never adds a second version row. The version
                    // is written into the SQL text, not bound as a parameter.
                    return "CREATE TABLE IF NOT EXISTS schema (id INTEGER PRIMARY KEY, version INTEGER, note TEXT);" +
                        "INSERT INTO schema (version, note) SELECT " + SettingsAndConfig.currentSchemaVersion.ToString(CultureInfo.InvariantCulture) +
                        ", 'create' WHERE NOT EXISTS (SELECT 1 FROM schema);";
                }
            }

            public int getLastVersion()
            {
                object o = Scalar("SELECT version FROM schema ORDER BY id DESC LIMIT 1");
                return o == null ? 0 : Convert.ToInt32(o, CultureInfo.InvariantCulture);
            }

            public void AddNextSchema(int version, string note)
            {
                Execute("INSERT INTO schema (version, note) VALUES (@p0, @p1)", version, note);
            }
        }

        public class SurveyStorage : TableStorage
        {
            public SurveyStorage(GeoSurveyStorage storage) : base(storage) { }

            public override string CreateString
            {
                get
                {
                    return "CREATE TABLE IF NOT EXISTS survey (id INTEGER PRIMARY KEY, projectId INTEGER, sid TEXT, name TEXT, routeName TEXT, route BLOB, " +
                        "navigation TEXT, magCount INTEGER, swathRadius REAL, option1 REAL, option2 REAL, sampleRate INTEGER, geometry BLOB);";
                }
            }

            public long InsertSurvey(int projectId, string sid, string name, string navigation, int magCount, float swathRadius,
                float option1, float option2, int sampleRate, Geometry4Points geometry)
            {
                // A survey added this way has an empty route name and a NULL route.
                return InsertSurvey(projectId, sid, name, "", null, 0, navigation, magCount, swathRadius, option1, option2, sampleRate, geometry);
            }

            public long InsertSurvey(int projectId, string sid, string name, string routeName, byte[] route, int routeSize, string navigation,
                int magCount, float swathRadius, float option1, float option2, int sampleRate, Geometry4Points geometry)
            {
                return Insert("INSERT INTO survey (projectId, sid, name, routeName, route, navigation, magCount, swathRadius, option1, option2, sampleRate, geometry) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11)",
                    projectId, sid, name, routeName, Slice(route, routeSize), navigation, magCount, swathRadius, option1, option2, sampleRate, geometry?.Blob);
            }

            public int UpdateSurvey(long id, string name, string routeName, byte[] route, int routeSize, string navigation,
                int magCount, float swathRadius, float option1, float option2, int sampleRate, Geometry4Points geometry)
            {
                // id is bound as @p0, so the SET values start at @p1 and must stay in the same
                // order as the argument list.
                return Execute("UPDATE survey SET name = @p1, routeName = @p2, route = @p3, navigation = @p4, magCount = @p5, swathRadius = @p6, " +
                    "option1 = @p7, option2 = @p8, sampleRate = @p9, geometry = @p10 WHERE id = @p0",
                    id, name, routeName, Slice(route, routeSize), navigation, magCount, swathRadius, option1, option2, sampleRate, geometry?.Blob);
            }

            /// <summary>Changes the survey's settings and keeps its route.</summary>
            public int UpdateSurvey(long id, string name, string navigation, int magCount, float swathRadius, float option1, float option2,
                int sampleRate, Geometry4Points geometry)
            {
                // routeName and route are left out of SET, which is what keeps the stored route.
                return Execute("UPDATE survey SET name = @p1, navigation = @p2, magCount = @p3, swathRadius = @p4, option1 = @p5, option2 = @p6, " +
                    "sampleRate = @p7, geometry = @p8 WHERE id = @p0", id, name, navigation, magCount, swathRadius, option1, option2, sampleRate, geometry?.Blob);
            }

            /// <summary>Every survey of the database, in the order they were added.</summary>
            public List<SurveyAtom> GetSurveyAtoms()
            {
                List<SurveyAtom> atoms = new List<SurveyAtom>();
                // ToAtom runs CountMagMeasurements and GetMagType for every row while this reader
                // is still open.
                Cursor cursor = new Cursor(this);
                if (cursor.QueryAll())
                {
                    while (cursor.MoveToNext())
                        atoms.Add(cursor.ToAtom(mStorage));
                }
                // The reader is closed even when the query failed, in which case the list comes
                // back empty.
                cursor.Close();
                return atoms;
            }

            static object Slice(byte[] bytes, int size)
            {
                if (bytes == null)
                    return DBNull.Value;
                // The size is clamped to 0..bytes.Length. For example, size 100 with 40 bytes
                // stores 40 bytes, and size -5 stores an empty blob. Only a null array becomes SQL
                // NULL.
                byte[] b = new byte[Math.Min(Math.Max(size, 0), bytes.Length)];
                Buffer.BlockCopy(bytes, 0, b, 0, b.Length);
                return b;
            }

            public int UpdateSurveyStringId(long id, string sid)
            {
                return Execute("UPDATE survey SET sid = @p1 WHERE id = @p0", id, sid);
            }

            /// <summary>Removes every measurement of the survey; the survey itself stays.</summary>
            public void DeleteAllSurveyData(long id)
            {
                // Table names cannot be bound as parameters, so they are joined into the SQL from
                // this fixed list only. Each statement deletes the survey's rows from one table.
                foreach (string table in new[] { "magArray", "gps", "pps", "ppk", "event", "dataset" })
                    Execute("DELETE FROM " + table + " WHERE surveyId = @p0", id);
            }

            public void DeleteSurvey(long id)
            {
                // The survey row goes last, so if any data delete throws, the survey itself is
                // still there.
                DeleteAllSurveyData(id);
                Execute("DELETE FROM survey WHERE id = @p0", id);
            }

            /// <summary>Offsets of one sensor from the GNSS antenna, in meters.</summary>
            public class SensorGeometry
            {
                public float OffsetLeft { get; set; }
                public float OffsetForward { get; set; }
                public float OffsetBelow { get; set; }
            }

            /// <summary>One survey as the desktop program lists and edits it.</summary>
            public class SurveyAtom
            {
                public long SurveyId { get; set; } = -1;
                public string Name { get; set; } = "";
                public string Navigation { get; set; } = GeoSurvey.GPS_SURVEY;
                public int CountMagnetometers { get; set; } = 1;
                public float SwathRadius { get; set; } = 1.0F;
                public int SampleRate { get; set; } = 1000;
                public long MagMeasurementCount { get; set; }
                public bool IsNew { get; set; }
                public bool IsEditing { get; set; }
                public string _magType;
                /// <summary>
                /// There are always four entries, matching the four sensors ToAtom copies from
                /// Geometry4Points.
                /// </summary>
                public SensorGeometry[] Geometries { get; set; } =
                    { new SensorGeometry(), new SensorGeometry(), new SensorGeometry(), new SensorGeometry() };

                public override string ToString()
                {
                    return Name;
                }
            }

            public class Cursor : StorageCursor
            {
                public Cursor(SurveyStorage table) : base(table) { }

                public bool QueryAll() { return Query("SELECT * FROM survey ORDER BY id"); }
                public bool QueryId(long id) { return Query("SELECT * FROM survey WHERE id = @p0", id); }
                public bool QueryStringId(int projectId, string sid) { return Query("SELECT * FROM survey WHERE projectId = @p0 AND sid = @p1 ORDER BY id", projectId, sid); }

                public string Sid { get { return Text("sid"); } }
                public string Name { get { return Text("name"); } }
                public string Navigation { get { return Text("navigation"); } }
                public int MagCount { get { return (int)Long("magCount"); } }
                public float SwathRadius { get { return (float)Double("swathRadius"); } }
                public int SampleRate { get { return (int)Long("sampleRate"); } }
                public Geometry4Points Geometry
                {
                    get { byte[] b = Blob("geometry"); return b == null ? null : new Geometry4Points(b); }
                }

                /// <summary>The current row as an atom, with its measurement count.</summary>
                public SurveyAtom ToAtom(GeoSurveyStorage storage)
                {
                    SurveyAtom atom = new SurveyAtom
                    {
                        SurveyId = RowId, Name = Name, Navigation = Navigation,
                        CountMagnetometers = MagCount, SwathRadius = SwathRadius, SampleRate = SampleRate,
                        MagMeasurementCount = storage.CountMagMeasurements(RowId), _magType = storage.GetMagType()
                    };
                    Geometry4Points g = Geometry;
                    // Without a stored geometry the loop does not run, and every offset stays 0.
                    for (int s = 0; g != null && s < 4; s++)
                    {
                        atom.Geometries[s].OffsetLeft = g[s, Geometry4Points.GEOMETRY_LEFT_OFFSET_INDEX];
                        atom.Geometries[s].OffsetForward = g[s, Geometry4Points.GEOMETRY_FORWARD_OFFSET_INDEX];
                        atom.Geometries[s].OffsetBelow = g[s, Geometry4Points.GEOMETRY_Z_OFFSET_INDEX];
                    }
                    return atom;
                }
            }
        }

        public class DatasetStorage : TableStorage
        {
            public DatasetStorage(GeoSurveyStorage storage) : base(storage) { }

            public override string CreateString
            {
                get
                {
                    return "CREATE TABLE IF NOT EXISTS dataset (id INTEGER PRIMARY KEY, surveyId INTEGER, epoch INTEGER, line TEXT, station TEXT, " +
                        "application TEXT, sampleRate INTEGER);";
                }
            }

            public long InsertDataset(long surveyId, int epoch, string line, string station, string application, int sampleRate)
            {
                return Insert("INSERT INTO dataset (surveyId, epoch, line, station, application, sampleRate) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                    surveyId, epoch, line, station, application, sampleRate);
            }

            public class Cursor : StorageCursor
            {
                public Cursor(DatasetStorage table) : base(table) { }

                public bool QueryForExport(long surveyId, int epoch) { return Query("SELECT * FROM dataset WHERE surveyId = @p0 AND epoch = @p1 ORDER BY id", surveyId, epoch); }
            }
        }

        public class PpsStorage : TableStorage
        {
            public PpsStorage(GeoSurveyStorage storage) : base(storage) { }

            public override string CreateString
            {
                get
                {
                    return "CREATE TABLE IF NOT EXISTS pps (id INTEGER PRIMARY KEY, surveyId INTEGER, datasetId INTEGER, dataRate INTEGER, " +
                        "counter INTEGER, offset REAL, dateValue REAL);";
                }
            }

            public long InsertPps(long surveyId, long datasetId, uint dataRate, ulong counter, double offset)
            {
                // SQLite integers are signed 64-bit, so counters above long.MaxValue are stored as
                // negative numbers. Casting Counter back to ulong gives the original bits.
                return Insert("INSERT INTO pps (surveyId, datasetId, dataRate, counter, offset) VALUES (@p0, @p1, @p2, @p3, @p4)",
                    surveyId, datasetId, dataRate, (long)counter, offset);
            }

            /// <summary>
            /// Inserts leave dateValue NULL, and it is filled in afterwards by row id.
            /// </summary>
            public int UpdateDateValue(long id, double value)
            {
                return Execute("UPDATE pps SET dateValue = @p1 WHERE id = @p0", id, value);
            }

            public class Cursor : StorageCursor
            {
                public Cursor(PpsStorage table) : base(table) { }

                /// <summary>
                /// The uint id is widened to long so it binds as a 64-bit integer.
                /// </summary>
                public bool QueryForSurvey(uint surveyId) { return Query("SELECT * FROM pps WHERE surveyId = @p0 ORDER BY datasetId, id", (long)surveyId); }

                public long Counter { get { return Long("counter"); } }
                public long Dataset { get { return Long("datasetId"); } }
            }
        }

        public class PpkStorage : TableStorage
        {
            public PpkStorage(GeoSurveyStorage storage) : base(storage) { }

            /// <summary>data is the ninth column (index 8), which ExportPpk reads directly.</summary>
            public override string CreateString
            {
                get
                {
                    // Any new column must go after data, or the index-8 read in the export would
                    // hit a different column.
                    return "CREATE TABLE IF NOT EXISTS ppk (id INTEGER PRIMARY KEY, surveyId INTEGER, datasetId INTEGER, counter INTEGER, " +
                        "type INTEGER, dataLength INTEGER, timestamp INTEGER, dateValue REAL, data BLOB);";
                }
            }

            public class Cursor : StorageCursor
            {
                public Cursor(PpkStorage table) : base(table) { }

                public bool QueryForExport(int surveyId) { return Query("SELECT * FROM ppk WHERE surveyId = @p0 ORDER BY id", surveyId); }

                public int Type { get { return (int)Long("type"); } }
                public int DataLength { get { return (int)Long("dataLength"); } }
            }
        }

        public class EventStorage : TableStorage
        {
            public EventStorage(GeoSurveyStorage storage) : base(storage) { }

            public override string CreateString
            {
                get
                {
                    return "CREATE TABLE IF NOT EXISTS event (id INTEGER PRIMARY KEY, surveyId INTEGER, datasetId INTEGER, counter INTEGER, " +
                        "severity INTEGER, code INTEGER, info INTEGER, data BLOB);";
                }
            }

            /// <summary>A debug event: counter is the packet location it names, data the keyword's first keywordLen bytes.</summary>
            public long InsertEvent(long surveyId, long datasetId, ulong counter, uint severity, uint code, uint keywordLen, byte[] keyword)
            {
                // The stored bytes are capped at the smallest of keywordLen, 64 and the keyword's
                // real length, while info keeps keywordLen unchanged. For example, keywordLen 100
                // with an 80-byte keyword stores 64 bytes and info 100. A null keyword throws
                // here.
                byte[] data = new byte[Math.Min((int)Math.Min(keywordLen, 64u), keyword.Length)];
                Buffer.BlockCopy(keyword, 0, data, 0, data.Length);
                return Insert("INSERT INTO event (surveyId, datasetId, counter, severity, code, info, data) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    surveyId, datasetId, (long)counter, severity, code, keywordLen, data);
            }

            public class Cursor : StorageCursor
            {
                public Cursor(EventStorage table) : base(table) { }

                public bool QueryForExport(long surveyId, long datasetId)
                {
                    return Query("SELECT * FROM event WHERE surveyId = @p0 AND datasetId = @p1 ORDER BY counter, id", surveyId, datasetId);
                }

                /// <summary>Edit marks are the events with codes 0x20010..0x2001F.</summary>
                public bool QueryEditedMarksForMappedExport(int surveyId, int datasetId)
                {
                    // The decimal bounds are the same range as the hex in the summary, and both
                    // ends are inclusive.
                    return Query("SELECT * FROM event WHERE surveyId = @p0 AND datasetId = @p1 AND code >= 131088 AND code <= 131103 ORDER BY counter, id",
                        surveyId, datasetId);
                }

                public long Counter { get { return Long("counter"); } }
                public uint Code { get { return (uint)Long("code"); } }
                public long Info { get { return Long("info"); } }
                public byte[] Data { get { return Blob("data"); } }
            }
        }
    }
}
