/*
 * Exports stored magnetometer surveys to a GDB writer, to CSV files and to a raw dev-kit binary
 * layout, and can tag GPS and PPS rows with a shared sequence number. The public entry points
 * choose surveys with a survey cursor, branch on each survey's navigation string, and hand the
 * survey to ExportSurvey, ExportDecimatedSurvey, ExportMappedSurvey or the GPS-without-PPS
 * exporters. ExportSurvey reads mag rows in export order and picks a record type per dataset from
 * its source string. It moves GPS-timestamp and event cursors forward in step with each row's
 * packet index, so that it can give the row an exact or interpolated position before calling
 * IMagDataWriter.WriteRecord. The dev-kit path packs raw SPI packets into fixed-size blocks using
 * the devKit fields, which InitExtraDevKitFields must create before a block is written; progress
 * goes out through NotifyMeasurementsImported.
 */
using System;
using System.Data.SQLite;

namespace MagDataLib
{
    public partial class GeoSurveyStorage
    {
        /// <summary>
        /// Set by ExportSurvey to the extended GPS record of the latest row that matched a fix
        /// exactly and was the unpaired or first sensor; it stays null until such a row is seen.
        /// </summary>
        private ExtendedGpsRecord lastGpsRecord = null;
        /// <summary>
        /// Adjusted latitude stored together with lastGpsRecord, taken from the same exactly
        /// matched row, so the two always describe one record.
        /// </summary>
        private double lastGpsLatitude = 0;
        /// <summary>
        /// Zero-filled 84-byte trailer that WriteDevKitPacket appends after every 1280-byte dev-kit
        /// block; InitExtraDevKitFields allocates it.
        /// </summary>
        private byte[] devKitFooter;
        /// <summary>
        /// Eight zero bytes written after each raw SPI packet inside a dev-kit block, so every slot
        /// is the packet followed by this padding.
        /// </summary>
        private byte[] devKitBlanks;
        /// <summary>
        /// Lets WriteDevKitPacket create the footer and blank arrays on first use if no export has
        /// called InitExtraDevKitFields yet.
        /// </summary>
        private bool devKitHeaderInitialized = false;
        private GmMfamFilter mMfamFilter = null;

        /// <summary>
        /// Source strings compared with the mag cursor's Source when a dataset starts; the 862 and
        /// G864 strings share the G864 record type, and the LOKI string is handled the same way as
        /// MagEx.
        /// </summary>
        public const string CESIUM_SERIAL_DATA_SOURCE = "862";
        public const string G864_DATA_SOURCE = "G864";
        public const string MAGARROW_COMBINED_1KHZ_SOURCE = "MFAMS";
        public const string MAGARROW_DUAL_1KHZ_SOURCE = "MFAM";
        public const string MAGARROWII_2KHZ_DATA_SOURCE = "MFAMII2KHz";
        public const string MAGEX_DATA_SOURCE = "MagEx";
        public const string MAGSTATION_DATA_SOURCE = "MagStation";
        public const string MAGSTATION_OBSOLETE_DATA_SOURCE = "MagBase";
        public const string MAGGRAD_DATA_SOURCE = "MagGrad";
        public const string MAGFALCON_DATA_SOURCE = "Falcon";
        public const string MAGFALCON_1K_DATA_SOURCE = "Falcon1K";
        public const string MAGFALCON_FILTERED_DATA_SOURCE = "FalconFiltered";
        public const string MAGEX_LOKI_SOURCE_OBSOLETE = "LOKI";

        public const string PrettyG864Type = "G-864";
        public const string PrettyMagArrowSuperMag = "MagArrow-1kHz";
        public const string PrettyMagArrowDualMag = "MFAM/Dual";
        public const string PrettyMagArrowII2KHz = "MagArrowII-2kHz";
        public const string PrettyLokiSuperMag = "MagEx Data";
        public const string PrettyMagStation = "MagStation";
        public const string PrettyFalcon = "Falcon";
        public const string PrettyMagGrad = "MagGrad";
        public const string CARTESIAN_ROUTE_TYPE = "Cartesian (X/Y)";

        readonly private ProjectStorage mProjectStorage;
        readonly private SurveySettingsStorage mSurveySettingsStorage;
        readonly private SurveyStorage mSurveyStorage;
        private SQLiteConnection mDbConnection;
        readonly private MagArrayStorage mMagArrayStorage;
        readonly private GpsStorage mGpsStorage;
        readonly private PpkStorage mPpkStorage;
        readonly private DatasetStorage mDatasetStorage;
        readonly private PpsStorage mPpsStorage;
        readonly private EventStorage mEventStorage;
        readonly private GpsTimeStampView mGpsTimeStampView;

        readonly private SchemaStorage mSchemaStorage;

        /// <summary>
        /// Each call builds a new cursor over the shared storage object; the caller owns it and
        /// must close it, as ExportSurvey does with its event cursor.
        /// </summary>
        public DatasetStorage.Cursor MakeDatasetCursor() { return new DatasetStorage.Cursor(mDatasetStorage); }
        public EventStorage.Cursor MakeEventCursor() { return new EventStorage.Cursor(mEventStorage); }

        string mDatabaseName = null;

        /// <summary>
        /// Progress interval for the export loops: NotifyMeasurementsImported is called on every
        /// 10000th mag row, not on each one.
        /// </summary>
        const int MAG_ARRAY_COUNT = 10000;
        /// <summary>
        /// Used by the dev-kit export as the number of packet slots per 1280-byte block; when this
        /// many packets are stored, the block is written out.
        /// </summary>
        const int SIZEOF_INDEXED_MFAM_SPI_PACKET_WITH_HEADER = 40;

        /// <summary>
        /// Navigation value that marks a survey as positioned from GPS with PPS timing; the
        /// exporters compare the survey cursor's Navigation string against it.
        /// </summary>
        const string MAGARROW_NAVIGATION_IS_ALWAYS_GPS = "GPS";
        int buffersAdded = 0;
        int bytesAdded = 0;
        /// <summary>
        /// Record-type codes that ExportSurvey derives from a dataset's Source and passes to
        /// IMagDataWriter.WriteRecord as dataType; if a dataset maps to UNKNOWN_DB_RECORD,
        /// ExportSurvey returns EXPORT_ERROR at the first row it processes.
        /// </summary>
        public const int MFAM_DB_RECORD = 1;
        public const int G864_DB_RECORD = 2;
        public const int MAGEX_DB_RECORD = 3;
        public const int MAGARROW_2KZ_RECORD = 4;
        public const int MAGSTATION_DB_RECORD = 5;
        public const int MAGGRAD_DB_RECORD = 6;
        public const int MAGFALCON_1K_DB_RECORD = 7;
        public const int MAGFALCON_FILTERED_DB_RECORD = 8;
        public const int UNKNOWN_DB_RECORD = 0;
        public string mProgressError;

