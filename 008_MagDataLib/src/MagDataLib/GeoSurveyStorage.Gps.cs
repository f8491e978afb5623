using System;
using System.Globalization;
using System.Text;

namespace MagDataLib
{
    /// <summary>
    /// GPS rows hold one NMEA sentence each. Raw GPS packets (0x00100005, and 0x00100006 which
    /// adds a time stamp) carry: header, u64 mag packet counter at reception, [u64 time stamp],
    /// then the sentence text. counter is the PPS-aligned mag counter that SetPpsTimes fills in;
    /// it stays -1 until then.
    /// </summary>
    public partial class GeoSurveyStorage
    {
        /// <summary>Fields of one GGA or RMC sentence, split on commas (checksum cut off).</summary>
        public class NmeaSentence
        {
            /// <summary>
            /// Kind stays empty unless the first field starts with '$' and has at least 6
            /// characters. Only characters 3 to 5 are kept, so "$GPGGA" and "$GNGGA" both give
            /// "GGA".
            /// </summary>
            public readonly string Kind = "";
            readonly string[] mFields;

            public NmeaSentence(string sentence)
            {
                sentence = sentence ?? "";
                int star = sentence.IndexOf('*');
                // Text from '*' onward, the checksum, is cut off before splitting. Split always
                // returns at least one element, so mFields[0] exists even for an empty sentence.
                mFields = (star >= 0 ? sentence.Substring(0, star) : sentence).Trim().Split(',');
                if (mFields[0].Length >= 6 && mFields[0][0] == '$')
                    Kind = mFields[0].Substring(3, 3);
            }

            /// <summary>
            /// An index past the end gives "", so short sentences read as empty fields instead of
            /// throwing.
            /// </summary>
            public string Field(int i) { return i < mFields.Length ? mFields[i] : ""; }

            public double Number(int i, double empty)
            {
                // NMEA numbers always use '.', so they are parsed with the invariant culture.
                // Empty or non-numeric fields return the caller's default.
                return double.TryParse(Field(i), NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : empty;
            }

            /// <summary>ddmm.mmmm + hemisphere to signed degrees; 0 when empty.</summary>
            public double Degrees(int i)
            {
                double v = Number(i, 0);
                // The hemisphere letter is the field after the value. For example, 4916.45 with
                // "S" gives -(49 + 16.45/60) = -49.27417.
                double deg = Math.Floor(v / 100) + (v % 100) / 60.0;
                string h = Field(i + 1);
                return (h == "S" || h == "W") ? -deg : deg;
            }

            /// <summary>hhmmss.ss to seconds of the day; 0 when empty.</summary>
            public double SecondsOfDay(int i)
            {
                double v = Number(i, 0);
                // For example, 123519.5 gives 12*3600 + 35*60 + 19.5 = 45319.5 seconds.
                return Math.Floor(v / 10000) * 3600 + Math.Floor((v % 10000) / 100) * 60 + (v % 100);
            }

            public bool IsGga { get { return Kind == "GGA"; } }
            public bool IsRmc { get { return Kind == "RMC"; } }
            /// <summary>
            /// RMC has a status field after the time, so its latitude and longitude sit one field
            /// later than in GGA. Any other sentence kind gives 0.
            /// </summary>
            public double Latitude { get { return IsGga ? Degrees(2) : IsRmc ? Degrees(3) : 0; } }
            public double Longitude { get { return IsGga ? Degrees(4) : IsRmc ? Degrees(5) : 0; } }
            public double Time { get { return (IsGga || IsRmc) ? SecondsOfDay(1) : 0; } }
        }

        public class GpsStorage : TableStorage
        {
            public GpsStorage(GeoSurveyStorage storage) : base(storage) { }

            public override string CreateString
            {
                get
                {
                    // counter defaults to -1, which marks a row that SetPpsTimes has not yet
                    // aligned.
                    return "CREATE TABLE IF NOT EXISTS gps (id INTEGER PRIMARY KEY, surveyId INTEGER, datasetId INTEGER, rxCounter INTEGER, " +
                        "counter INTEGER DEFAULT -1, timestamp INTEGER, kind TEXT, sentence TEXT, latitude REAL, longitude REAL, " +
                        "timeInSeconds REAL, dateValue REAL);";
                }
            }

