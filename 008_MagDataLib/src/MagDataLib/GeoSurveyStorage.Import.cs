using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Runtime.Versioning;


namespace MagDataLib
    {
    public partial class GeoSurveyStorage
        {
        /// <summary>
        /// Imports the binary survey files into the project, survey, dataset, mag array, GPS, PPS
        /// and event tables, all inside one transaction. Returns 0 on success, or -1 after rolling
        /// back. When errorHandler returns false the import aborts; when it returns true, or there
        /// is no handler, the import goes on.
        /// </summary>
        public int ImportSurveyData(string[] pathNames, string sourceType, string logFileName,
            int iSurveyId, uint dataRate, uint decimationRate,  // From the Survey Table
            int progressStartPercent, int progressEndPercent, // progress bar updater
            Func<AppImportException, bool> errorHandler, out int recordsImported)        // report import exceptions
        {
            bool isFirstEvent=true;
            ulong lastSerialNumber=0, gpsRecords=0, ppsRecords=0;
            int lastMfamEpoch = 0;

            bool hadErrors = false, noGpsRecordsErrors = false;



            // The debug path returns before the log is opened or any transaction is started.
            if (SettingsAndConfig.ImportMagDataSendsToDebugFile)
                return DebugConvertMagArrowData(pathNames, pathNames[0] + ".txt", sourceType, 
                    iSurveyId, progressStartPercent, progressEndPercent, out recordsImported);

            string dir = Path.GetDirectoryName(pathNames[0]);
            string? importErrorFile = logFileName;

            bool fileExists = System.IO.File.Exists(importErrorFile);

            // The log is opened for appending, so repeated imports add to one file. It is written
            // as UTF-8 without a BOM.
            using (System.IO.StreamWriter file = new StreamWriter(importErrorFile, true, new System.Text.UTF8Encoding(false),
                bufferSize: 1024 * 64))
                {
                file.WriteLine("********************************************");
                file.WriteLine("Start import: " + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.ff"));

                // The record size sets the slot size inside magArray. A source type not listed
                // here leaves it at 0, which makes magArray empty.
                int bytesPerMagArrayRecord = 0, useCondensedMagArrayStructures=0;
                switch (sourceType)
                    {

                    case MAGARROW_COMBINED_1KHZ_SOURCE:
                    case MAGARROW_DUAL_1KHZ_SOURCE:
                    case MAGARROWII_2KHZ_DATA_SOURCE:
                        if(SettingsAndConfig.UseCondensedMagArrayType)
                            {
                            bytesPerMagArrayRecord = 24;  // MFAM mag reading (interp sensor diff data)
                            useCondensedMagArrayStructures = 1;
                            }
                        else
                            {
                            bytesPerMagArrayRecord = SIZEOF_INDEXED_MFAM_SPI_PACKET_WITH_HEADER;  // MagData Record: MFAM mag reading (interp sensor diff data)
                            useCondensedMagArrayStructures = 0;
                            }
                        break;
                    case MAGEX_DATA_SOURCE:
                    case MAGEX_LOKI_SOURCE_OBSOLETE:
                        bytesPerMagArrayRecord = (int)MagDataTypes.LOKI_EMBEDDED_DATA_SIZE;  // MagData: LOKI embedded files
                        useCondensedMagArrayStructures = 0;
                        break;
                    case MAGFALCON_1K_DATA_SOURCE:

                        // MagFalcon 1K always uses the 24-byte condensed records, whatever the
                        // setting.
                        bytesPerMagArrayRecord = 24;  
                            useCondensedMagArrayStructures = 1;
                            break;
                    case MAGFALCON_FILTERED_DATA_SOURCE:

                        bytesPerMagArrayRecord = (int)MagDataTypes.MAGFALCON_EMBEDDED_DATA_SIZE;  
                        useCondensedMagArrayStructures = 0;
                        break;
                    case "MagStation":
                        bytesPerMagArrayRecord = (int)MagDataTypes.MAGSTATION_EMBEDDED_DATA_SIZE;  // MagData: MagStation embedded files
                        useCondensedMagArrayStructures = 0;
                        break;
                    case "MagGrad":
                        bytesPerMagArrayRecord = (int)MagDataTypes.MAGGRAD_EMBEDDED_DATA_SIZE;  // MagData: MagGrad embedded files
                        useCondensedMagArrayStructures = 0;
                        break;
                    case G864_DATA_SOURCE:
                        useCondensedMagArrayStructures = 0;

                        bytesPerMagArrayRecord = 102;  // MagData Record: G864 combined embedded data
                        break;
                    }

                recordsImported = 0;
                // magArray holds MAG_ARRAY_COUNT records. It is stored as one mag array row when
                // full, when a new dataset header arrives, and when a file ends.
                byte[] magArray = new byte[MAG_ARRAY_COUNT * bytesPerMagArrayRecord];
                int iMagRecord = 0;

                // One transaction covers every file, so any abort also rolls back files that were
                // already read. If an exception escapes, disposing the uncommitted transaction
                // rolls it back.
                using var importTransaction=mDbConnection.BeginTransaction();

                // epoch carries over between files and is replaced by each dataset header.
                int epoch = 0;
                for (int ifile = 0; ifile < pathNames.Length; ifile++)
                    {

                    string importFilePath = pathNames[ifile];
                    FileInfo fi = new(importFilePath);
                    file.WriteLine("Start import: " + importFilePath);
                    long fileLen = fi.Length;
                    // For example, a 5,000,000-byte file reports progress every 100,000 bytes.
                    long readRecordsIndicator = fileLen / 50; // update progress 50 times
                    long readRecordsIndicatorInc = readRecordsIndicator;

                    // This is evaluated per file. Once an earlier file has found or created a
                    // survey, later files import into that survey.
                    bool newDataset = iSurveyId == -1;
                    bool isTransaction = false;

                    // The sensor arrangement starts out undefined for each file and is classified
                    // from the file's first MFAM packet.
                    MagDataTypes.MfamInfo mfamInfo = new()
                        {
                        mSeparateOrCombinedSensors = MagDataTypes.SeparateOrCombinedSensors.UNDEFINED
                        };
                    bool firstRecInFile = true;
                    using (BinaryReader br = new(File.OpenRead(importFilePath)))
                        {
                        long totalBytesRead = 0;
                        // A packet longer than this buffer makes the body read throw, and that
                        // ends the file as if it were truncated.
                        byte[] buffer = new byte[20000];
                        int numBytesInMagArray = 0;
                        long everyReadLen = 0;
                        uint sampleRate = 0;
                        // Reading goes on while exitWhile is true. Any step that sets it false
                        // ends this file's loop but keeps the records already gathered.
                        bool exitWhile = true;
                        int mfamEpoch = 0;

                        long datasetRowId = -1;
                        int projectRowId = -1;

                        // This holds the packet number of the first record in the current batch;
                        // it is set again whenever a batch starts.
                        ulong mfamPacketNumber = ulong.MaxValue;
                        string? convertedSourceType = null;
                        // Every survey found or created for a new dataset uses this string id
                        // within its project.
                        string stringId = "ACQU0";

                        while (true)
                            {

                            if (totalBytesRead > readRecordsIndicator)
                                {
                                NotifyMeasurementsImported((int)(readRecordsIndicator * (progressEndPercent - progressStartPercent) / fileLen + progressStartPercent));  // notification of progress
                                readRecordsIndicator += readRecordsIndicatorInc;
                                }

                            // See which record type we have and see whether it's the right type
                            try
                                {
                                // Each packet starts with an 8-byte header: a uint type, then an
                                // int length that counts the header too.
                                everyReadLen = br.Read(buffer, 0, 8);
                                }
                            catch (IOException)
                                {
                                // Received exception reading a file. This may well be OK. We save the data we have and move on, as if the file were closed correctly.
                                exitWhile = false;
                                break;
                                }

                            // A header that ends exactly at end of file has no body, so it is
                            // dropped.
                            if (br.BaseStream.Position == br.BaseStream.Length)
                                {
                                // not a problem. (!!) the number of successfully read bytes is not going to necessarily coincides with file size since the last record seems to be invalid or incomplete

                                exitWhile = false;
                                break;
                                }
                            else if (everyReadLen == 0)			// not an error, but zero bytes read; terminate
                                {
                                exitWhile = false;
                                break;
                                }

                            // ---------------------------------------------------------------
                            // read record
                            // decide what to do
                            // ---------------------------------------------------------------
                            BinaryReader br0 = new(new MemoryStream(buffer, false));
                            totalBytesRead = totalBytesRead + everyReadLen;

                            uint packetType = br0.ReadUInt32();
                            int readLen = br0.ReadInt32();

                            br0.Close();
                            br0 = null;

                            // This first switch reads the body of each known type. An unknown type
                            // ends the file, keeping what was read before it.
                            switch (packetType)
                                {
                                case (0x0001000 << 4) | 4:
                                case (0x0001000 << 4) | 10:
                                case (0x0001000 << 4) | 11:
                                case (0x0001000 << 4) | 12:
                                case (0x0001000 << 4) | 14:
                                case (0x0001000 << 4) | 0x17:
                                case (0x0001000 << 4) | 0x19:
                                case (0x0001000 << 4) | 0x1B:
                                case (0x0001000 << 4) | 0x24:
                                case (0x0004000 << 4) | 0xE:
                                case (0x0010000 << 4) | 5:
                                case (0x0010000 << 4) | 6:
                                case (0x0040000 << 4) | 3:
                                case (0x0200000 << 4) | 3:
                                                                         // early return if this is a survey without a header record. 
                                    if (firstRecInFile)                 // . This may be caused by the instrument restarting in mid-survey,
                                        {                               // . or by import justl of the second part of a survey file
                                                                        //  or something worse.  If the response is that we're saying "just import it", 
                                                                        // then go ahead, and things may go well or they may not
                                        if (packetType != ((0x0040000 << 4) | 3) && !errorHandler?.Invoke(new AppImportException(MagAppException.IMPORT_EXCEPTION_MISSING_DATASET_START_FILE,
                                            "The import file does not start with a correct start record. This file cannot be imported.")) == true)
                                            {
                                            file.Close();
                                            importTransaction?.Rollback();
                                            return -1;
                                            }
                                        firstRecInFile = false;
                                        }

                                    try
                                        {
                                        // The body lands at offset 8, so the buffer holds the
                                        // whole packet, as the parsers below expect. A length
                                        // under 8 makes the count negative, and the read throws.
                                        everyReadLen = br.Read(buffer, 8, readLen - 8);
                                        }
                                    catch (Exception)           // note that we've lost confidence and keep going,
                                        {
                                        exitWhile = false;      // but we still save any valid data
                                        break;
                                        }

                                    // At end of file, a short body marks a truncated last packet,
                                    // which is dropped before it is processed.
                                    if (br.BaseStream.Position == br.BaseStream.Length)
                                        {
                                        if (everyReadLen != readLen - 8)
                                            {
                                            exitWhile = false;  // keep any valid data
                                            }
                                        else
                                            {
                                            totalBytesRead = totalBytesRead + everyReadLen;
                                            }
                                        }
                                    else
                                        {
                                        totalBytesRead = totalBytesRead + everyReadLen;
                                        }
                                    break;
                                default:
                                    exitWhile = false;  // keep any valid data
                                    break;
                                }
                            // This break leaves the while loop before the packet is handled.
                            if (!exitWhile)
                                {
                                break;
                                }

                            switch (packetType)
                                {

                                case (0x0040000 << 4) | 3:      // dataset start (header)
                                    {
                                    // Records of the previous dataset are stored under its own ids
                                    // before those ids are reset below.
                                    if (numBytesInMagArray > 0)			// save what we have in mag array; there is some left over (there will always be some left over)
                                        {
                                        mMagArrayStorage.InsertMagArrayRecord(magArray, iSurveyId, datasetRowId, epoch, bytesPerMagArrayRecord, useCondensedMagArrayStructures,
                                            numBytesInMagArray, sourceType, mfamPacketNumber);
                                        numBytesInMagArray = 0;
                                        }

                                    projectRowId = -1;

                                    // For new-dataset imports, the survey is looked up again from
                                    // each header.
                                    if (newDataset)
                                        iSurveyId = -1;

                                    datasetRowId = -1;

                                    // The header is 8 + 16 (project) + 16 + 4 (epoch) + 20 (line)
                                    // + 20 (station) + 32 (application) + 4 (sample rate) = 120
                                    // bytes.
                                    if (readLen != 120)
                                        {
                                        errorHandler?.Invoke(new AppImportException(0x0100000Bu,
                                            "Invalid or corrupt data file: dataset header is incorrect size."));
                                        file.Close();
                                        importTransaction.Rollback();
                                        return -1;
                                        }

                                    string? projectString = null;

                                    br0 = new BinaryReader(new MemoryStream(buffer, false));
                                    totalBytesRead = totalBytesRead + everyReadLen;
                                    packetType = br0.ReadUInt32();
                                    readLen = br0.ReadInt32();

                                    byte[] byteString = br0.ReadBytes(16);
                                    string tempString = System.Text.Encoding.UTF8.GetString(byteString);
                                    // Strings are NUL-padded and cut at the first NUL. A field
                                    // with no NUL reads as empty, because IndexOf gives -1 and Max
                                    // clamps it to 0.
                                    projectString = tempString[..Math.Max(0, tempString.IndexOf('\0'))];

                                    byteString = br0.ReadBytes(16);
                                    tempString = System.Text.Encoding.UTF8.GetString(byteString);
                                    _ = tempString[..Math.Max(0, tempString.IndexOf('\0'))];

                                    mfamEpoch = br0.ReadInt32();
                                    epoch = mfamEpoch;

                                    // A change of epoch resets the PPS first-event tracking.
                                    if (mfamEpoch != lastMfamEpoch)
                                        {
                                        isFirstEvent = true;
                                        lastSerialNumber = 0;
                                        lastMfamEpoch = mfamEpoch;
                                        }

                                    byteString = br0.ReadBytes(20);
                                    tempString = System.Text.Encoding.UTF8.GetString(byteString);
                                    string lineString = tempString[..Math.Max(0, tempString.IndexOf('\0'))];

                                    byteString = br0.ReadBytes(20);
                                    tempString = System.Text.Encoding.UTF8.GetString(byteString);
                                    string stationString = tempString[..Math.Max(0, tempString.IndexOf('\0'))];

                                    byteString = br0.ReadBytes(32);
                                    tempString = System.Text.Encoding.UTF8.GetString(byteString);
                                    string restOfMagRecordUsage = tempString[..Math.Max(0, tempString.IndexOf('\0'))];

                                    // this is a problem: the app "SentinelMagnetometer" can produce some data that has more than one 
                                    //  source type. This is happens because SentinelMag wants data from two different sources. 
                                    //  This means instead of failing, we need to segregate the records based on this.

                                    if (!IsCompatibleData(restOfMagRecordUsage, sourceType))
                                        {
                                        // If the handler returns true, records of the other
                                        // application are imported anyway.
                                        if (!errorHandler?.Invoke(new AppImportException(0x01000002u,
                                            "The import file has records from this embedded application: \"" + restOfMagRecordUsage + 
                                            ",\" but this import action is expecting data records of type \"" + sourceType + ",\" which are not compatible. Check that you are importing the correct data file for this survey.")) == true)
                                            {
                                            file.Close();
                                            importTransaction.Rollback();
                                            return -1;
                                            }
                                        }

                                    // sampleRate is stored on the dataset below; the PPS rows use
                                    // dataRate instead.
                                    sampleRate = br0.ReadUInt32();

                                    br0.Close();
                                    br0 = null;
                                    // step 0: Does project exist?
                                    //			no: add project, set flag

                                    ProjectStorage.Cursor? projectCursor = MakeProjectCursor();
                                    if (projectCursor == null)
                                        {
                                        _ = errorHandler?.Invoke(new AppImportException(0x0100000Au,
                                            "Internal resource error: cannot allocate \"projectCursor\""));
                                        file.Close();
                                        importTransaction.Rollback();
                                        return -1;
                                        }
                                    // Projects are matched by the project string from the header.
                                    if (!projectCursor.QueryId(projectString))
                                        {
                                        _ = errorHandler?.Invoke(new AppImportException(0x0100000Au,
                                            "Internal resource error: cannot query with projectCursor"));
                                        file.Close();
                                        importTransaction.Rollback();
                                        return -1;
                                        }
                                    projectRowId = -1;
                                    if (projectCursor.MoveToNext())
                                        {
                                        projectRowId = (int)projectCursor.RowId;
                                        }

                                    if (projectRowId == -1)
                                        {
                                        // An unknown project is added, using its string both as
                                        // its id and as its name.
                                        projectRowId = AddProject(projectString, projectString, sourceType);
                                        isTransaction = true;
                                        }
                                    projectCursor.Close();
                                    projectCursor = null;

                                    // step 1: Is survey (line) string id (only) in the import file null? then that means 
                                    //  insert a survey with a null string and pass it onwards with the rowId.
                                    if (!newDataset)
                                        {
                                        SurveyStorage.Cursor? surveyCursor = MakeSurveyCursor();
                                        if (surveyCursor == null)
                                            {
                                            _ = errorHandler?.Invoke(new AppImportException(0x0100000Au,
                                                "Internal resource error: cannot allocate \"surveyCursor\""));
                                            file.Close();
                                            importTransaction.Rollback();
                                            return -1;
                                            }
                                        string lineString1 = "";
                                        if (!surveyCursor.QueryId(iSurveyId))
                                            {
                                            _ = errorHandler?.Invoke(new AppImportException(0x0100000Au,
                                                "Internal resource error: cannot query with surveyCursor"));
                                            file.Close();
                                            importTransaction.Rollback();
                                            return -1;
                                            }
                                        if (surveyCursor.MoveToNext())
                                            {
                                            string name = surveyCursor.Name;
                                            lineString1 = surveyCursor.Sid;
                                            }

                                        surveyCursor.Close();
                                        surveyCursor = null;

                                        if (lineString1 == "")
                                            {
                                            _ = mSurveyStorage.UpdateSurveyStringId(iSurveyId, lineString1);
                                            }
                                        }
                                    else
                                        {
                                        SurveyStorage.Cursor? surveyCursor = MakeSurveyCursor();
                                        if (surveyCursor == null)
                                            {
                                            _ = errorHandler?.Invoke(new AppImportException(0x0100000Au,
                                                "Internal resource error: cannot allocate \"acquisitionCursor\""));
                                            file.Close();
                                            importTransaction.Rollback();
                                            return -1;
                                            }
                                        // New datasets are filed under the survey with this string
                                        // id in the project, so all of that project's new-dataset
                                        // imports share one survey.
                                        if (!surveyCursor.QueryStringId(projectRowId, stringId))
                                            {
                                            _ = errorHandler?.Invoke(new AppImportException(0x0100000Au,
                                                "Internal resource error: cannot query with acquisitionCursor"));
                                            file.Close();
                                            importTransaction.Rollback();
                                            return -1;
                                            }
                                        if (surveyCursor.MoveToNext())
                                            {
                                            string name = surveyCursor.Name;
                                            iSurveyId = (int)surveyCursor.RowId;
                                            }

                                        surveyCursor.Close();
                                        surveyCursor = null;

                                        if (iSurveyId == -1)
                                            {
                                            // Create a new, empty survey
                                            Geometry4Points geometry4Points = new();
                                            // Sensor points 0 and 1 both start at the same default
                                            // offsets.
                                            geometry4Points[0, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;			// default; left edges of bands
                                            geometry4Points[0, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                                            geometry4Points[0, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;
                                            geometry4Points[1, 0] = Geometry4Points.MAGARROW_DEFAULT_LEFT_OFFSET;
                                            geometry4Points[1, 1] = Geometry4Points.MAGARROW_DEFAULT_FORWARD_OFFSET;
                                            geometry4Points[1, 2] = Geometry4Points.MAGARROW_DEFAULT_DOWN_OFFSET;

                                            int surveyId = (int)mSurveyStorage.InsertSurvey(projectRowId, stringId, stringId, MAGARROW_NAVIGATION_IS_ALWAYS_GPS, 2, 1.0F, 1.0F, 1.0F, (int)dataRate, geometry4Points);
                                            if (surveyId >= 0)
                                                { // should check that there's a valid project rowId to use here
                                                iSurveyId = surveyId;
                                                }
                                            }
                                        }

                                    datasetRowId = -1;
                                    DatasetStorage.Cursor? datasetCursor = MakeDatasetCursor();
                                    if (datasetCursor == null)
                                        {
                                        file.Close();
                                        _ = errorHandler?.Invoke(new AppImportException(0x0100000Au,
                                            "Internal resource error: cannot allocate \"datasetCursor\""));
                                        importTransaction.Rollback();
                                        return -1;
                                        }
                                    // Datasets are keyed by survey and epoch, so a header that
                                    // repeats an epoch appends to the existing dataset.
                                    if (datasetCursor.QueryForExport(iSurveyId, mfamEpoch))  // first prime the datasetRowId
                                        {
                                        if (datasetCursor.MoveToNext())
                                            {
                                            datasetRowId = datasetCursor.RowId;
                                            }
                                        }
                                    datasetCursor.Close();
                                    datasetCursor = null;

                                    if (datasetRowId == -1)
                                        {			// no results from query: add the dataset to the iSurveyId
                                        long dt = mDatasetStorage.InsertDataset(iSurveyId, mfamEpoch, lineString, stationString, restOfMagRecordUsage, (int)sampleRate);
                                        if (dt >= 0)
                                            {
                                            datasetRowId = dt;
                                            }

                                        }
                                    break;
                                    }

                                case (0x0010000 << 4) | 5:      // GPS binary record
                                    {
                                    gpsRecords++;
                                    // This flag is set by a GPS packet and cleared by each PPS
                                    // packet. A PPS packet that arrives with no GPS packet since
                                    // the previous one gets 1.0 added to its offset below.
                                    lastGpsDebugRecord = 1;

                                    // import the GPS record. The GPS record can *only* exist if the Dataset record is in the Database
                                    mGpsStorage.ImportBinary(buffer, iSurveyId, datasetRowId, false);
                                    }
                                    break;

                                case (0x0010000 << 4) | 6:      // GPS binary record, variant
                                    gpsRecords++;
                                    lastGpsDebugRecord = 1;

                                    // import the GPS record. The GPS record can *only* exist if the Dataset record is in the Database
                                    mGpsStorage.ImportBinary(buffer, iSurveyId, datasetRowId, true);
                                    break;
                                case (0x0004000 << 4) | 0xE:    // 1 PPS record
                                    ppsRecords++;

                                    // import PPS record
                                    br0 = new BinaryReader(new MemoryStream(buffer, false));
                                    packetType = br0.ReadUInt32();
                                    readLen = br0.ReadInt32();
                                    ulong nGpsCountGlobalNumber = br0.ReadUInt64();

                                    // Source types not listed here keep the raw PPS counter.
                                    switch (sourceType)
                                        {
                                        case GeoSurveyStorage.MAGARROW_COMBINED_1KHZ_SOURCE:
                                        case GeoSurveyStorage.MAGEX_DATA_SOURCE:
                                        case GeoSurveyStorage.MAGARROW_DUAL_1KHZ_SOURCE:
                                        case GeoSurveyStorage.MAGEX_LOKI_SOURCE_OBSOLETE:
                                        case GeoSurveyStorage.MAGARROWII_2KHZ_DATA_SOURCE:
                                        case "MagStation":
                                        case "MagGrad":
                                        case GeoSurveyStorage.MAGFALCON_1K_DATA_SOURCE:
                                        case GeoSurveyStorage.MAGFALCON_FILTERED_DATA_SOURCE:
                                            nGpsCountGlobalNumber += 2;   // Sep 19 2023: compensates for 1 PPS leaving early by 2 mills; 
                                                                          //  we can fix this here inst. we are only importing data from MagArrow boards. There needs to be 
                                                                          // a more general fix eventually
                                            break;
                                        }

                                    double nDisciplinedOscillatorSecondsOffset = br0.ReadDouble();
                                    if (lastGpsDebugRecord == 0)
                                        {
                                        nDisciplinedOscillatorSecondsOffset += 1.0;
                                        }
                                    lastGpsDebugRecord = 0;

                                    if (isFirstEvent)
                                        {
                                        isFirstEvent = false;
                                        lastSerialNumber = nGpsCountGlobalNumber;
                                        }
                                    lastSerialNumber = nGpsCountGlobalNumber;
                                    br0.Close();
                                    br0 = null;


                                    // PPS rows are stored with dataRate from the caller, not with
                                    // the header's sample rate.
                                    mPpsStorage.InsertPps(iSurveyId, datasetRowId, dataRate, nGpsCountGlobalNumber, nDisciplinedOscillatorSecondsOffset);
                                    break;

                                case (0x0200000 << 4) | 3:      // debug event
                                    br0 = new BinaryReader(new MemoryStream(buffer, false));
                                    packetType = br0.ReadUInt32();
                                    readLen = br0.ReadInt32();

                                    // The layout after the 8-byte header is severity, type,
                                    // keyword length, a 64-byte keyword, then the location in the
                                    // file as a u64.
                                    UInt32 severityId = br0.ReadUInt32();
                                    UInt32 typeId = br0.ReadUInt32();
                                    UInt32 keywordLen = br0.ReadUInt32();
                                    byte[] keyword = br0.ReadBytes(64);
                                    UInt64 packetLocationInFile = br0.ReadUInt64();

                                    br0.Close();
                                    br0 = null;
                                    mEventStorage.InsertEvent(iSurveyId, datasetRowId,
                                            packetLocationInFile, severityId, typeId, keywordLen, keyword);
                                    // note that we're *not* printing these messages to the console, but we still record them

                                    if (severityId == 0x00040003u)
                                        {
                                        file.WriteLine("This survey includes a notice that an internal queue was full, near data record {0}. This may mean that some instrument readings were not recorded near that point in the survey. Examine the survey data.",
                                            packetLocationInFile);
                                        _ = errorHandler?.Invoke(new AppImportException(0x0100000Eu, "Import included some conditions that should be reviewed; the import was completed. Review the error log file (" + importErrorFile + ")"));
                                        }
                                    break;

                                // This type's body is read and then skipped.
                                case (0x0001000 << 4) | 10:
                                    break;

                                case (0x0001000 << 4) | 11:
                                case (0x0001000 << 4) | 0x19:

                                    MagDataTypes.MfamInfo mfamPacketInfo = new();
                                    // These records are decoded only in condensed mode. Otherwise
                                    // the handler is asked, and the record is dropped.
                                    if (useCondensedMagArrayStructures == 1)
                                        {
                                        if (ImportMagArrayDataCompressed(iSurveyId, datasetRowId, projectRowId,
                                            buffer, magArray, sourceType, mfamPacketInfo, errorHandler, ref numBytesInMagArray,
                                            ref isTransaction, ref convertedSourceType, ref mfamPacketNumber, ref iMagRecord) != -1)
                                            {
                                            break;
                                            }
                                        else
                                            {
                                            file.Close();
                                            importTransaction.Rollback();
                                            return -1;
                                            }
                                        }
                                    else
                                        {
                                        if (!errorHandler?.Invoke(new AppImportException(0x0100000Cu,
                                            "Unexpected condition in import; type 02. File import cannot be completed; report this error to Pritarix. ")) == true)
                                            {
                                            file.Close();
                                            importTransaction.Rollback();
                                            return -1;
                                            }
                                        }
                                    break;

                                case (0x0001000 << 4) | 12:     // G864 mag record
                                    {
                                    // A G864 record is 102 bytes including its header. Records of
                                    // any other length are dropped without notice, and the whole
                                    // packet is copied into its slot.
                                    var g864RecordSize = 102u;

                                    br0 = new BinaryReader(new MemoryStream(buffer, false));
                                    _ = br0.ReadBytes(4);
                                    readLen = br0.ReadInt32();
                                    _ = br0.ReadBytes(8);

                                    // The packet number of a batch is read from offset 16 of its
                                    // first record only. Each stored mag array row is therefore
                                    // keyed by its first record.
                                    if (numBytesInMagArray == 0) mfamPacketNumber = br0.ReadUInt64();
                                    if (readLen == g864RecordSize)
                                        {
                                        Buffer.BlockCopy(buffer, 0, magArray, numBytesInMagArray * 102, 102);

                                        numBytesInMagArray++;
                                        iMagRecord++;

                                        if (numBytesInMagArray == MAG_ARRAY_COUNT)
                                            {
                                            mMagArrayStorage.InsertMagArrayRecord(magArray, iSurveyId, datasetRowId, epoch, bytesPerMagArrayRecord, useCondensedMagArrayStructures,
                                                numBytesInMagArray, sourceType, mfamPacketNumber);
                                            numBytesInMagArray = 0;
                                            // The packet number is cleared after each full batch,
                                            // and the next batch's first record sets it again.
                                            mfamPacketNumber = 0;
                                            }
                                        }
                                    br0.Close();
                                    br0 = null;
                                    }
                                    break;

                                case (0x0001000 << 4) | 0x1B:   // MagStation record
                                    var magstationEpromOffset = MagDataTypes.MAGSTATION_EMBEDDED_DATA_SIZE;    // don't count header size for record

                                    br0 = new BinaryReader(new MemoryStream(buffer, false));
                                    _ = br0.ReadBytes(4);
                                    readLen = br0.ReadInt32();

                                    // For this type the packet number sits at offset 8, right
                                    // after the header.
                                    if (numBytesInMagArray==0) mfamPacketNumber = br0.ReadUInt64();
                                    // readLen must equal the embedded size exactly, or the record
                                    // is dropped.
                                    if (readLen == magstationEpromOffset)
                                        {
                                        Buffer.BlockCopy(buffer, 0, magArray, numBytesInMagArray * (int)MagDataTypes.MAGSTATION_EMBEDDED_DATA_SIZE,
                                             (int)MagDataTypes.MAGSTATION_EMBEDDED_DATA_SIZE);

                                        numBytesInMagArray++;
                                        iMagRecord++;

                                        if (numBytesInMagArray == MAG_ARRAY_COUNT)
                                            {
                                            mMagArrayStorage.InsertMagArrayRecord(magArray, iSurveyId, datasetRowId, epoch, bytesPerMagArrayRecord, useCondensedMagArrayStructures,
                                                numBytesInMagArray, sourceType, mfamPacketNumber);
                                            numBytesInMagArray = 0;
                                            mfamPacketNumber = 0;
                                            }
                                        }
                                    br0.Close();
                                    br0 = null;
                                    break;

                                case (0x0001000 << 4) | 0x24:   // MagFalcon filtered record
                                    var magfalconEmbeddedDataSize = MagDataTypes.MAGFALCON_EMBEDDED_DATA_SIZE;

                                    br0 = new BinaryReader(new MemoryStream(buffer, false));
                                    _ = br0.ReadBytes(4);
                                    readLen = br0.ReadInt32();

                                    if (numBytesInMagArray == 0) mfamPacketNumber = br0.ReadUInt64();
                                    // A record of any other size is dropped without notice.
                                    if (readLen == magfalconEmbeddedDataSize)
                                        {
                                        Buffer.BlockCopy(buffer, 0, magArray, numBytesInMagArray * (int)MagDataTypes.MAGFALCON_EMBEDDED_DATA_SIZE,
                                             (int)MagDataTypes.MAGFALCON_EMBEDDED_DATA_SIZE);
                                        numBytesInMagArray++;
                                        iMagRecord++;

                                        if (numBytesInMagArray == MAG_ARRAY_COUNT)
                                            {
                                            mMagArrayStorage.InsertMagArrayRecord(magArray, iSurveyId, datasetRowId, epoch, bytesPerMagArrayRecord, useCondensedMagArrayStructures,
                                                numBytesInMagArray, sourceType, mfamPacketNumber);
                                            numBytesInMagArray = 0;
                                            mfamPacketNumber = 0;
                                            }
                                        }

                                    br0.Close();
                                    br0 = null;
                                    break;

                                case (0x0001000 << 4) | 4:      // MFAM 1KHz record
                                case (0x0001000 << 4) | 0x17:   // MFAM 2KHz record
                                    {
                                    if (readLen != SIZEOF_INDEXED_MFAM_SPI_PACKET_WITH_HEADER)
                                        {
                                        exitWhile = false;  // stop after the next record
                                        // continue skips the rest of this switch. The next
                                        // packet's body is still read, and then the loop ends.
                                        continue;
                                        }
                                    // The record is copied into slot numBytesInMagArray before the
                                    // count moves on.
                                    Buffer.BlockCopy(buffer, 0, magArray, numBytesInMagArray * SIZEOF_INDEXED_MFAM_SPI_PACKET_WITH_HEADER, SIZEOF_INDEXED_MFAM_SPI_PACKET_WITH_HEADER);
                                    iMagRecord++;
                                    // Only the first record of a batch is inspected. The rest are
                                    // just counted and stored when the batch is full.
                                    if (numBytesInMagArray != 0)
                                        {
                                        if (++numBytesInMagArray == MAG_ARRAY_COUNT)
                                            {
                                            mMagArrayStorage.InsertMagArrayRecord(magArray, iSurveyId, datasetRowId, epoch, bytesPerMagArrayRecord, useCondensedMagArrayStructures,
                                                numBytesInMagArray, sourceType, mfamPacketNumber);
                                            numBytesInMagArray = 0;
                                            }
                                        break;
                                        }

                                    br0 = new BinaryReader(new MemoryStream(buffer, false));
                                    _ = br0.ReadBytes(8);
                                    // Bytes 8 to 39 are the MFAM packet, and its first 8 bytes are
                                    // its packet number.
                                    byte[] mfamPacket = br0.ReadBytes(32);
                                    br0.Close();
                                    br0 = null;

                                    BinaryReader packetReader = new(new MemoryStream(mfamPacket, false));
                                    mfamPacketNumber = packetReader.ReadUInt64();
                                    packetReader.Close();

                                    // Once the file's sensor arrangement is known, later batch
                                    // starts skip the classification and checks.
                                    if (mfamInfo.IsComplete())
                                        {
                                        numBytesInMagArray++;
                                        break;
                                        }

                                    GetMfamPacketInfo(mfamPacket, true, mfamInfo);
                                    switch (mfamInfo.mSeparateOrCombinedSensors)
                                        {
                                        case MagDataTypes.SeparateOrCombinedSensors.COMBINED_SENSORS:
                                            isTransaction = false;
                                            switch (sourceType)
                                                {
                                                case MAGARROWII_2KHZ_DATA_SOURCE:
                                                    // ForceMagArrowTo2K lets the 1KHz packet type go on
                                                    // to the rate check.
                                                    if (packetType != ((0x0001000 << 4) | 0x17) && !SettingsAndConfig.ForceMagArrowTo2K)
                                                        {
                                                        if (!errorHandler?.Invoke(new AppImportException(0x01000006u,
                                                            "The import expects 2KHz data, but the data is 1KHz data.This file cannot be imported.")) == true)
                                                            {
                                                            file.Close();
                                                            importTransaction.Rollback();
                                                            return -1;
                                                            }
                                                        }
                                                    else
                                                        {
                                                        switch (mfamInfo.mSensorHz)
                                                            {
                                                            // An unknown sensor rate is accepted as the expected
                                                            // rate.
                                                            case MagDataTypes.SensorHz.IS_UNKNOWN:
                                                            case MagDataTypes.SensorHz.TWO_KHZ:
                                                                convertedSourceType = MAGARROWII_2KHZ_DATA_SOURCE;
                                                                break;
                                                            case MagDataTypes.SensorHz.ONE_KHZ:
                                                                if (!errorHandler?.Invoke(new AppImportException(0x01000006u,
                                                                    "The import expects 2KHz data, but the data is 1KHz data.This file cannot be imported.")) == true)
                                                                    {
                                                                    file.Close();
                                                                    importTransaction.Rollback();
                                                                    return -1;
                                                                    }
                                                                break;
                                                            }
                                                        }
                                                    break;
                                                case MAGARROW_COMBINED_1KHZ_SOURCE:
                                                    if (packetType != ((0x0001000 << 4) | 4))
                                                        {
                                                        if (!errorHandler?.Invoke(new AppImportException(0x01000005u,
                                                            "The import expects 1KHz data, but the data is 2KHz data.This file cannot be imported.")) == true)
                                                            {
                                                            file.Close();
                                                            importTransaction.Rollback();
                                                            return -1;
                                                            }
                                                        }
                                                    else
                                                        {
                                                        switch (mfamInfo.mSensorHz)
                                                            {
                                                            case MagDataTypes.SensorHz.IS_UNKNOWN:
                                                            case MagDataTypes.SensorHz.ONE_KHZ:
                                                                convertedSourceType = MAGARROW_COMBINED_1KHZ_SOURCE;
                                                                break;
                                                            case MagDataTypes.SensorHz.TWO_KHZ:
                                                                if (!errorHandler?.Invoke(new AppImportException(0x01000005u,
                                                                    "The import expects 1KHz data, but the data is 2KHz data.This file cannot be imported.")) == true)
                                                                    {
                                                                    file.Close();
                                                                    importTransaction.Rollback();
                                                                    return -1;
                                                                    }
                                                                break;
                                                            }
                                                        }
                                                    break;
                                                case MAGARROW_DUAL_1KHZ_SOURCE:
                                                    if (!errorHandler?.Invoke(new AppImportException(0x01000003u,
                                                        "The import expects dual-sensor data, but the data found is combined, single-sensor data.This file cannot be imported.")) == true)
                                                        {
                                                        file.Close();
                                                        importTransaction.Rollback();
                                                        return -1;
                                                        }
                                                    break;
                                                }
                                            break;

                                        case MagDataTypes.SeparateOrCombinedSensors.SEPARATE_SENSORS:
                                            if (packetType == ((0x0001000 << 4) | 0x17) || sourceType == MAGARROWII_2KHZ_DATA_SOURCE || sourceType == MAGARROW_COMBINED_1KHZ_SOURCE)
                                                {
                                                if (!errorHandler?.Invoke(new AppImportException(0x01000004u,
                                                    "The import expects combined, single-sensor data, but the file contains dual-sensor data.This file cannot be imported.")) == true)
                                                    {
                                                    file.Close();
                                                    importTransaction.Rollback();
                                                    return -1;
                                                    }
                                                }
                                            if (sourceType == MAGARROW_DUAL_1KHZ_SOURCE)
                                                {
                                                if (packetType != ((0x0001000 << 4) | 4) && !errorHandler?.Invoke(new AppImportException(0x01000004u,
                                                    "The import expects dual-sensor 1KHz data, but the data found is another type (2 KHz data?).This file cannot be imported.")) == true)
                                                    {
                                                    file.Close();
                                                    importTransaction.Rollback();
                                                    return -1;
                                                    }
                                                switch (mfamInfo.mSensorHz)
                                                    {
                                                    case MagDataTypes.SensorHz.IS_UNKNOWN:
                                                    case MagDataTypes.SensorHz.ONE_KHZ:
                                                        convertedSourceType = MAGARROW_DUAL_1KHZ_SOURCE;
                                                        break;
                                                    case MagDataTypes.SensorHz.TWO_KHZ:
                                                        if (!errorHandler?.Invoke(new AppImportException(0x01000005u,
                                                            "The import expects dual-sensor 1KHz data, but the data found is 2KHz data.This file cannot be imported.")) == true)
                                                            {
                                                            file.Close();
                                                            importTransaction.Rollback();
                                                            return -1;
                                                            }
                                                        break;
                                                    }
                                                }
                                            break;

                                        case MagDataTypes.SeparateOrCombinedSensors.IS_UNKNOWN:
                                            // An unknown sensor arrangement is accepted as the
                                            // requested source type.
                                            convertedSourceType = sourceType;
                                            break;
                                        }

                                    // The count is 0 here, so the first record of a batch always
                                    // brings it to 1.
                                    numBytesInMagArray++;
                                    if (numBytesInMagArray == MAG_ARRAY_COUNT)
                                        {
                                        if (!errorHandler?.Invoke(new AppImportException(0x0100000Cu,
                                            "Unexpected condition in data import; type 01.  This import cannot be completed. Report this message to Pritarix.This file cannot be imported.")) == true)
                                            {
                                            file.Close();
                                            importTransaction.Rollback();
                                            return -1;
                                            }
                                        numBytesInMagArray = 0;
                                        }
                                    break;
                                    }

                                case (0x0001000 << 4) | 14:     // MagEx record
                                    {
                                    var lokiSensorOffset = MagDataTypes.LOKI_EMBEDDED_DATA_SIZE;

                                    br0 = new BinaryReader(new MemoryStream(buffer, false));
                                    _ = br0.ReadBytes(4);
                                    readLen = br0.ReadInt32();

                                    // For MagEx records the packet number is read at offset 8.
                                    if (numBytesInMagArray == 0) mfamPacketNumber = br0.ReadUInt64();
                                    if (readLen == lokiSensorOffset)
                                        {
                                        Buffer.BlockCopy(buffer, 0, magArray, numBytesInMagArray * (int)MagDataTypes.LOKI_EMBEDDED_DATA_SIZE,
                                             (int)MagDataTypes.LOKI_EMBEDDED_DATA_SIZE);
                                        numBytesInMagArray++;
                                        iMagRecord++;

                                        if (numBytesInMagArray == MAG_ARRAY_COUNT)
                                            {
                                            mMagArrayStorage.InsertMagArrayRecord(magArray, iSurveyId, datasetRowId, epoch, bytesPerMagArrayRecord, useCondensedMagArrayStructures,
                                                numBytesInMagArray, sourceType, mfamPacketNumber);
                                            numBytesInMagArray = 0;
                                            mfamPacketNumber = 0;
                                            }
                                        }

                                    br0.Close();
                                    br0 = null;
                                    }
                                    break;

                                default:
                                    exitWhile = false;
                                    break;
                                }
                            }		// while (true)

                        // The last partial batch of each file is stored under the ids of the
                        // file's last dataset.
                        if (numBytesInMagArray > 0)			// save what we have in mag array, however the file ended; there is some left over (there will always be some left over)
                            {
                            mMagArrayStorage.InsertMagArrayRecord(magArray, iSurveyId, datasetRowId, epoch, bytesPerMagArrayRecord,
                                useCondensedMagArrayStructures, numBytesInMagArray, sourceType, mfamPacketNumber);
                            }
                        }

                    file.WriteLine("End file " + importFilePath);
                    }
                // The count covers mag records copied into magArray across all files; GPS, PPS and
                // event rows are not counted.
                recordsImported = iMagRecord;

                file.WriteLine("End importing from files.");

                file.WriteLine("End importing from files.");
                // PPS alignment, which fills gps.counter, runs only if GPS packets were seen. If
                // it fails, every file is rolled back.
                if (gpsRecords > 0)
                    {
                    file.WriteLine("Setting PPS alignments.");
                    if (!SetPpsTimes(sourceType, iSurveyId, dataRate, decimationRate,
                        errorHandler, file))
                        {
                        _ = errorHandler?.Invoke(new AppImportException(0x0100000Du,
                            "PPS records could not be aligned correctly. File import cannot be completed; report this error to Pritarix. "));
                        file.Close();
                        importTransaction.Rollback();
                        return -1;
                        }
                    }
                // The commit comes before the summary, so the warnings below cannot undo the
                // import.
                importTransaction.Commit();
                if(!hadErrors) file.WriteLine("No errors found.");

                // A missing GPS stream is reported to the handler only when there were no other
                // errors.
                if (gpsRecords == 0)
                    {
                    file.WriteLine("Import found no GPS records. ");
                    noGpsRecordsErrors = true;
                    }
                if (ppsRecords == 0)
                    {
                    file.WriteLine("Import included no GPS timing signals (PPS records).");
                    }
                if (hadErrors)
                    {
                    file.WriteLine("Import included some errors or missing data, The issues appear to be minor and file import was completed.");
                    _ = errorHandler?.Invoke(new AppImportException(0x01000008u, "Import included some errors or missing data; the issues appear to be minor, and file import was completed. Review the error log file (" + importErrorFile + ")"));
                    }
                else
                    {
                    if (noGpsRecordsErrors)
                        {
                        _ = errorHandler?.Invoke(new AppImportException(0x01000009u, "Import included some conditions that should be reviewed; the import was completed. Review the error log file (" + importErrorFile + ")"));
                        file.WriteLine("Import included some conditions that might be considered normal but that can be reviewed; the import was allowed to complete.");
                        }
                    }

                file.WriteLine("Finish import.");
                file.WriteLine();
                file.Close();
                }

            // 0 is also returned when a file ended early because of a read error, truncation or an
            // unknown packet.
            return 0;
            }


        }
    }