        /// <summary>
        /// Takes the Sid of the first row returned by QueryAll and passes it to QuickExportGdb;
        /// with no surveys, or no survey cursor, it returns 0 and writes nothing.
        /// </summary>
        public int ExportFirstSurveyToGdb(string pathName, bool exportOnlyWithLocations, bool exportInvalidRecords, int startReportPercent, int endReportPercent, int sampleRate, Geometry4Points geometry, IGdbMagDataWriter writer)
        {
            string matchingSid = null;
            SurveyStorage.Cursor surveyCursor = MakeSurveyCursor();
            if (surveyCursor != null)
            {
                if (surveyCursor.QueryAll())
                {
                    if (surveyCursor.MoveToNext())
                    {
                        // Only the first survey row is read; the loop stops after one MoveToNext,
                        // so later surveys are reached only through QuickExportGdb's own matching.
                        matchingSid = surveyCursor.Sid;
                    }
                }
                // The selection cursor is closed before the export starts, because QuickExportGdb
                // opens its own survey cursor.
                surveyCursor.Close();
                surveyCursor = null;
            }
            if (matchingSid != null)
            {
                return QuickExportGdb(pathName, matchingSid, exportOnlyWithLocations, exportInvalidRecords,
                    startReportPercent, endReportPercent, sampleRate, geometry, writer);
            }
            return 0;
        }

        /// <summary>
        /// Same selection as the GDB variant: the first survey's Sid goes to QuickExportCsv, and 0
        /// is returned with no file written when there is no survey.
        /// </summary>
        public int ExportFirstSurveyToCsv(string pathName, bool exportOnlyWithLocations, bool exportInvalidRecords, int startReportPercent, int endReportPercent, int sampleRate, Geometry4Points geometry)
        {
            string matchingSid = null;

            SurveyStorage.Cursor surveyCursor = MakeSurveyCursor();
            if (surveyCursor != null)
            {
                if (surveyCursor.QueryAll())
                {
                    if (surveyCursor.MoveToNext())
                    {
                        matchingSid = surveyCursor.Sid;
                    }
                }
                surveyCursor.Close();
                surveyCursor = null;
            }
            if (matchingSid != null)
            {
                return QuickExportCsv(pathName, matchingSid, exportOnlyWithLocations, exportInvalidRecords, startReportPercent, endReportPercent, sampleRate, geometry);
            }
            return 0;
        }

        /// <summary>
        /// Unlike the GDB and CSV variants, this one calls QuickExportDevKitRaw even when no survey
        /// was found, passing matchingSid as null.
        /// </summary>
        public int ExportFirstSurveyToDevKitRaw(string pathName, int startReportPercent, int endReportPercent)
        {
            string matchingSid = null;

            SurveyStorage.Cursor surveyCursor = MakeSurveyCursor();
            if (surveyCursor != null)
            {
                if (surveyCursor.QueryAll())
                {
                    if (surveyCursor.MoveToNext())
                    {
                        matchingSid = surveyCursor.Sid;
                    }
                }
                surveyCursor.Close();
                surveyCursor = null;
            }
            return QuickExportDevKitRaw(pathName, matchingSid, startReportPercent, endReportPercent);

        }

        /// <summary>
        /// For each survey whose Sid equals surveyId or is empty, creates and fills one GDB through
        /// gdbWriter, branching on the navigation string; returns -1 if a decimated export fails
        /// and 0 otherwise.
        /// </summary>
        public int QuickExportGdb(string pathName, string surveyId, bool exportOnlyWithLocations, bool exportInvalidRecords, int startReportPercent, int endReportPercent, int sampleRate, Geometry4Points geometry, IGdbMagDataWriter gdbWriter)
        {
            long sid;
            // The mag type comes from GetMagType once for the whole export, not per survey;
            // IsCombinedSensor then decides how MFAM frame validity bits are read later.
            string magType = GetMagType();

            bool isCombinedMag = IsCombinedSensor(magType);
            SurveyStorage.Cursor surveyCursor = MakeSurveyCursor();
            if (surveyCursor != null)
            {
                if (surveyCursor.QueryAll())
                {
                    while (surveyCursor.MoveToNext())
                    {
                        var osid = surveyCursor.Sid;
                        // A survey with an empty Sid matches any surveyId, so several surveys can
                        // be written in one call, each through a fresh Create/Open/Close cycle on
                        // the same writer.
                        if ((osid == surveyId) || (osid.Length == 0))
                        {
                            sid = surveyCursor.RowId;
                            String nav = surveyCursor.Navigation;
                            // The measurement count sizes the GDB through Create and
                            // SetupExportChannels, so it must be known before the writer is
                            // opened.
                            long count = CountMagMeasurements(sid);
                            int countSensors = surveyCursor.MagCount;
                            // For decimated rates the size is estimated as whole thousands plus
                            // one, times the rate: 250000 rows at rate 10 give (250 + 1) * 10 =
                            // 2510.
                            if (sampleRate != 1)
                            {
                                count = ((count / 1000) + 1) * sampleRate;
                            }
                            if (nav == MAGARROW_NAVIGATION_IS_ALWAYS_GPS)
                            {
                                // The writer calls run in a fixed order: geometry mode and channel
                                // info, then Create, Open and SetupExportChannels, then the export
                                // itself, then CommitData and Close.
                                gdbWriter.SetIsCartesian(false);
                                gdbWriter.InitChannelInfo();
                                // The second argument to Create is true only at rate 1, so a rate
                                // of 1000 or 2000 is created in the same mode as a decimated rate
                                // even though every sample is exported.
                                gdbWriter.Create(count, (sampleRate == 1));
                                gdbWriter.Open();
                                gdbWriter.SetupExportChannels(countSensors, (int)count, magType);
                                // Rates 1, 1000 and 2000 export every sample, as the CSV export does.
                                if ((sampleRate == 1) || (sampleRate == 1000) || (sampleRate == 2000))
                                {
                                    ExportSurvey(gdbWriter, sid, countSensors, !exportOnlyWithLocations,
                                        exportInvalidRecords, startReportPercent, endReportPercent, magType, isCombinedMag, geometry);
                                }
                                else
                                {
                                    // Rates other than 1, 1000, 2000, 10, 20, 25, 50 and 100 match
                                    // no branch, so the writer is created and committed with no
                                    // records written.
                                    switch (sampleRate)
                                    {
                                        case 10:
                                        case 20:
                                        case 25:
                                        case 50:
                                        case 100:
                                            // A non-zero result from ExportDecimatedSurvey still
                                            // commits and closes the writer before -1 is returned,
                                            // so the partial GDB is kept and no further surveys
                                            // are processed.
                                            if (ExportDecimatedSurvey(gdbWriter, sid, countSensors, !exportOnlyWithLocations,
                                                exportInvalidRecords, startReportPercent, endReportPercent, isCombinedMag, 1000, sampleRate, magType,
                                                geometry) != 0)
                                            {
                                                gdbWriter.CommitData(magType);
                                                gdbWriter.Close();
                                                NotifyMeasurementsImported(-1);
                                                return -1;
                                            }
                                            break;
                                    }
                                }
                                gdbWriter.CommitData(magType);
                                gdbWriter.Close();
                                NotifyMeasurementsImported(-1);
                            }
                            else if (nav == "Marked")
                            {
                                bool isCartesian = IsCartesianSurvey(sid);
                                gdbWriter.SetIsCartesian(isCartesian);
                                gdbWriter.InitChannelInfo();
                                // Mapped surveys are created with the full-rate flag set whatever
                                // sampleRate is, and ExportMappedSurvey receives no sample rate.
                                gdbWriter.Create(count, true);
                                gdbWriter.Open();
                                gdbWriter.SetupExportChannels(countSensors, (int)count, magType);
                                ExportMappedSurvey(gdbWriter, sid, countSensors, !exportOnlyWithLocations,
                                    exportInvalidRecords, startReportPercent, endReportPercent, isCombinedMag,
                                    TimeStampExports.NO_TIMESTAMP, magType, geometry);
                                gdbWriter.CommitData(magType);
                                gdbWriter.Close();
                                NotifyMeasurementsImported(-1);
                            }
                        }
                    }
                }
                surveyCursor.Close();
                surveyCursor = null;
            }
            // Navigation values other than GPS and Marked create no GDB; the method still returns
            // 0.
            return 0;
        }