            /// <summary>Stores the sentence of one raw GPS packet (buffer holds the whole packet).</summary>
            public long ImportBinary(byte[] buffer, long surveyId, long datasetId, bool hasTimestamp)
            {
                // The length at offset 4 counts the whole packet, header included. Sentence bytes
                // run from start up to that length, and a length shorter than the header gives an
                // empty sentence.
                int length = BitConverter.ToInt32(buffer, 4);
                long rxCounter = (long)BitConverter.ToUInt64(buffer, 8);
                int start = 16;
                ulong timestamp = 0;
                if (hasTimestamp)
                {
                    timestamp = BitConverter.ToUInt64(buffer, 16);
                    start = 24;
                }
                // The text is cut at the first NUL so that padding is not stored.
                string sentence = Encoding.ASCII.GetString(buffer, start, Math.Max(0, length - start)).Split('\0')[0].Trim();
                return InsertSentence(surveyId, datasetId, rxCounter, timestamp, sentence);
            }

            public long InsertSentence(long surveyId, long datasetId, long rxCounter, ulong timestamp, string sentence)
            {
                NmeaSentence s = new NmeaSentence(sentence);
                return Insert("INSERT INTO gps (surveyId, datasetId, rxCounter, timestamp, kind, sentence, latitude, longitude, timeInSeconds) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                    surveyId, datasetId, rxCounter, (long)timestamp, s.Kind, sentence, s.Latitude, s.Longitude, s.Time);
            }

            public int UpdateDateValue(long id, double value)
            {
                return Execute("UPDATE gps SET dateValue = @p1 WHERE id = @p0", id, value);
            }

            public int UpdateCounter(long id, long counter)
            {
                return Execute("UPDATE gps SET counter = @p1 WHERE id = @p0", id, counter);
            }

            public class Cursor : StorageCursor
            {
                public Cursor(GpsStorage table) : base(table) { }

                public bool QueryForExport(int surveyId, int datasetId)
                {
                    return Query("SELECT * FROM gps WHERE surveyId = @p0 AND datasetId = @p1 ORDER BY rxCounter, id", surveyId, datasetId);
                }

                public bool QueryForSurvey(long surveyId)
                {
                    return Query("SELECT * FROM gps WHERE surveyId = @p0 ORDER BY datasetId, rxCounter, id", surveyId);
                }

                public bool QueryForTimestampedSentenceExport(int surveyId)
                {
                    // A timestamp of 0 means the packet carried no time stamp, so those rows are
                    // left out.
                    return Query("SELECT * FROM gps WHERE surveyId = @p0 AND timestamp <> 0 ORDER BY timestamp, id", surveyId);
                }

                /// <summary>The PPS-aligned counter once SetPpsTimes has run, else the reception counter.</summary>
                public long Counter { get { long c = Long("counter"); return c >= 0 ? c : Long("rxCounter"); } }
                public long RxCounter { get { return Long("rxCounter"); } }
                public long Dataset { get { return Long("datasetId"); } }
                public string Sentence { get { return Text("sentence"); } }
                /// <summary>
                /// The value is stored signed; casting back restores the ulong passed to
                /// InsertSentence, bit for bit.
                /// </summary>
                public ulong Timestamp { get { return (ulong)Long("timestamp"); } }
                public double LatitudeEx { get { return Double("latitude"); } }
                public double LongitudeEx { get { return Double("longitude"); } }
            }
        }

        /// <summary>
        /// GPS fixes by PPS-aligned counter: the GGA and RMC sentences stamped with the same
        /// counter make one fix. Position, height and quality come from GGA; speed, track,
        /// variation and mode from RMC. It reads the gps table and has no table of its own.
        /// </summary>
        public class GpsTimeStampView : TableStorage
        {
            public GpsTimeStampView(GeoSurveyStorage storage) : base(storage) { }

            /// <summary>
            /// The empty string means no table is created, because the view only queries gps.
            /// </summary>
            public override string CreateString { get { return ""; } }

            public class Cursor : StorageCursor
            {
                NmeaSentence mGga, mRmc;

