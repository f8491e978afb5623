using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace MagDataLib
{
    public partial class GeoSurveyStorage
    {
        public const int COUNTER_NOT_YET_FOUND = -1;
        public const int EXPORT_ERROR = -2;
        /// <summary>The frame count in the low bits of an MFAM frame id (0..999).</summary>
        public const int FID_COUNT_MASK = 0x03FF;

        /// <summary>Which time goes with a mapped export's records. The second set of names is the desktop program's.</summary>
        public enum TimeStampExports
        {
            /// <summary>
            /// The desktop names share values with the first set, so either name compares equal.
            /// For value 1, ToString may give any of its three names.
            /// </summary>
            NO_TIMESTAMP = 0,
            GPS_TIMESTAMPS = 1,
            TABLET_UTM_TIMESTAMPS = 2,
            None = NO_TIMESTAMP,
            GpsTime = GPS_TIMESTAMPS,
            ExportPpsTimestamps = GPS_TIMESTAMPS,
            TabletTime = TABLET_UTM_TIMESTAMPS
        }

        /// <summary>Receives the exported records (CSV, database, ...).</summary>
        public interface IMagDataWriter
        {
            void WriteRecord(int countSensors, double time, bool isTimestampRecord, bool gpsValid, bool locationInvalid,
                ExtendedGpsRecord gpsRecord, long eventCounter, long magCounter, int dataType, EventStorage.Cursor eventCursor,
                MagDataTypes.IndexedMfamSpiPacketWithHeader mfamDatum, bool isCombinedMag, double latitude, double longitude,
                double altitude, double track, MagDataTypes.Indexed860MagBodyWithHeader g864Datum, MagDataTypes.MagFilteredLokiDatum lokiDatum,
                MagDataTypes.MagStationDatum magStationDatum, MagDataTypes.MagGradDatum magGradDatum, MagDataTypes.Timestamped860 timestampedDatum,
                bool isTimestamped, bool isPaired, int pairIndex, Geometry4Points geometry, int headingMethod, MagArrowRecord magArrowRecord);

            void WriteSimpleRecord(int countSensors, long ppsTime, int magType, bool isCombinedMag, MagDataTypes.Timestamped860 timestampedDatum);

            void WriteGpsTextRecord(double latitude, double longitude, ulong time, string sentence);

            void SetIsCartesian(bool isCartesian);
        }

        public class ProgressEventArgs : EventArgs
        {
            public ProgressEventArgs(int percentDone)
            {
                PercentDone = percentDone;
            }

            /// <summary>0..100, or negative when the work is over (-1 done, -2 stopped).</summary>
            public int PercentDone { get; }
        }

        public event EventHandler<ProgressEventArgs> raiseProgressEvent;

        public void NotifyMeasurementsImported(int percentDone)
        {
            // With no subscribers nothing is raised.
            raiseProgressEvent?.Invoke(this, new ProgressEventArgs(percentDone));
        }

        public void NotifyMeasurementsImported(int percentDone, string error)
        {
            // The error is set before the event is raised, so handlers see it.
            mProgressError = error;
            NotifyMeasurementsImported(percentDone);
        }

        public void KillProgressMonitor()
        {
            // -2 tells listeners the work was stopped.
            NotifyMeasurementsImported(-2);
        }

        public ProjectStorage.Cursor MakeProjectCursor() { return new ProjectStorage.Cursor(mProjectStorage); }
        public SurveyStorage.Cursor MakeSurveyCursor() { return new SurveyStorage.Cursor(mSurveyStorage); }
        public GpsStorage.Cursor MakeGpsCursor() { return new GpsStorage.Cursor(mGpsStorage); }
        public GpsTimeStampView.Cursor MakeGpsTimeStampCursor() { return new GpsTimeStampView.Cursor(mGpsTimeStampView); }
        public PpsStorage.Cursor MakePpsCursor() { return new PpsStorage.Cursor(mPpsStorage); }
        public PpkStorage.Cursor MakePpkCursor() { return new PpkStorage.Cursor(mPpkStorage); }

        /// <summary>2 kHz data (or the forced 2K setting) gives two readings per stored record.</summary>
        public MagArrayStorage.Cursor MakeMagArrayCursor(string magType)
        {
            return new MagArrayStorage.Cursor(mMagArrayStorage, magType == MAGARROWII_2KHZ_DATA_SOURCE || SettingsAndConfig.ForceMagArrowTo2K);
        }

        /// <summary>The instrument type of the database: that of its first project, or null.</summary>
        public string GetMagType()
        {
            // Null when the database has no project.
            return (string)mProjectStorage.Scalar("SELECT magType FROM project ORDER BY id LIMIT 1");
        }

        public Geometry4Points GetGeometry(long surveyId)
        {
            byte[] blob = mSurveyStorage.Scalar("SELECT geometry FROM survey WHERE id = @p0", surveyId) as byte[];
            return blob == null ? null : new Geometry4Points(blob);
        }

        /// <summary>A survey is Cartesian when its route says so (the route text carries CARTESIAN_ROUTE_TYPE).</summary>
        public bool IsCartesianSurvey(long surveyId)
        {
            byte[] route = mSurveyStorage.Scalar("SELECT route FROM survey WHERE id = @p0", surveyId) as byte[];
            return route != null && Encoding.UTF8.GetString(route).Contains(CARTESIAN_ROUTE_TYPE);
        }

        public int GetSensorCount(long surveyId)
        {
            object o = mSurveyStorage.Scalar("SELECT magCount FROM survey WHERE id = @p0", surveyId);
            // A missing survey row counts as 0 sensors.
            return o == null ? 0 : Convert.ToInt32(o, CultureInfo.InvariantCulture);
        }

        public long CountMagMeasurements(long surveyId)
        {
            object o = mMagArrayStorage.Scalar("SELECT SUM(recordCount) FROM magArray WHERE surveyId = @p0", surveyId);
            return o == null ? 0 : Convert.ToInt64(o, CultureInfo.InvariantCulture);
        }

        public long CountPpkMeasurements(long surveyId)
        {
            return Convert.ToInt64(mPpkStorage.Scalar("SELECT COUNT(*) FROM ppk WHERE surveyId = @p0", surveyId), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Maps each source to one representative of its family. Unknown sources map to themselves,
        /// so they only match the same string.
        /// </summary>
        static string InstrumentFamily(string source)
        {
            switch (source)
            {
                case MAGARROW_COMBINED_1KHZ_SOURCE:
                case MAGARROW_DUAL_1KHZ_SOURCE:
                case MAGARROWII_2KHZ_DATA_SOURCE:
                    return MAGARROW_DUAL_1KHZ_SOURCE;
                case G864_DATA_SOURCE:
                case CESIUM_SERIAL_DATA_SOURCE:
                    return G864_DATA_SOURCE;
                case MAGEX_LOKI_SOURCE_OBSOLETE:
                    return MAGEX_DATA_SOURCE;
                case MAGSTATION_OBSOLETE_DATA_SOURCE:
                    return MAGSTATION_DATA_SOURCE;
                case MAGFALCON_1K_DATA_SOURCE:
                case MAGFALCON_FILTERED_DATA_SOURCE:
                    return MAGFALCON_DATA_SOURCE;
            }
            return source;
        }

        /// <summary>
        /// Whether records written by an embedded application can be imported as sourceType:
        /// same instrument family (the MagArrow types among themselves; whether dual, combined or
        /// 2 kHz is checked on the packets), or no application named.
        /// </summary>
        public static bool IsCompatibleData(string application, string sourceType)
        {
            // An empty or null application matches any source type.
            return string.IsNullOrEmpty(application) || InstrumentFamily(application) == InstrumentFamily(sourceType);
        }

        /// <summary>
        /// Aligns the survey's GPS sentences on the PPS counters: each sentence gets the counter of
        /// the last PPS at or before its reception counter, if that PPS is less than one second
        /// older. One second is what the instrument's counter advances in a second: the
        /// acquisition rate (dataRate) for the G864 and the filtered Falcon, 1000 for the others
        /// (a 2 kHz MagArrow packet holds two readings). A PPS not later than the one before it is
        /// dropped and reported as a repair (0x0100000E); PPS spacing off whole seconds by more than
        /// 1% is reported (0x0100000D) and fails when the handler says so; a survey without PPS is
        /// reported as 0x01000009.
        /// </summary>
        public bool SetPpsTimes(string magType, int surveyId, uint dataRate, uint decimationRate,
            Func<AppImportException, bool> errorHandler, StreamWriter log)
        {
            // Math.Max keeps a zero dataRate from becoming a zero divisor in the rounding below.
            long second = InstrumentFamily(magType) == G864_DATA_SOURCE || magType == MAGFALCON_FILTERED_DATA_SOURCE
                ? Math.Max(1, dataRate) : 1000;
            Dictionary<long, List<long>> ppsByDataset = new Dictionary<long, List<long>>();
            PpsStorage.Cursor ppsCursor = MakePpsCursor();
            ppsCursor.QueryForSurvey((uint)surveyId);
            List<long> repaired = new List<long>();
            while (ppsCursor.MoveToNext())
            {
                if (!ppsByDataset.TryGetValue(ppsCursor.Dataset, out List<long> counters))
                    ppsByDataset[ppsCursor.Dataset] = counters = new List<long>();
                long counter = ppsCursor.Counter;
                if (counters.Count > 0)
                {
                    long previous = counters[counters.Count - 1];
                    if (counter <= previous)
                    {
                        repaired.Add(ppsCursor.Id);
                        log?.WriteLine("PPS at counter {0} is not later than the one before it ({1}); it is dropped.", counter, previous);
                        // The dropped counter is not added, so the next PPS is compared with the
                        // last one kept. Counters in each list therefore stay strictly increasing,
                        // which the binary search below relies on.
                        continue;
                    }
                    long gap = counter - previous;
                    // Rounds the gap to the nearest whole number of seconds, at least one. With
                    // second = 1000, a gap of 2004 gives (2004 + 500) / 1000 = 2 seconds.
                    long seconds = Math.Max(1, (gap + second / 2) / second);
                    // The tolerance is 1% of one second however many seconds the gap spans. A gap
                    // of 1011 is 11 counts off, and 1100 > 1000 is reported; 2004 is 4 counts off
                    // (400) and passes.
                    if (Math.Abs(gap - seconds * second) * 100 > second)
                    {
                        log?.WriteLine("PPS at counter {0} is {1} counts after the one before it.", counter, gap);
                        // Without a handler this is never true, so a spacing fault fails the
                        // alignment unless a handler accepts it.
                        if (errorHandler?.Invoke(new AppImportException(0x0100000Du, "PPS records are not one second apart near counter " +
                            counter.ToString(CultureInfo.InvariantCulture) + ".")) != true)
                        {
                            ppsCursor.Close();
                            return false;
                        }
                    }
                }
                counters.Add(counter);
            }
            ppsCursor.Close();
            // Deletion waits until the cursor is closed, so rows are not removed while the query
            // over them is still being read.
            foreach (long id in repaired)
                mPpsStorage.Execute("DELETE FROM pps WHERE id = @p0", id);
            if (repaired.Count > 0)
                errorHandler?.Invoke(new AppImportException(0x0100000Eu, "Some PPS records were out of order and were dropped."));
            // Only true when the survey has no PPS at all, because the first PPS of each dataset
            // is never dropped. GPS counters are left unchanged and the call still succeeds.
            if (ppsByDataset.Count == 0)
            {
                log?.WriteLine("The survey has no PPS records; GPS positions cannot be aligned.");
                errorHandler?.Invoke(new AppImportException(0x01000009u, "The survey has no PPS records."));
                return true;
            }

            GpsStorage.Cursor gpsCursor = MakeGpsCursor();
            gpsCursor.QueryForSurvey(surveyId);
            List<KeyValuePair<long, long>> updates = new List<KeyValuePair<long, long>>();
            while (gpsCursor.MoveToNext())
            {
                long aligned = COUNTER_NOT_YET_FOUND;
                if (ppsByDataset.TryGetValue(gpsCursor.Dataset, out List<long> counters))
                {
                    long rx = gpsCursor.RxCounter;
                    int i = counters.BinarySearch(rx);
                    // For a miss, ~i is the index of the first larger counter, so ~i - 1 is the
                    // last PPS below rx. With counters [1000, 2000] and rx = 2500, i = 1 and 2500
                    // - 2000 = 500 < 1000 aligns to 2000. With rx = 500, i = -1 and nothing is
                    // found.
                    i = i >= 0 ? i : ~i - 1;
                    if (i >= 0 && rx - counters[i] < second)
                        aligned = counters[i];
                }
                // Every GPS row gets an update, so a row with no PPS close enough is set back to
                // COUNTER_NOT_YET_FOUND.
                updates.Add(new KeyValuePair<long, long>(gpsCursor.Id, aligned));
            }
            gpsCursor.Close();
            // Updates are applied after the GPS cursor is closed, for the same reason as the
            // deletes above.
            foreach (KeyValuePair<long, long> u in updates)
                mGpsStorage.UpdateCounter(u.Key, u.Value);
            return true;
        }

        /// <summary>
        /// Stores one condensed MFAM packet (the 24 bytes after its header) in the array, saving
        /// the array when it is full.
        /// </summary>
        public int ImportMagArrayDataCompressed(int iSurveyId, long datasetRowId, int projectRowId, byte[] buffer, byte[] magArray,
            string sourceType, MagDataTypes.MfamInfo mfamInfo, Func<AppImportException, bool> errorHandler, ref int numBytesInMagArray,
            ref bool isTransaction, ref string convertedSourceType, ref ulong mfamPacketNumber, ref int iMagRecord)
        {
            // When the handler accepts the error, the record is still stored under dataset id -1.
            if (datasetRowId == -1 && errorHandler?.Invoke(new AppImportException(MagAppException.IMPORT_EXCEPTION_MISSING_DATASET_START_FILE,
                "Mag data found before a dataset start record.")) != true)
            {
                return -1;
            }
            const int size = MagDataTypes.CONDENSED_MFAM_RECORD_SIZE;
            // numBytesInMagArray counts records here, so it is the slot index. Offset 8 skips the
            // packet header.
            Buffer.BlockCopy(buffer, 8, magArray, numBytesInMagArray * size, size);
            if (numBytesInMagArray == 0)
                mfamPacketNumber = BitConverter.ToUInt64(buffer, 8);
            // The first non-null value is kept across calls.
            convertedSourceType = convertedSourceType ?? sourceType;
            numBytesInMagArray++;
            iMagRecord++;
            // A partly filled array stays in magArray, with its count in numBytesInMagArray, until
            // more packets arrive.
            if (numBytesInMagArray == MAG_ARRAY_COUNT)
            {
                object epoch = mDatasetStorage.Scalar("SELECT epoch FROM dataset WHERE id = @p0", datasetRowId);
                // A dataset row without an epoch is stored with epoch 0.
                mMagArrayStorage.InsertMagArrayRecord(magArray, iSurveyId, datasetRowId, epoch == null ? 0 : Convert.ToInt32(epoch, CultureInfo.InvariantCulture),
                    size, 1, numBytesInMagArray, sourceType, mfamPacketNumber);
                numBytesInMagArray = 0;
            }
            return 0;
        }

        static string CString(byte[] bytes, int offset, int length)
        {
            // Fixed-width text fields end at the first NUL. Anything after it is padding.
            return Encoding.UTF8.GetString(bytes, offset, length).Split('\0')[0];
        }

        /// <summary>
        /// Writes a text dump of the raw files, one line per packet (file offset, type, length and
        /// the decoded fields), to outputFile. bytesRead is the number of bytes dumped.
        /// </summary>
        public int DebugConvertMagArrowData(string[] pathNames, string outputFile, string sourceType, int iSurveyId,
            int progressStartPercent, int progressEndPercent, out int bytesRead)
        {
            bytesRead = 0;
            CultureInfo ci = CultureInfo.InvariantCulture;
            using (StreamWriter o = new StreamWriter(outputFile, false, new UTF8Encoding(false)))
            {
                for (int f = 0; f < pathNames.Length; f++)
                {
                    byte[] data = File.ReadAllBytes(pathNames[f]);
                    o.WriteLine("File: " + pathNames[f] + " (" + data.Length.ToString(ci) + " bytes), import type: " + sourceType);
                    int pos = 0, packets = 0;
                    // Each packet starts with a 4-byte type and a 4-byte length, and the length
                    // includes that header.
                    while (pos + 8 <= data.Length)
                    {
                        uint type = BitConverter.ToUInt32(data, pos);
                        int len = BitConverter.ToInt32(data, pos + 4);
                        // A length under 8 would never move pos forward and the loop would not
                        // end. A length past the end would read outside the file.
                        if (len < 8 || pos + len > data.Length)
                        {
                            o.WriteLine(string.Format(ci, "{0:X8} type=0x{1:X8} len={2}: truncated or invalid packet; dump stops", pos, type, len));
                            break;
                        }
                        StringBuilder line = new StringBuilder(string.Format(ci, "{0:X8} type=0x{1:X8} len={2}", pos, type, len));
                        int p = pos + 8;
                        switch (type)
                        {
                            case 0x00400003:
                                // The last field read is 4 bytes at p + 108, which ends at pos +
                                // 120.
                                if (len >= 120)
                                    line.AppendFormat(ci, " DATASET project=\"{0}\" id=\"{1}\" epoch={2} line=\"{3}\" station=\"{4}\" application=\"{5}\" sampleRate={6}",
                                        CString(data, p, 16), CString(data, p + 16, 16), BitConverter.ToInt32(data, p + 32), CString(data, p + 36, 20),
                                        CString(data, p + 56, 20), CString(data, p + 76, 32), BitConverter.ToUInt32(data, p + 108));
                                break;
                            case 0x0004000E:
                                // counter (8 bytes) and offset (8 bytes) end at p + 16, which is
                                // pos + 24.
                                if (len >= 24)
                                    line.AppendFormat(ci, " PPS counter={0} offset={1}", BitConverter.ToUInt64(data, p), BitConverter.ToDouble(data, p + 8));
                                break;
                            case 0x00100005:
                            case 0x00100006:
                                // The text follows rxCounter alone, or rxCounter and a timestamp.
                                // text == pos + len is allowed and gives empty text.
                                int text = type == 0x00100006 ? p + 16 : p + 8;
                                if (text <= pos + len)
                                    line.AppendFormat(ci, " GPS rxCounter={0}{1} \"{2}\"", BitConverter.ToUInt64(data, p),
                                        type == 0x00100006 ? " timestamp=" + BitConverter.ToUInt64(data, p + 8).ToString(ci) : "",
                                        CString(data, text, pos + len - text).Trim());
                                break;
                            case 0x02000003:
                                // The keyword length is capped at 64, so it ends by p + 76, where
                                // the 8-byte location starts. That location ends at pos + 92.
                                if (len >= 92)
                                    line.AppendFormat(ci, " EVENT severity=0x{0:X8} type=0x{1:X8} keyword=\"{2}\" location={3}", BitConverter.ToUInt32(data, p),
                                        BitConverter.ToUInt32(data, p + 4), CString(data, p + 12, (int)Math.Min(64u, BitConverter.ToUInt32(data, p + 8))), BitConverter.ToUInt64(data, p + 76));
                                break;
                            case 0x00010004:
                            case 0x00010017:
                                if (len >= SIZEOF_INDEXED_MFAM_SPI_PACKET_WITH_HEADER)
                                {
                                    MagDataTypes.IndexedMfamSpiPacketWithHeader m = MagDataTypes.IndexedMfamSpiPacketWithHeader.FromRecord(data, pos);
                                    line.AppendFormat(ci, " MFAM{0} index={1} size=0x{2:X4} frameid=0x{3:X4}", type == 0x00010017 ? "2K" : "1K",
                                        m.data.index.packetIndex, m.data.spiPacket.datasize, m.data.spiPacket.frameid);
                                    if ((m.data.spiPacket.frameid & 0xC004) == 4)
                                        line.AppendFormat(ci, " CONFIG rate={0} status1=0x{1:X4} spiCounter=0x{2:X4}", BitConverter.ToUInt32(data, p + 12),
                                            BitConverter.ToUInt16(data, p + 16), BitConverter.ToUInt16(data, p + 30));
                                    else
                                        line.AppendFormat(ci, " mag1={0} mag2={1}", m.data.spiPacket.mag1data, m.data.spiPacket.mag2data);
                                }
                                break;
                            default:
                                // Shows at most the first 32 payload bytes of unknown packet
                                // types.
                                line.Append(" data=" + BitConverter.ToString(data, p, Math.Min(len - 8, 32)));
                                break;
                        }
                        o.WriteLine(line.ToString());
                        pos += len;
                        packets++;
                        // Progress is sent every 10000 packets, scaled by the position in the
                        // current file. Each file runs from progressStartPercent again.
                        if (packets % 10000 == 0)
                            NotifyMeasurementsImported(progressStartPercent + (int)((long)pos * (progressEndPercent - progressStartPercent) / data.Length));
                    }
                    o.WriteLine("End of file: " + packets.ToString(ci) + " packets, " + pos.ToString(ci) + " bytes.");
                    // Only bytes up to the last whole packet count. A trailing bad or short packet
                    // is not included.
                    bytesRead += pos;
                }
            }
            NotifyMeasurementsImported(progressEndPercent);
            return 0;
        }
    }
}