        /// <summary>
        /// Appends every matching survey to one CSV file at pathName, using the same Sid matching
        /// as QuickExportGdb; the return value is 0 in all shown paths.
        /// </summary>
        public int QuickExportCsv(string pathName, string surveyId, bool exportOnlyWithLocations, bool exportInvalidRecords, int startReportPercent, int endReportPercent, int sampleRate, Geometry4Points geometry)
        {
            string magType = GetMagType();

            bool isCombinedMag = IsCombinedSensor(magType);
            // UTF-8 without a byte-order mark, with the append flag set and a 64 KiB buffer:
            // repeated calls add rows to an existing file instead of replacing it.
            System.Text.Encoding utf8WithoutBom = new System.Text.UTF8Encoding(false);
            using (var outStream = new System.IO.StreamWriter(pathName, true, utf8WithoutBom, 65536))
            {
                long sid;
                SurveyStorage.Cursor surveyCursor = MakeSurveyCursor();
                if (surveyCursor != null)
                {
                    if (surveyCursor.QueryAll())
                    {
                        while (surveyCursor.MoveToNext())
                        {
                            var osid = surveyCursor.Sid;
                            // Surveys with an empty Sid match any surveyId, so their rows land in
                            // the same file one after another.
                            if ((osid == surveyId) || (osid.Length == 0))
                            {
                                sid = surveyCursor.RowId;
                                int countSensors = surveyCursor.MagCount;
                                String nav = surveyCursor.Navigation;
                                if (nav == MAGARROW_NAVIGATION_IS_ALWAYS_GPS)
                                {
                                    // Each survey gets a new CsvMagDataWriter over the same
                                    // stream, so its state does not carry over between surveys
                                    // while the output does.
                                    CsvMagDataWriter magDataWriter = new CsvMagDataWriter(outStream);
                                    // Rates 1, 1000 and 2000 export every row; 10 to 100 go
                                    // through decimation at a base rate of 1000; any other rate
                                    // writes nothing for this survey but still sends the -1
                                    // notification.
                                    switch (sampleRate)
                                    {
                                        case 1:
                                        case 1000:
                                        case 2000:
                                            ExportSurvey(magDataWriter, sid, countSensors, !exportOnlyWithLocations,
                                               exportInvalidRecords, startReportPercent, endReportPercent, magType, isCombinedMag, geometry);
                                            break;
                                        case 10:
                                        case 20:
                                        case 25:
                                        case 50:
                                        case 100:
                                            ExportDecimatedSurvey(magDataWriter, sid, countSensors, !exportOnlyWithLocations,
                                                        exportInvalidRecords, startReportPercent, endReportPercent, isCombinedMag, 1000, sampleRate, magType,
                                                geometry);
                                            break;
                                    }
                                    NotifyMeasurementsImported(-1);
                                }
                                else if (nav == "Marked")
                                {
                                    // The Cartesian flag is set on the writer before
                                    // ExportMappedSurvey runs, because the writer needs it for the
                                    // records that follow.
                                    bool isCartesian = IsCartesianSurvey(sid);
                                    CsvMagDataWriter magDataWriter = new CsvMagDataWriter(outStream);
                                    magDataWriter.SetIsCartesian(isCartesian);
                                    ExportMappedSurvey(magDataWriter, sid, countSensors, !exportOnlyWithLocations,
                                        exportInvalidRecords, startReportPercent, endReportPercent, isCombinedMag,
                                        TimeStampExports.NO_TIMESTAMP, magType, geometry);
                                }
                            }
                        }
                    }
                    surveyCursor.Close();
                    surveyCursor = null;
                }
                // Close flushes the 64 KiB buffer; the using block would also dispose the writer
                // if an export threw.
                outStream.Close();
            }
            return 0;
        }

        /// <summary>
        /// Writes matching GPS-navigated surveys into one raw dev-kit file; the first survey
        /// written replaces the file and later ones are appended.
        /// </summary>
        public int QuickExportDevKitRaw(string pathName, string surveyId, int startReportPercent, int endReportPercent)
        {
            string magType = GetMagType();

            bool isCombinedMag = IsCombinedSensor(magType);
            long sid;
            // Starts false so the first exported survey recreates the file; after that it stays
            // true so later surveys extend the same file.
            bool append = false;

            SurveyStorage.Cursor surveyCursor = MakeSurveyCursor();
            if (surveyCursor != null)
            {
                if (surveyCursor.QueryAll())
                {
                    while (surveyCursor.MoveToNext())
                    {
                        var osid = surveyCursor.Sid;
                        // With surveyId null, as passed from ExportFirstSurveyToDevKitRaw when no
                        // survey exists, only surveys with an empty Sid can match.
                        if ((osid == surveyId) || (osid.Length == 0))
                        {
                            sid = surveyCursor.RowId;
                            int countSensors = surveyCursor.MagCount;
                            String nav = surveyCursor.Navigation;
                            if (nav == MAGARROW_NAVIGATION_IS_ALWAYS_GPS)
                            {
                                // The return value of ExportSurveyToDevKitRaw is not checked, so a
                                // survey whose file could not be deleted or whose cursor failed
                                // does not stop later surveys.
                                ExportSurveyToDevKitRaw(pathName, sid,
                                    startReportPercent, endReportPercent, magType, append);
                                append = true;
                            }
                            else
                            {
                                // The first matching survey that is not GPS-navigated ends the
                                // whole export: it sends -1 and returns at once, leaving the
                                // survey cursor unclosed and any later surveys unexported.
                                NotifyMeasurementsImported(-1);
                                return 0;
                            }
                        }
                    }
                }
                surveyCursor.Close();
                surveyCursor = null;
            }
            return 0;
        }

