using Ixritra.Desktop.GXNet;
using Ixritra.Engine.Core.SWIG;
using MagDataLib;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using static MagDataLib.GeoSurveyStorage;

namespace SurveyManagerWPF
{
    /// <summary>
    /// Writes an export into an engine database (GDB): one line holding one channel per numeric
    /// column of the CSV export. The records are formatted by CsvMagDataWriter into a temporary
    /// file and turned into channels on CommitData. The engine session is a CGX_NET held from
    /// Create to Close; the database goes through IDB/IVV.
    /// </summary>
    public class GdbMagDataWriter : IGdbMagDataWriter
    {
        /// <summary>
        /// Symbol kinds given to hNewSymb, one for the line and one for each channel.
        /// </summary>
        private const short DB_SYMB_LINE = 1;
        private const short DB_SYMB_CHAN = 2;

        private readonly string mPath;
        private string mTempPath;
        private StreamWriter mTempWriter;
        private CsvMagDataWriter mCsv;
        private bool mIsCartesian;
        private CGX_NET mSession;
        private IDB mDb;
        private int mLine;

        public GdbMagDataWriter(string path)
        {
            mPath = path;
        }

        public void SetIsCartesian(bool isCartesian)
        {
            mIsCartesian = isCartesian;
            mCsv?.SetIsCartesian(isCartesian);
        }

        public void InitChannelInfo()
        {
            // The old writer is closed first, because a second StreamWriter on the same file fails
            // while it is open.
            mTempWriter?.Dispose();
            // The temp file is chosen once and reused; the new writer truncates it.
            mTempPath ??= Path.GetTempFileName();
            mTempWriter = new StreamWriter(mTempPath, false, new UTF8Encoding(false));
            mCsv = new CsvMagDataWriter(mTempWriter);
            mCsv.SetIsCartesian(mIsCartesian);
        }

        public void Create(long count, bool undecimated)
        {
            // The session must outlive every IDB call; Close disposes it last.
            mSession = new CGX_NET("SvMgr", "V1", 4700, null, 0);
            mDb = IDB.ipCreate(mPath, "SUPER", "", DB_MODE.DB_OPEN_SINGLE_USER, 100, 100, 10, 10, 0, 64, BF_COMPRESS.BF_COMPRESS_DEFAULT);
            // On failure the session stays open until Close.
            if (mDb == null)
                throw new IOException("Unable to create the database \"" + mPath + "\".");
        }

        public void Open()
        {
            // After Create the database is already open and is used as is.
            if (mDb == null)
                mDb = IDB.ipOpen(mPath, "SUPER", "", DB_MODE.DB_OPEN_SINGLE_USER);
            if (mDb == null)
                throw new IOException("Unable to open the database \"" + mPath + "\".");
        }

        public void SetupExportChannels(int countSensors, int count, string magType)
        {
            // Lets setup run without an earlier InitChannelInfo.
            if (mCsv == null)
                InitChannelInfo();
            // All channels go to this one line, and its lock holds until CommitData unlocks all
            // symbols.
            mLine = mDb.hNewSymb("L0", DB_SYMB_LINE, 0, 0);
            mDb.sLockSymb(mLine, DB_LOCK.DB_LOCK_READWRITE, 0);
        }

        public void WriteRecord(int countSensors, double time, bool isTimestampRecord, bool gpsValid, bool locationInvalid,
            ExtendedGpsRecord gpsRecord, long eventCounter, long magCounter, int dataType, EventStorage.Cursor eventCursor,
            MagDataTypes.IndexedMfamSpiPacketWithHeader mfamDatum, bool isCombinedMag, double latitude, double longitude,
            double altitude, double track, MagDataTypes.Indexed860MagBodyWithHeader g864Datum, MagDataTypes.MagFilteredLokiDatum lokiDatum,
            MagDataTypes.MagStationDatum magStationDatum, MagDataTypes.MagGradDatum magGradDatum, MagDataTypes.Timestamped860 timestampedDatum,
            bool isTimestamped, bool isPaired, int pairIndex, Geometry4Points geometry, int headingMethod, MagArrowRecord magArrowRecord)
        {
            mCsv.WriteRecord(countSensors, time, isTimestampRecord, gpsValid, locationInvalid, gpsRecord, eventCounter, magCounter, dataType,
                eventCursor, mfamDatum, isCombinedMag, latitude, longitude, altitude, track, g864Datum, lokiDatum, magStationDatum,
                magGradDatum, timestampedDatum, isTimestamped, isPaired, pairIndex, geometry, headingMethod, magArrowRecord);
        }

        public void WriteSimpleRecord(int countSensors, long ppsTime, int magType, bool isCombinedMag, MagDataTypes.Timestamped860 timestampedDatum)
        {
            mCsv.WriteSimpleRecord(countSensors, ppsTime, magType, isCombinedMag, timestampedDatum);
        }

        public void WriteGpsTextRecord(double latitude, double longitude, ulong time, string sentence)
        {
            mCsv.WriteGpsTextRecord(latitude, longitude, time, sentence);
        }

        /// <summary>
        /// Each CSV column with at least one number becomes a double channel of the line; fields
        /// that are not numbers are written as NaN.
        /// </summary>
        public void CommitData(string magType)
        {
            // Closing flushes the CSV to disk before it is read back.
            mTempWriter.Close();
            string[] names = null;
            var columns = new List<List<double>>();
            foreach (string row in File.ReadLines(mTempPath))
            {
                // The first line names the channels and fixes the column count.
                if (names == null)
                {
                    names = row.Split(',');
                    foreach (string name in names)
                        columns.Add(new List<double>());
                    continue;
                }
                // Splits into at most names.Length fields. With three names, "1,2,3,4" leaves
                // "3,4" as the last field, which becomes NaN. Short rows are padded with NaN.
                string[] fields = row.Split(',', names.Length);
                for (int i = 0; i < names.Length; ++i)
                    columns[i].Add(i < fields.Length && double.TryParse(fields[i], NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : double.NaN);
            }
            // An empty file leaves names null, so no channel is made but the commit still runs.
            for (int i = 0; names != null && i < names.Length; ++i)
            {
                // A column with no number at all, such as a text column, makes no channel.
                if (!columns[i].Exists(v => !double.IsNaN(v)))
                    continue;
                int channel = mDb.hNewSymb(names[i], DB_SYMB_CHAN, 0, (short)GS_TYPE.GS_DOUBLE);
                IVV vv = IVV.ipCreate((short)GS_TYPE.GS_DOUBLE, columns[i].Count);
                for (int n = 0; n < columns[i].Count; ++n)
                    vv.SetE(n, columns[i][n]);
                // Fiducials start at 0 and step by 1, one per CSV row.
                mDb.sWriteData(mLine, channel, vv, new DB_FID { dStart = 0, dIncr = 1 });
                vv.Destroy();
            }
            // Releases the line lock taken in SetupExportChannels before committing.
            mDb.sUnLockAllSymb();
            mDb.sCommit();
        }

        public void Close()
        {
            // The database goes first and the session last, because database calls need the
            // session.
            mDb?.Destroy();
            mDb = null;
            // The writer is disposed before the delete, which would otherwise fail on the open
            // file.
            mTempWriter?.Dispose();
            if (mTempPath != null)
                File.Delete(mTempPath);
            mSession?.Dispose();
            mSession = null;
        }
    }
}