                public Cursor(GpsTimeStampView table) : base(table) { }

                public bool QueryForExport(int surveyId, long datasetId)
                {
                    // GROUP BY with MAX(CASE ...) folds the GGA and RMC rows of one counter into a
                    // single row. If several sentences of one kind share a counter, the greatest
                    // string wins. Rows still at -1 are excluded.
                    return Query("SELECT counter, MAX(CASE WHEN kind = 'GGA' THEN sentence END) AS gga, MAX(CASE WHEN kind = 'RMC' THEN sentence END) AS rmc " +
                        "FROM gps WHERE surveyId = @p0 AND datasetId = @p1 AND counter >= 0 GROUP BY counter ORDER BY counter", surveyId, datasetId);
                }

                public override bool MoveToNext()
                {
                    if (!base.MoveToNext())
                        return false;
                    // Each row is parsed once here. A kind missing from the group parses as an
                    // empty sentence, whose fields read as their defaults.
                    mGga = new NmeaSentence(Text("gga"));
                    mRmc = new NmeaSentence(Text("rmc"));
                    return true;
                }

                /// <summary>
                /// When the group has no GGA, the position and time fall back to the RMC sentence.
                /// </summary>
                NmeaSentence Position { get { return mGga.IsGga ? mGga : mRmc; } }

                public long Counter { get { return Long("counter"); } }
                public string GgaSentence { get { return Text("gga"); } }
                public string RmcSentence { get { return Text("rmc"); } }
                public double Latitude { get { return Position.Latitude; } }
                public double Longitude { get { return Position.Longitude; } }
                public double TimeInSeconds { get { return Position.Time; } }
                public double Altitude { get { return mGga.Number(9, 0); } }
                /// <summary>
                /// The GGA altitude (field 9) plus the geoid separation (field 11) gives the height
                /// over the ellipsoid.
                /// </summary>
                public double HeightOverEllipsoid { get { return mGga.Number(9, 0) + mGga.Number(11, 0); } }
                public double Hdop { get { return mGga.Number(8, 0); } }
                public long FixQuality { get { return (long)mGga.Number(6, 0); } }
                public long SatellitesUsed { get { return (long)mGga.Number(7, 0); } }
                public double SpeedOverGround { get { return mRmc.Number(7, 0); } }
                public double Track { get { return mRmc.Number(8, 0); } }
                /// <summary>
                /// The default -10000000 marks a missing variation, which keeps it apart from a
                /// real 0.
                /// </summary>
                public double MagneticVariation { get { return mRmc.Number(10, -10000000.0); } }
                public char VariationDirection { get { string f = mRmc.Field(11); return f.Length > 0 ? f[0] : ' '; } }
                /// <summary>
                /// When the mode field is absent, the mode defaults to 'N'.
                /// </summary>
                public char ModeIndicator { get { string f = mRmc.Field(12); return f.Length > 0 ? f[0] : 'N'; } }
            }
        }
    }

    /// <summary>The full fix written beside a measurement that falls exactly on a GPS counter.</summary>
    public class ExtendedGpsRecord
    {
        public double mHdop, mAltitude, mHeightOverEllipsoid, mSpeedOverGround, mMagneticVariation;
        /// <summary>
        /// The direction and mode are held as character codes, and CsvMagDataWriter casts them back
        /// to char.
        /// </summary>
        public int mFixQuality, mSatelliteCount, mVariationDirection, mModeIndicator;

        public ExtendedGpsRecord(string ggaSentence, string rmcSentence, string sourceType, double track, double hdop,
            double altitude, double heightOverEllipsoid, double speedOverGround, double magneticVariation,
            int fixQuality, int satelliteCount, int variationDirection, int modeIndicator)
        {
            mHdop = hdop;
            mAltitude = altitude;
            mHeightOverEllipsoid = heightOverEllipsoid;
            mSpeedOverGround = speedOverGround;
            mMagneticVariation = magneticVariation;
            mFixQuality = fixQuality;
            mSatelliteCount = satelliteCount;
            mVariationDirection = variationDirection;
            mModeIndicator = modeIndicator;
        }
    }
}