        /// <summary>
        /// For each PPS row of the survey, writes the row's 1-based position into the date field of
        /// that PPS row and of the GPS rows whose counters lie in [ppsCounter, ppsCounter + 9);
        /// always returns true.
        /// </summary>
        public bool RepairTimeData(long iSurveyId)
        {
            // Counts PPS rows across all datasets, so the stored value is a running sequence
            // number rather than a time: the third PPS row gets 3.
            double lineCounter = 0;
            PpsStorage.Cursor ppsCursor = MakePpsCursor();
            ppsCursor.QueryForSurvey((uint)iSurveyId);
            long lastPpsDataset = -1;
            long gpsCounter = -1;
            long ppsCounter = -1;
            bool gpsCursorStepResult = false;
            GpsStorage.Cursor gpsCursor = null;
            while (ppsCursor.MoveToNext())
            {
                lineCounter++;
                ppsCounter = ppsCursor.Counter;
                // A new dataset opens a fresh GPS cursor limited to that dataset and resets
                // gpsCounter, so GPS rows are only paired with PPS rows from the same dataset.
                if (ppsCursor.Dataset != lastPpsDataset)
                {
                    lastPpsDataset = ppsCursor.Dataset;
                    gpsCursor = MakeGpsCursor();
                    gpsCursor.QueryForExport((int)iSurveyId, (int)lastPpsDataset);
                    gpsCounter = -1;
                    gpsCursorStepResult = true;
                }
                // Skips GPS rows whose counter is below the current PPS counter; it stops at the
                // first row at or beyond it, which is then the first one tagged.
                while ((gpsCursorStepResult == true) && (gpsCounter < ppsCounter))
                {
                    gpsCursorStepResult = gpsCursor.MoveToNext();
                    if (gpsCursorStepResult)
                    {
                        gpsCounter = gpsCursor.Counter;
                    }
                }
                // Tags up to nine consecutive counters: with a PPS counter of 50, GPS rows with
                // counters 50 to 58 receive lineCounter, and the PPS row is rewritten with the
                // same value each pass.
                while ((gpsCursorStepResult == true) && (gpsCounter < (ppsCounter + 9)))
                {
                    long myGpsId = gpsCursor.Id;
                    long myPpsId = ppsCursor.Id;
                    mGpsStorage.UpdateDateValue(myGpsId, lineCounter);
                    mPpsStorage.UpdateDateValue(myPpsId, lineCounter);
                    gpsCursorStepResult = gpsCursor.MoveToNext();
                    if (gpsCursorStepResult)
                    {
                        gpsCounter = gpsCursor.Counter;
                    }
                    else
                    {
                        // At the end of the GPS rows the cursor is closed and dropped;
                        // gpsCursorStepResult stays false, so both inner loops stay idle until the
                        // next dataset opens a new cursor.
                        gpsCursor.Close();
                        gpsCursor = null;
                    }
                }
            }
            return true;
        }

        // Export any mag sensor array
        public int ExportOneAcquisition(IMagDataWriter magDataWriter, long iSurveyId, int countSensors,
            bool exportAllRecords, bool exportInvalidRecords, int startReportPercent, int endReportPercent, int sampleRate,
            TimeStampExports timestampType, Geometry4Points geometry, Func<AppExportException, bool> errorHandler)
        {

            // Exports one survey, chosen by row id, through the given writer, dispatching on its
            // navigation string; errorHandler is accepted but not called in this method.
            string magType = GetMagType();

            // All three Falcon source strings are replaced by a concrete type: rate 1 reads the 1
            // kHz table and any other rate reads the filtered table, so the choice of cursor
            // follows the rate.
            if (magType == MAGFALCON_DATA_SOURCE || magType == MAGFALCON_1K_DATA_SOURCE || magType == MAGFALCON_FILTERED_DATA_SOURCE)
            {
                if (sampleRate == 1)
                {
                    magType = MAGFALCON_1K_DATA_SOURCE;
                }
                else
                {
                    magType = MAGFALCON_FILTERED_DATA_SOURCE;
                }
            }
            // Computed after the Falcon remapping, so the combined-sensor test sees the type that
            // will actually be exported.
            bool isCombinedMag = IsCombinedSensor(magType);
            SurveyStorage.Cursor surveyCursor = MakeSurveyCursor();
            bool exportGpsNoPps = false;
            if (surveyCursor != null)
            {
                if (surveyCursor.QueryAll())
                {
                    while (surveyCursor.MoveToNext())
                    {
                        // Surveys are matched by database row id, not by Sid, so at most one row
                        // of the cursor takes part.
                        if (surveyCursor.RowId == iSurveyId)
                        {
                            string nav = surveyCursor.Navigation;
                            // GPS and Base Station surveys share the timestamp-matching exporters;
                            // here only rates 1 and 2000 export every row, and a rate of 1000
                            // matches no case and writes nothing.
                            if ((nav == MAGARROW_NAVIGATION_IS_ALWAYS_GPS) || (nav == "Base Station"))
                            {
                                switch (sampleRate)
                                {
                                    case 1:
                                    case 2000:
                                        try
                                        {
                                            ExportSurvey(magDataWriter, iSurveyId, countSensors,
                                                exportAllRecords, exportInvalidRecords, startReportPercent, endReportPercent, magType, isCombinedMag, geometry);
                                        }
                                        catch (InvalidMagDataException idme)
                                        {
                                            throw idme;
                                        }
                                        break;
                                    case 10:
                                    case 20:
                                    case 25:
                                    case 50:
                                    case 100:
                                        ExportDecimatedSurvey(magDataWriter, iSurveyId, countSensors,
                                          exportAllRecords, exportInvalidRecords, startReportPercent, endReportPercent, isCombinedMag, 1000, sampleRate, magType,
                                            geometry);
                                        break;
                                }
                            }
                            else if (nav == "GPS/No PPS")
                            {
                                // The flag triggers a second pass through ExportGpsNoPps after the
                                // survey cursor is closed, using the same writer and survey.
                                exportGpsNoPps = true;
                                ExportGpsNoPpsSurvey(magDataWriter, iSurveyId, countSensors,
                                    startReportPercent, endReportPercent, isCombinedMag, magType);
                            }
                            else if (nav == "Marked")
                            {
                                ExportMappedSurvey(magDataWriter, iSurveyId, countSensors,
                                    exportAllRecords, exportInvalidRecords, startReportPercent, endReportPercent, isCombinedMag,
                                    timestampType, magType, geometry);
                            }
                        }
                    }
                }
                surveyCursor.Close();
                surveyCursor = null;
            }
            if (exportGpsNoPps)
            {
                ExportGpsNoPps(magDataWriter, iSurveyId, countSensors,
                    startReportPercent, endReportPercent, isCombinedMag);
            }
            return 0;
        }

        /// <summary>
        /// Writes one record per mag row of the survey in export order, giving each row an exact or
        /// interpolated GPS position; returns EXPORT_ERROR on a missing geometry, cursor failure or
        /// unknown record type, and 0 otherwise.
        /// </summary>
        public int ExportSurvey(IMagDataWriter magDataWriter, long iSurveyId, int countSensors,
            bool exportAllRecords, bool exportInvalidRecords, int startReportPercent,
            int endReportPercent, string magType, bool isCombinedMag,
            Geometry4Points geometryArg)
        {
            // A caller-supplied geometry takes precedence; otherwise the survey's stored geometry
            // is loaded, and a survey with neither cannot be exported.
            Geometry4Points geometry = (geometryArg == null) ? (GetGeometry(iSurveyId)) : (geometryArg);
            if (geometry == null)
            {
                return EXPORT_ERROR;
            }

            // For 2 kHz data, or when the setting forces MagArrow to 2K, the progress total is
            // doubled, which makes the reported percentage grow half as fast per row.
            long total = CountMagMeasurements(iSurveyId);
            if (magType == MAGARROWII_2KHZ_DATA_SOURCE || SettingsAndConfig.ForceMagArrowTo2K)
                total *= 2;

            GpsTimeStampView.Cursor timestamps = null;
            EventStorage.Cursor eventCursor = null;

            int count = 0; // used only to count progress

            // The MFAM and G864 holders start as empty objects, while the other sensor types start
            // null; whichever matches dataType is refreshed from the cursor and all of them go to
            // WriteRecord.
            MagDataTypes.IndexedMfamSpiPacketWithHeader mfamDatum = new MagDataTypes.IndexedMfamSpiPacketWithHeader();
            MagDataTypes.Indexed860MagBodyWithHeader g864Datum = new MagDataTypes.Indexed860MagBodyWithHeader();
            MagDataTypes.MagFilteredLokiDatum lokiDatum = null;
            MagDataTypes.MagStationDatum magStationDatum = null;
            MagDataTypes.MagGradDatum magGradDatum = null;
            MagDataTypes.Timestamped860 g864timestampedDatum = null;

            // Two most recent usable GPS fixes: the gpsLast* values hold the earlier one and the
            // gpsWithPps* values the later one, and gpsLastCounter and gpsCounter hold their
            // packet counters.
            long gpsLastCounter = COUNTER_NOT_YET_FOUND;
            long gpsCounter = COUNTER_NOT_YET_FOUND;
            bool interpolate = false;
            bool validAfter = false;
            bool exportRecord = false;
            long DatasetId = COUNTER_NOT_YET_FOUND;
            int dataType = UNKNOWN_DB_RECORD;
            double gpsLastLatitude = 0;
            double gpsLastLongitude = 0;
            double gpsLastTime = 0;
            double gpsLastTrack = 0;
            double gpsWithPpsLastLatitude = 0;
            double gpsWithPpsLastLongitude = 0;
            double gpsWithPpsLastTime = 0;
            double gpsWithPpsLastTrack = 0;
            double gpsWithPpsLastSpeedOverGround = 0;
            double adjustedLatitude = 0;
            double adjustedLongitude = 0;
            double adjustedTime = 0;
            double adjustedTrack = 0;
            double adjustedSpeedOverGround = 0;
            long eventCounter = COUNTER_NOT_YET_FOUND;
            long magGpsIndex = COUNTER_NOT_YET_FOUND;
            double gpsWeight;

            // The mag cursor is chosen by magType, so the Falcon remapping done by callers decides
            // which table is read.
            MagArrayStorage.Cursor magDataCursor = MakeMagArrayCursor(magType);
            if (magDataCursor == null)
                return EXPORT_ERROR;
            if (!magDataCursor.QueryForExport(iSurveyId))
                return EXPORT_ERROR;

            while (magDataCursor.MoveToNext())
            {
                var exportThisRecord = false;

                ++count;


                // Example with a 20 to 80 range and 200000 rows: at row 10000 the report is 10000
                // * 60 / 200000 + 20 = 23.
                if ((count % MAG_ARRAY_COUNT) == 0)
                {
                    // The product is computed in long so that large row counts times the
                    // percentage range do not overflow int.
                    long report = (long)count * (endReportPercent - startReportPercent);
                    report /= total;
                    report += startReportPercent;
                    NotifyMeasurementsImported((int)report);
                }

                var datasetId = magDataCursor.DatasetId;
                // Once interpolate is set, every later row in the same dataset skips this block
                // entirely; processing resumes only when the dataset id changes.
                if ((interpolate == false) || (datasetId != DatasetId))
                {
                    interpolate = false;
                    // A new dataset resets the track values, re-derives the record type from the
                    // row's Source, and reopens the event and timestamp cursors, because counters
                    // restart per dataset.
                    if (datasetId != DatasetId)
                    {
                        gpsWithPpsLastTrack = 0;
                        gpsWithPpsLastSpeedOverGround = 0;
                        gpsLastTrack = 0;
                        switch (magDataCursor.Source)
                        {
                            case MAGARROW_DUAL_1KHZ_SOURCE:
                            case MAGARROW_COMBINED_1KHZ_SOURCE:
                                dataType = MFAM_DB_RECORD;
                                break;
                            case MAGFALCON_1K_DATA_SOURCE:
                                dataType = MAGFALCON_1K_DB_RECORD;
                                break;
                            case MAGFALCON_FILTERED_DATA_SOURCE:
                                dataType = MAGFALCON_FILTERED_DB_RECORD;
                                break;
                            case MAGARROWII_2KHZ_DATA_SOURCE:
                                dataType = MAGARROW_2KZ_RECORD;
                                break;
                            case G864_DATA_SOURCE:
                            case CESIUM_SERIAL_DATA_SOURCE:
                                dataType = G864_DB_RECORD;
                                break;
                            case MAGEX_LOKI_SOURCE_OBSOLETE:
                            case MAGEX_DATA_SOURCE:
                                // A 24-byte array from a MagEx, MagStation or MagGrad source is
                                // read as an MFAM record instead of that sensor's own record type.
                                if (magDataCursor.ArraySize == 24)
                                {
                                    dataType = MFAM_DB_RECORD;
                                }
                                else
                                {
                                    dataType = MAGEX_DB_RECORD;
                                }
                                break;
                            case MAGSTATION_DATA_SOURCE:
                                if (magDataCursor.ArraySize == 24)
                                {
                                    dataType = MFAM_DB_RECORD;
                                }
                                else
                                {
                                    dataType = MAGSTATION_DB_RECORD;
                                }
                                break;
                            case MAGGRAD_DATA_SOURCE:
                                if (magDataCursor.ArraySize == 24)
                                {
                                    dataType = MFAM_DB_RECORD;
                                }
                                else
                                {
                                    dataType = MAGGRAD_DB_RECORD;
                                }
                                break;
                            default:
                                dataType = UNKNOWN_DB_RECORD;
                                break;
                        }
                        DatasetId = datasetId;
                        if (timestamps != null)
                        {
                            timestamps.Close();
                            timestamps = null;
                        }
                        // Both GPS counters are cleared so that the first fix of the new dataset
                        // has no earlier fix to interpolate from.
                        gpsLastCounter = COUNTER_NOT_YET_FOUND;
                        gpsCounter = COUNTER_NOT_YET_FOUND;
                        validAfter = false;
                        eventCounter = COUNTER_NOT_YET_FOUND;
                        // Events and GPS timestamps are both queried per survey and dataset; if
                        // either query fails, the export stops with EXPORT_ERROR.
                        eventCursor = MakeEventCursor();
                        if (!eventCursor.QueryForExport(iSurveyId, datasetId))
                        {
                            eventCursor.Close();
                            return EXPORT_ERROR;
                        }
                        timestamps = MakeGpsTimeStampCursor();
                        if (!timestamps.QueryForExport((int)iSurveyId, datasetId))
                        {
                            timestamps.Close();
                            return EXPORT_ERROR;
                        }
                    }

                    // Assumed exportable until a frame-id check below clears it; rows that end up
                    // false are written only when exportInvalidRecords is set.
                    exportRecord = true;
                    switch (dataType)
                    {
                        case MFAM_DB_RECORD:
                        case MAGFALCON_1K_DB_RECORD:
                        case MAGARROW_2KZ_RECORD:
                            // For 2 kHz rows only the 0x4000 bit is checked: when it is clear,
                            // mag1data is zeroed and the row is marked not exportable.
                            if (dataType == MAGARROW_2KZ_RECORD)
                            {
                                mfamDatum = magDataCursor.Mfam2KhzDatum;
                                if ((mfamDatum.data.spiPacket.frameid & 0x4000) == 0)
                                {
                                    mfamDatum.data.spiPacket.mag1data = 0;
                                    exportRecord = false;
                                }
                                magGpsIndex = (int)(mfamDatum.data.index.packetIndex);
                            }
                            else
                            {
                                mfamDatum = magDataCursor.MfamDatum;
                                // For 1 kHz MFAM rows a clear 0x4000 bit zeroes mag1data; that
                                // alone makes the row non-exportable only for a combined sensor.
                                if ((mfamDatum.data.spiPacket.frameid & 0x4000) == 0)
                                {
                                    mfamDatum.data.spiPacket.mag1data = 0;
                                    if (isCombinedMag)
                                        exportRecord = false;
                                }
                                // Dual sensors also check 0x8000 for mag2data; such a row is
                                // dropped only when both bits are clear, so one valid sensor keeps
                                // the row.
                                if ((isCombinedMag == false) && ((mfamDatum.data.spiPacket.frameid & 0x8000) == 0))
                                {
                                    mfamDatum.data.spiPacket.mag2data = 0;
                                    if ((mfamDatum.data.spiPacket.frameid & 0x4000) == 0)
                                        exportRecord = false;
                                }
                                magGpsIndex = (int)(mfamDatum.data.index.packetIndex);
                            }
                            break;
                        case G864_DB_RECORD:
                            // Timestamped G864 rows: when the new packet index is exactly two
                            // beyond the current one, the index moves forward by one instead; with
                            // a current index of 100 and a packet index of 102, magGpsIndex
                            // becomes 101.
                            if (magDataCursor.mIsTimestamped)
                            {
                                g864timestampedDatum = magDataCursor.Timestamped864;
                                var updatedIndex = (int)(g864timestampedDatum.indexedMagData.packetIndex);
                                if (magGpsIndex == updatedIndex - 2)
                                {
                                    magGpsIndex++;
                                }
                                else
                                {
                                    magGpsIndex = (int)(g864timestampedDatum.indexedMagData.packetIndex);
                                }
                            }
                            else
                            {
                                g864Datum = magDataCursor.G862Datum;
                                // A null datum leaves magGpsIndex at its previous value, so the
                                // row is matched against GPS with the last known index.
                                if (g864Datum == null)
                                    break;
                                magGpsIndex = (int)(g864Datum.indexedMagData.packetIndex);
                            }
                            break;
                        case MAGEX_DB_RECORD:
                        case MAGFALCON_FILTERED_DB_RECORD:
                            lokiDatum = magDataCursor.LokiDatum;
                            if (lokiDatum == null)
                                break;
                            // MagEx and filtered Falcon rows share the same datum type; a clear
                            // 0x4000 bit zeroes mMag1Data and drops the row.
                            if ((lokiDatum.mFrameId & 0x4000) == 0)
                            {
                                lokiDatum.mMag1Data = 0;
                                exportRecord = false;
                            }
                            magGpsIndex = (int)(lokiDatum.mTezzeretIndex);
                            break;
                        case MAGSTATION_DB_RECORD:
                            magStationDatum = magDataCursor.MagStationDatum;
                            if (magStationDatum == null)
                                break;
                            if ((magStationDatum.mFrameId & 0x4000) == 0)
                            {
                                magStationDatum.mMag1Data = 0;
                                exportRecord = false;
                            }
                            magGpsIndex = (int)(magStationDatum.mTezzeretIndex);
                            break;

                        case MAGGRAD_DB_RECORD:
                            magGradDatum = magDataCursor.MagGradDatum;
                            if (magGradDatum == null)
                                break;
                            if ((magGradDatum.mFrameId & 0x4000) == 0)
                            {
                                magGradDatum.mMag1Data = 0;
                                exportRecord = false;
                            }
                            magGpsIndex = (int)(magGradDatum.mTezzeretIndex);
                            break;
                        // A dataset whose source maps to no known record type ends the export at
                        // its first row, skipping the cursor cleanup at the end of the method.
                        default:
                            return EXPORT_ERROR;
                    }

                    // Advances the timestamp cursor until its counter reaches or passes this row's
                    // packet index, keeping the latest two usable fixes on each side of it.
                    while (!timestamps.Eof && (gpsCounter < magGpsIndex))
                    {
                        if (timestamps.MoveToNext())
                        {
                            // Fixes with zero latitude or zero time are stepped over without
                            // updating any counter, so they never become interpolation endpoints.
                            if ((timestamps.Latitude != 0) && (timestamps.Latitude != -0) && (timestamps.TimeInSeconds != 0))
                            {
                                var latitude = timestamps.Latitude;
                                var longitude = timestamps.Longitude;
                                gpsLastCounter = gpsCounter;
                                gpsCounter = timestamps.Counter;

                                // The previous later fix becomes the earlier fix before the new
                                // one is stored; track is copied together with position and time.
                                gpsLastLatitude = gpsWithPpsLastLatitude;
                                gpsLastLongitude = gpsWithPpsLastLongitude;
                                gpsLastTime = gpsWithPpsLastTime;
                                gpsLastTrack = gpsWithPpsLastTrack;
                                gpsWithPpsLastLatitude = latitude;
                                gpsWithPpsLastLongitude = longitude;
                                gpsWithPpsLastTime = timestamps.TimeInSeconds;
                                gpsWithPpsLastSpeedOverGround = timestamps.SpeedOverGround;
                                gpsWithPpsLastTrack = timestamps.Track;
                                // validAfter marks that the row cannot be given a position: there
                                // is either no earlier fix in the dataset or the earlier fix has
                                // zero coordinates.
                                if ((gpsLastCounter == COUNTER_NOT_YET_FOUND) && (gpsCounter != magGpsIndex))
                                {
                                    // no matching gps data point in the record
                                    // nothing we can do - skip record
                                    validAfter = true;
                                }
                                else if ((gpsLastLongitude == 0) && (gpsLastLatitude == 0))
                                {
                                    // no matching gps data point in the record
                                    // or no valid data point - either way, nothing we can do - skip record
                                    validAfter = true;
                                }
                                else
                                {
                                    validAfter = false;
                                }
                            }
                        }
                        else
                        {
                            // no matching gps data point in the record
                            // nothing we can do - skip record
                            gpsCounter = COUNTER_NOT_YET_FOUND;
                            validAfter = true;
                            break;
                        }
                    }
                    if (gpsCounter == magGpsIndex)
                    {
                        // we found the match; the second sensor of a pair at a dataset's first fix
                        // has no earlier fix to interpolate from, so it is flagged invalid-after
                        validAfter = magDataCursor.mPaired && (magDataCursor.mPairIndex != 0) && (gpsLastCounter == COUNTER_NOT_YET_FOUND);
                    }
                    // Advances events until the event counter reaches this row's packet index; the
                    // event cursor and counter are passed to WriteRecord, which can read the event
                    // at that index.
                    while ((eventCursor != null) && (eventCounter < magGpsIndex))
                    {
                        if (eventCursor.MoveToNext())
                        {
                            eventCounter = eventCursor.Counter;
                        }
                        else
                        {
                            // When events run out the cursor is closed and set to null, and the
                            // loop condition then stops any further calls on it.
                            eventCursor.Close();
                            eventCursor = null;
                            eventCounter = COUNTER_NOT_YET_FOUND;
                        }
                    }

                    // With no GPS fix left in the dataset, this row and the rest of the dataset
                    // are dropped unless every record is requested.
                    if ((gpsCounter == COUNTER_NOT_YET_FOUND) && !exportAllRecords)
                    {
                        // we only want records when the mag data matches the gps data (otherwise scrap record)
                        interpolate = true;
                    }
                    else
                    {
                        // When only rows with a location are wanted, a row without an exact
                        // unpaired match needs an earlier fix and no validAfter flag; otherwise
                        // its position is zeroed.
                        bool hasLocation = true;
                        if (!exportAllRecords && ((gpsCounter != magGpsIndex) || (magDataCursor.mPaired && (magDataCursor.mPairIndex != 0))))
                        {
                            hasLocation = (gpsLastCounter != -1) && !validAfter;
                        }

                        if (!hasLocation)
                        {
                            adjustedLatitude = 0;
                            adjustedLongitude = 0;
                            adjustedTime = 0;
                            adjustedTrack = 0;
                        }
                        else
                        {
                            // Exact counter match for an unpaired or first-of-pair sensor: the
                            // later fix is used as is, and only this case marks the row as having
                            // its own GPS record.
                            if ((gpsCounter == magGpsIndex) && (!magDataCursor.mPaired || (magDataCursor.mPairIndex == 0)))
                            {
                                adjustedLatitude = gpsWithPpsLastLatitude;
                                adjustedLongitude = gpsWithPpsLastLongitude;
                                adjustedTime = gpsWithPpsLastTime;
                                adjustedTrack = gpsWithPpsLastTrack;
                                exportThisRecord = true;
                            }
                            else if (validAfter)
                            {
                                // sort of meaningless - these guys are all invalid
                                adjustedLatitude = 0;
                                adjustedLongitude = 0;
                                adjustedTrack = 0;
                                adjustedTime = 0;
                            }
                            else
                            {
                                // The second sensor of a pair is placed half a counter later; an
                                // exact match for it therefore still interpolates rather than
                                // copying the fix.
                                double pairingSensorOffset = 0;
                                if (magDataCursor.mPaired && (magDataCursor.mPairIndex == 1))
                                {
                                    pairingSensorOffset = 0.5;
                                }
                                // Linear weight between the two fixes: with counters 10 and 20,
                                // index 14 and pair offset 0.5, the weight is 4.5 / 10 = 0.45, so
                                // latitudes 40.0 and 40.1 give 40.045.
                                gpsWeight = (double)((magGpsIndex + pairingSensorOffset) - gpsLastCounter) / ((double)gpsCounter - (double)gpsLastCounter);
                                adjustedLatitude = gpsWeight * (gpsWithPpsLastLatitude - gpsLastLatitude) + gpsLastLatitude;
                                adjustedLongitude = gpsWeight * (gpsWithPpsLastLongitude - gpsLastLongitude) + gpsLastLongitude;
                                adjustedTime = gpsWeight * (gpsWithPpsLastTime - gpsLastTime) + gpsLastTime;
                                // Track deltas beyond 180 degrees are wrapped so interpolation
                                // takes the short way round north: from 350 to 10 the delta -340
                                // becomes +20.
                                double trackDelta = (gpsWithPpsLastTrack - gpsLastTrack);

                                if (Math.Abs(trackDelta) > 180)
                                {
                                    if (gpsWithPpsLastTrack >= gpsLastTrack)
                                    {
                                        trackDelta -= 360;
                                    }
                                    else
                                    {
                                        trackDelta += 360;
                                    }
                                }

                                // Continuing the example with weight 0.75, 350 + 15 = 365, which
                                // the check below brings back to 5; a result of exactly 360 is
                                // left as 360.
                                adjustedTrack = (gpsWeight * trackDelta) + gpsLastTrack;
                                if (adjustedTrack > 360)
                                {
                                    adjustedTrack -= 360;
                                }
                                else if (adjustedTrack < 0)
                                {
                                    adjustedTrack += 360;
                                }
                            }

                            // Only exact matches get an extended GPS record built from the
                            // timestamp cursor's current row; interpolated rows pass null.
                            ExtendedGpsRecord gpsRecordForMeasurementsCsv = null;
                            if (exportThisRecord)
                                gpsRecordForMeasurementsCsv = MakeExtendedGpsRecord(timestamps);

                            MagArrowRecord magArrowRecord = null;
                            if (exportThisRecord)
                            {
                                // Updated only for exact matches, so these fields always describe
                                // the last row that had its own GPS record.
                                lastGpsRecord = gpsRecordForMeasurementsCsv;
                                lastGpsLatitude = adjustedLatitude;
                            }
                            // Rows rejected by the frame-id checks still reach the writer when
                            // exportInvalidRecords is set, with validAfter and exportThisRecord
                            // telling it how to treat the position.
                            if (exportRecord || exportInvalidRecords)
                            {
                                bool dataValid = true;
                                magDataWriter.WriteRecord(countSensors, adjustedTime,
                                  exportThisRecord, dataValid, validAfter, gpsRecordForMeasurementsCsv,
                                  eventCounter, magGpsIndex, dataType, eventCursor, mfamDatum, isCombinedMag,
                                  adjustedLatitude, adjustedLongitude, adjustedSpeedOverGround, adjustedTrack, g864Datum,
                                  lokiDatum, magStationDatum, magGradDatum, g864timestampedDatum, magDataCursor.mIsTimestamped, magDataCursor.mPaired,
                                  magDataCursor.mPairIndex,
                                  geometry, 0, magArrowRecord);
                            }
                        }
                    }
                }
            } // read each value in the "mag data" table
            // Normal completion closes all three cursors; the early EXPORT_ERROR returns inside
            // the loop leave them open.
            if (timestamps != null)
            {
                timestamps.Close();
                timestamps = null;
            }
            if (eventCursor != null)
            {
                eventCursor.Close();
                eventCursor = null;
            }
            magDataCursor.Close();
            magDataCursor = null;
            return 0;
        }

        /// <summary>
        /// Zeroes the array in place; callers depend on the same array object being reused, because
        /// the dev-kit memory writer writes into it directly.
        /// </summary>
        void InitDevKitArray(byte[] bytes)
        {
            for (int i = 0; i < bytes.Length; i++)
            {
                byte byteValue = 0;
                bytes.SetValue(byteValue, (int)i);
            }
        }

        /// <summary>
        /// Reallocates the zeroed padding and footer arrays and marks them ready; each dev-kit
        /// export calls it again at the start.
        /// </summary>
        bool InitExtraDevKitFields()
        {
            devKitBlanks = new byte[8];
            InitDevKitArray(devKitBlanks);
            devKitFooter = new byte[84];
            InitDevKitArray(devKitFooter);
            devKitHeaderInitialized = true;
            return true;
        }

        /// <summary>
        /// Writes the whole block, filled or not, followed by the 84-byte footer, so each block in
        /// the file takes 1280 + 84 = 1364 bytes; it then clears the block for the next packets.
        /// </summary>
        void WriteDevKitPacket(byte[] magDataArray, System.IO.BinaryWriter outputFile)
        {
            if (!devKitHeaderInitialized)
            {
                devKitHeaderInitialized = InitExtraDevKitFields();
            }
            outputFile.Write(magDataArray);
            outputFile.Write(devKitFooter);
            // Clearing in place leaves unused slots of a partly filled final block as zeros and
            // keeps the memory writer pointing at the same buffer.
            InitDevKitArray(magDataArray);
        }

        /// <summary>
        /// Copies each raw 40-byte-class SPI packet of the survey into 1280-byte blocks and writes
        /// them to path; other record sizes produce no output, and 0 is returned on success and
        /// also when the old file cannot be deleted.
        /// </summary>
        public int ExportSurveyToDevKitRaw(string path, long iSurveyId,
            long startReportPercent, long endReportPercent, string magType, bool append = false)
        {
            InitExtraDevKitFields();
            // Unless appending, an existing file is deleted first. If it cannot be deleted, the
            // method returns 0 without exporting.
            if (!append && System.IO.File.Exists(path))
            {
                try
                {
                    System.IO.File.Delete(path);
                }
                catch (System.IO.IOException)
                {
                    return 0;
                }
            }
            // Fixed 1280-byte block that the memory writer below fills packet by packet; a
            // MemoryStream over an existing array cannot grow, so the block must be flushed before
            // it overflows.
            byte[] devKitPacketArray = new byte[1280];
            InitDevKitArray(devKitPacketArray);
            int indexDevKitPacket = 0;
            // All packet writes go through this writer into devKitPacketArray, so its position
            // must be reset to 0 whenever the array is flushed or discarded.
            System.IO.BinaryWriter sourceDevKitPacket = new System.IO.BinaryWriter(new System.IO.MemoryStream(devKitPacketArray));
            sourceDevKitPacket.Seek(0, System.IO.SeekOrigin.Begin);
            // Append mode continues a file written by an earlier survey; Create replaces any file
            // that was not already deleted above.
            using (System.IO.BinaryWriter outFile = new System.IO.BinaryWriter(new System.IO.FileStream(path, append ? System.IO.FileMode.Append : System.IO.FileMode.Create)))
            {
                byte[] magDataArray;

                // Every mag row counts toward progress, including rows that contribute no bytes to
                // the file.
                long trueTotal = CountMagMeasurements(iSurveyId);

                int count = 0; // used only to count progress
                long DatasetId = COUNTER_NOT_YET_FOUND;
                int arraySize = 0;

                MagArrayStorage.Cursor magDataCursor = MakeMagArrayCursor(magType);
                if (magDataCursor == null)
                    return EXPORT_ERROR;
                if (!magDataCursor.QueryForExport(iSurveyId))
                    return EXPORT_ERROR;

                while (magDataCursor.MoveToNext())
                {
                    var datasetId = magDataCursor.DatasetId;
                    // A new dataset discards a partly filled packet so that it never mixes data
                    // from two datasets.
                    if (DatasetId != datasetId && indexDevKitPacket > 0)
                    {
                        InitDevKitArray(devKitPacketArray);
                        indexDevKitPacket = 0;
                        sourceDevKitPacket.Seek(0, System.IO.SeekOrigin.Begin);
                    }

                    ++count;

                    if ((count % MAG_ARRAY_COUNT) == 0)
                    {
                        // Example with a 0 to 100 range and 50000 rows: at row 10000 the report is
                        // 10000 * 100 / 50000 + 0 = 20.
                        long report = count * (endReportPercent - startReportPercent);
                        report /= trueTotal;
                        report += startReportPercent;
                        NotifyMeasurementsImported((int)report);
                    }
                    if (DatasetId != datasetId)
                    {
                        // Only MFAM 1 kHz, combined and 2 kHz sources set arraySize to 40; MagEx,
                        // MagStation and MagGrad get 24, and anything else gets 0.
                        switch (magDataCursor.Source)
                        {
                            case MAGARROW_DUAL_1KHZ_SOURCE:
                            case MAGARROW_COMBINED_1KHZ_SOURCE:
                                arraySize = 40;
                                break;
                            case MAGARROWII_2KHZ_DATA_SOURCE:
                                arraySize = 40;
                                break;
                            case MAGEX_LOKI_SOURCE_OBSOLETE:
                            case MAGEX_DATA_SOURCE:
                                arraySize = 24;
                                break;
                            case MAGSTATION_DATA_SOURCE:
                                arraySize = 24;
                                break;
                            case MAGGRAD_DATA_SOURCE:
                                arraySize = 24;
                                break;
                            default:
                                arraySize = 0;
                                break;
                        }
                        DatasetId = datasetId;
                    }

                    // Raw packets are read only when arraySize is 40; rows of any other size leave
                    // magDataArray null and add nothing to the block.
                    magDataArray = null;
                    if (arraySize == 40)
                    {
                        magDataArray = magDataCursor.RawMfamSpiPacket;
                    }
                    if (magDataArray != null)
                    {
                        // Each slot is the raw packet followed by eight zero bytes; forty slots
                        // fit the 1280-byte block only while each packet is at most 24 bytes long.
                        sourceDevKitPacket.Write(magDataArray);
                        sourceDevKitPacket.Write(devKitBlanks);
                        ++indexDevKitPacket;
                        // Forty 24-byte SPI packets, each followed by 8 blank bytes, fill the
                        // 1280-byte block. The block is written
                        // with an 84-byte zero footer and then cleared.
                        if (indexDevKitPacket == SIZEOF_INDEXED_MFAM_SPI_PACKET_WITH_HEADER)
                        {
                            WriteDevKitPacket(devKitPacketArray, outFile);
                            indexDevKitPacket = 0;
                            sourceDevKitPacket.Seek(0, System.IO.SeekOrigin.Begin);
                        }
                    } // read each mag datum within the DatasetId
                } // read each value in the "mag data" table
                // A partly filled last block is still written in full, with its unused slots left
                // as zeros, so the file length is always a multiple of 1364 bytes.
                if (indexDevKitPacket > 0)
                {
                    WriteDevKitPacket(devKitPacketArray, outFile);
                }
                magDataCursor.Close();
                magDataCursor = null;
            }
            // Cursor failures inside the using block return EXPORT_ERROR after the file has been
            // opened, leaving a created but empty or partial file behind.
            return 0;
        }
    }
}
