/*
 * Exports a stored survey's data from database cursors into writers: raw PPK blobs go to a
 * BinaryWriter, and magnetometer and GPS records go to an IMagDataWriter. Each export opens a
 * cursor over the survey's rows, walks it once in query order, reports progress through
 * NotifyMeasurementsImported and closes the cursor, returning 0 on success and EXPORT_ERROR or -1
 * on failure. The decimated export pairs each MFAM mag row with the GPS fixes whose counters
 * bracket it and interpolates a position between them. It stages rows in an interpolator and feeds
 * them to a GmMfamFilter, whose finished center records are written out. Whenever the dataset id
 * changes it resets the filter, the interpolator and its per-dataset GPS and event cursors.
 * Helpers build extended GPS records from a timestamp cursor and shift a position by a sensor
 * offset.
 */
using System;
using System.Data.SQLite;
using System.IO;

using MagDataLib;

namespace MagDataLib {
	public partial class GeoSurveyStorage    {
		
		/// <summary>
		/// Copies the raw data blob of every PPK row of type 1 or 2 straight into the stream, with
		/// no header or separator. Returns EXPORT_ERROR when the survey has no geometry or the
		/// cursor cannot be made or queried. Returns 0 without opening a cursor when the survey has
		/// no PPK rows.
		/// </summary>
		public int ExportPpk(BinaryWriter streamWriter, long iSurveyId, int startReportPercent, int endReportPercent)    {
			const int PPK_DATA_COLUMN = 8;

			if(GetGeometry(iSurveyId)== null)
				return EXPORT_ERROR;

			// The count is the denominator of the progress percentage, so it must be positive
			// before any division happens.
			long ppkMeasurementCount = CountPpkMeasurements(iSurveyId);
			if(ppkMeasurementCount <= 0)  {
				return 0;
			}
            const int MAG_ARRAY_COUNT = 10000;
			int count = 0;
			PpkStorage.Cursor ppkCursor = MakePpkCursor();
			if(ppkCursor == null)
				return EXPORT_ERROR;
			if(ppkCursor.QueryForExport( (int)iSurveyId ) == false)  {
				ppkCursor.Close();
				return EXPORT_ERROR;
			}

			while(ppkCursor.MoveToNext())  {
				count++;
				
				// Progress is reported once per 10000 rows. For example, at count 10000 with a
				// 20–60 range and 50000 rows: 10000*40/50000 = 8, plus 20 gives 28.
				if((count % MAG_ARRAY_COUNT) == 0)  {
					// The product is computed in long so that large row counts times the range
					// width do not overflow int.
					long measurementPercent = (long)count * (endReportPercent - startReportPercent);
					measurementPercent /= ppkMeasurementCount;
					measurementPercent += startReportPercent;
					NotifyMeasurementsImported( (int)measurementPercent );
				}
				
				int ppkType = ppkCursor.Type;
				int ppkDataLength = ppkCursor.DataLength;
				if( ppkType == 1 || ppkType == 2 )  {
					byte[] ppkData = new byte[ppkDataLength];
					// Reads the blob from column 8 of the underlying reader. A row is skipped
					// unless GetBytes returns exactly DataLength bytes, so short or truncated
					// blobs never reach the stream.
					if(ppkData != null && ((System.Data.Common.DbDataReader)ppkCursor.mReader).GetBytes(PPK_DATA_COLUMN, 0, ppkData, 0, ppkDataLength) == ppkDataLength)
					{
						streamWriter.Write(ppkData);
						ppkData = null;
					}
				}						
			}

			ppkCursor.Close();
			ppkCursor = null;
			return 0;
		}
		
		/// <summary>
		/// Writes one simple record per mag row, carrying the row's packet or counter index as
		/// ppsTime, without any GPS join or filtering. The source kind is fixed from the first row,
		/// so every later row is read through the same datum accessor.
		/// </summary>
		public int ExportGpsNoPpsSurvey(IMagDataWriter magDataWriter, long iSurveyId, int countSensors, int startReportPercent, int endReportPercent, bool bIsCombinedMag, string magType) {
            const int MAG_ARRAY_COUNT = 10000;
            const int MFAM_SOURCE = 1;
            const int PlimsolMag = 2;
            const int MAGEX_SOURCE = 3;
            const int MFAMII_2KHZ_SOURCE = 4;
            const int MAGSTATION_860_SOURCE = 5;
            const int MAGRGRAD_860_SOURCE = 6;
            const string MAGSTATION_SOURCE = "MagStation";
            const string MAGGRAD_SOURCE = "MagGrad";

			int count = 0;
			MagDataTypes.IndexedMfamSpiPacketWithHeader ppsRecord = new MagDataTypes.IndexedMfamSpiPacketWithHeader();
			MagDataTypes.Indexed860MagBodyWithHeader indexedMag = new MagDataTypes.Indexed860MagBodyWithHeader();
			MagDataTypes.Timestamped860 timestamped = null;
            MagDataTypes.MagFilteredLokiDatum lokiDatum = null;
            MagDataTypes.MagStationDatum magStation = null;
            MagDataTypes.MagGradDatum magGrad = null;
			int mag_type = 0;
			
			long ppsTime = COUNTER_NOT_YET_FOUND;
			
			// Used only as the progress denominator, and only on every 10000th row.
			long measurementCount = CountMagMeasurements(iSurveyId);
            MagArrayStorage.Cursor magArrayCursor = MakeMagArrayCursor(magType);

			if(magArrayCursor == null)
				return EXPORT_ERROR;
			if(magArrayCursor.QueryForExport(iSurveyId) == false)
				return EXPORT_ERROR;

			while(magArrayCursor.MoveToNext())  {
				count++;
				
				if((count % MAG_ARRAY_COUNT) == 0)  {
					long measurementPercent = (long)count * (endReportPercent - startReportPercent);
					measurementPercent /= measurementCount;
					measurementPercent += startReportPercent;
					NotifyMeasurementsImported( (int)measurementPercent );
				}

                // mag_type is still 0 only on the first row. Once a known source is matched, it
                // stays set for the rest of the export. An unknown source leaves it at 0, which
                // sends the first row to the default case and ends the export with EXPORT_ERROR.
                if(mag_type == 0)  {
                    string magArraySourceName = magArrayCursor.Source;
                    if(magArraySourceName == MAGARROW_DUAL_1KHZ_SOURCE || magArraySourceName == MAGARROW_COMBINED_1KHZ_SOURCE)  
                        mag_type = MFAM_SOURCE;
                    else if (magArraySourceName == MAGARROWII_2KHZ_DATA_SOURCE)
                        mag_type = MFAMII_2KHZ_SOURCE;
                    else if(magArraySourceName == CESIUM_SERIAL_DATA_SOURCE || magArraySourceName == G864_DATA_SOURCE)  
                        mag_type = PlimsolMag;
                    else if(magArraySourceName == MAGEX_DATA_SOURCE || magArraySourceName == MAGEX_LOKI_SOURCE_OBSOLETE)  
                        mag_type = MAGEX_SOURCE;
                    else if(magArraySourceName == MAGSTATION_SOURCE)
                        mag_type = MAGSTATION_860_SOURCE;
                    else if(magArraySourceName == MAGGRAD_SOURCE)
                        mag_type = MAGRGRAD_860_SOURCE;
                    else
                        mag_type = 0; 
                }

                switch(mag_type)
                {
                    case MFAMII_2KHZ_SOURCE:
                    {
                        ppsTime = (long)magArrayCursor.Mfam2KhzDatum.data.index.packetIndex;
                        break;
                    }

                    case MFAM_SOURCE:
                    {
                        ppsTime = (long)magArrayCursor.MfamDatum.data.index.packetIndex;
                        break;
                    }

                    case PlimsolMag:
                    {
                        // Plain G862 rows and timestamped rows hold the index in different
                        // structures. Only the timestamped branch sets `timestamped`, which is
                        // later handed to the writer.
                        if(magArrayCursor.mIsTimestamped == false)  {
                            indexedMag = magArrayCursor.G862Datum;
                            // A null datum leaves ppsTime at the previous row's value, or at
                            // COUNTER_NOT_YET_FOUND if no earlier row set it.
                            if(indexedMag != null)  {
                                ppsTime = (long)indexedMag.indexedMagData.packetIndex;
                            }
                        }
                        else  {
                            timestamped = magArrayCursor.Timestamped864;
                            if(timestamped != null)  {
                                ppsTime = (long)timestamped.indexedMagData.packetIndex;
                            }
                        }

                        break;
                    }

                    case MAGEX_SOURCE:
                    {
                        lokiDatum = magArrayCursor.LokiDatum;
                        if(lokiDatum != null)  {
                            ppsTime = (long)lokiDatum.mTezzeretIndex;
                        }

                        break;
                    }

                    case MAGSTATION_860_SOURCE:
                    {
                        magStation = magArrayCursor.MagStationDatum;
                        if(magStation != null)
                        {
                            ppsTime = (long)magStation.mTezzeretIndex;
                        }

                        break;
                    }


                    case MAGRGRAD_860_SOURCE:
                    {
                        magGrad = magArrayCursor.MagGradDatum;
                        if(magGrad != null)
                        {
                            ppsTime = (long)magGrad.mTezzeretIndex;
                        }

                        break;
                    }


                    default:
                    {
                        return EXPORT_ERROR;
                    }
                }

                // `timestamped` keeps its last assigned value across rows. For sources other than
                // the timestamped Plimsol path it stays null.
                magDataWriter.WriteSimpleRecord(
					countSensors, 
					ppsTime, 
					mag_type, 
					bIsCombinedMag, 
					timestamped);
			}
			magArrayCursor.Close();
			magArrayCursor = null;
			return 0;
		}

        /// <summary>
        /// Writes every timestamped GPS sentence of the survey with its extended latitude and
        /// longitude. Progress is reported on every row.
        /// </summary>
        public int ExportGpsNoPps(GeoSurveyStorage.IMagDataWriter magDataWriter, long iSurveyId, int countSensors, int startReportPercent, int endReportPercent, bool bIsCombinedMag) {
            int count = 0;
            GpsStorage.Cursor gpsCursor = null;

            gpsCursor = MakeGpsCursor();
            gpsCursor.QueryForTimestampedSentenceExport((int)iSurveyId);

            while(gpsCursor.MoveToNext())  {
                string gpsSentence = gpsCursor.Sentence;
                ulong time = gpsCursor.Timestamp;
                count++;

                // The count cycles through 1..999 and then back to 0. After integer division by 10
                // the reported value therefore stays between startReportPercent and
                // startReportPercent+99; for example, count 537 reports start+53.
                if(count == 1000)
                    count = 0;

                long reportingTime = count/10;
                reportingTime += startReportPercent;

                NotifyMeasurementsImported( (int)reportingTime );

                magDataWriter.WriteGpsTextRecord(
                    gpsCursor.LatitudeEx, gpsCursor.LongitudeEx,
                    time, gpsSentence);
            }

            gpsCursor.Close();
            gpsCursor = null;
            return 0;
        }


        /// <summary>
        /// Builds an ExtendedGpsRecord from the cursor's current GGA/RMC fields, tagged with source
        /// type "G". Any exception outside the two guarded reads makes it return null, and the
        /// caller then stores that null in the MagArrowRecord.
        /// </summary>
        private ExtendedGpsRecord MakeExtendedGpsRecord(GpsTimeStampView.Cursor timeStampCursor) {
            try {
                string ggaGpsSentence = timeStampCursor.GgaSentence;
                string rmcGpsSentence = timeStampCursor.RmcSentence;
                string sourceType = "G";
                double track = timeStampCursor.Track;
                double hdop = timeStampCursor.Hdop;
                double altitude = timeStampCursor.Altitude;
                int fixQuality = (int)timeStampCursor.FixQuality;
                int satelliteCount = (int)timeStampCursor.SatellitesUsed;
                double hae = timeStampCursor.HeightOverEllipsoid;
                double speedOverGround = timeStampCursor.SpeedOverGround;

                double magneticVariation;
                try {
                    magneticVariation = timeStampCursor.MagneticVariation;
                } catch(Exception error) {
                    //magneticVariation doesn't get set if it is empty.  Possibly because it set in an RMC message, but the GGA message is showing.
                    //GpaRmcInterface set to a default of -10,000,000 if it is empty.
                    magneticVariation = -10000000.0;
                }

                // If the direction read throws, it falls back to 'E'. The magnetic variation read
                // above is then kept, even when it holds the -10000000.0 fallback.
                int variationDirection = 10000000;
                try {
                    variationDirection = (int)timeStampCursor.VariationDirection;
                } catch {
                    variationDirection = (int)'E';
                }


                int modeIndicator = (int)timeStampCursor.ModeIndicator;

                // Only 'E' and 'W' are kept as directions. Any other value, including the initial
                // 10000000, becomes a blank direction and forces the variation to 0.0.
                switch(variationDirection) {
                    case (int)'E':
                    case (int)'W':
                        break;

                    default:
                        variationDirection = (int)' ';
                        magneticVariation = 0.0;
                        break;
                }

                // A mode indicator of 0 or -1 is written as 'N'.
                if(modeIndicator == 0)  {
                    modeIndicator = (int)'N';
                }
                
                if(modeIndicator == -1)  {
                    modeIndicator = (int)'N';
                }

                ExtendedGpsRecord gpsRecord = new ExtendedGpsRecord(
                    ggaGpsSentence, rmcGpsSentence, sourceType,
                    track, hdop, altitude, hae, speedOverGround, magneticVariation,
                    fixQuality, satelliteCount, variationDirection, modeIndicator);

                return gpsRecord;
            } catch(Exception error){
                return null;
            }

        }

        /// <summary>
        /// Returns a remainder that is never negative when y is positive, unlike C#'s %, which
        /// keeps the sign of x. For example, MathMod(-3, 1000) = (-3 + 1000) % 1000 = 997.
        /// </summary>
        private long MathMod(long x, long y) {
            if (x >= 0)
                return x % y;

            return ((x % y) + y) % y;
        }

        /// <summary>
        /// Decimates MFAM data. Each mag row gets a position interpolated between the bracketing
        /// GPS fixes and is passed through the interpolator into mMfamFilter, and only completed
        /// filter outputs are written. Returns -1 when the first row is not a 1 kHz MFAM source,
        /// when a new dataset has an unknown source, or when the filter reports an error. A
        /// non-null geometryArg replaces the geometry stored for the survey.
        /// </summary>
        public int ExportDecimatedSurvey(IMagDataWriter magDataWriter, long iSurveyId, int countSensors, bool exportAllRecords, bool exportInvalidRecords, int startReportPercent, int endReportPercent, bool bIsCombinedMag, int startRate, int targetRate, string magType, Geometry4Points geometryArg) {
            const int MFAM_SOURCE = 1;
            const int MFAMII_2KHZ_SOURCE = 4;
            const int FRAME_ID_MFAM_S1_VALID = 0x4000;
            const int FRAME_ID_MFAM_S2_VALID = 0x8000;
            const int FRAME_ID_MFAMII_2KHZ_VALID = 0x4000;

			// Clears the filter's static running total and selects a filter from startRate to
			// targetRate before any row is read. Each new dataset repeats the selection, as the
			// code below shows.
			GmMfamFilter.sTotalFilterValues = 0;
            mMfamFilter = new GmMfamFilter();
			mMfamFilter.SelectFilter(startRate, targetRate, 0, bIsCombinedMag, false);

            MagArrowRecord tempMagArrowRecord = null;

            Geometry4Points geometry = (geometryArg == null ? GetGeometry(iSurveyId) : geometryArg);
            if (geometry == null)
				return EXPORT_ERROR;
			
			long recordCount = CountMagMeasurements(iSurveyId);
			GpsTimeStampView.Cursor gpsCursor = null;
			EventStorage.Cursor eventCursor = null;
			int count = 0;
            MagDataTypes.IndexedMfamSpiPacketWithHeader mag_frame = new MagDataTypes.IndexedMfamSpiPacketWithHeader();
			
			long gpsMinCounter = COUNTER_NOT_YET_FOUND;
            long gpsMaxCounter = COUNTER_NOT_YET_FOUND;
			bool gpsDataIsAvailable = true;
			bool skipCurrentDataset = false;
			// gpsWillWrap is never reset per dataset, so the very first accepted fix of the whole
			// export decides whether longitudes are unwrapped near ±180.
			bool gpsWillWrap = true;
			bool isGpsWithin120 = false;
			bool haveGps = false;
			long currentDatasetId = COUNTER_NOT_YET_FOUND;
            int lokiTezzeretCounter = -1;
            int num1KRecords = 0;
            int mag_type = 0;
			long currentMagCounter = COUNTER_NOT_YET_FOUND;
			long eventCounter = COUNTER_NOT_YET_FOUND;
            double endLat = 0.0;
            double endLong = 0.0;
            double endSpeed = 0.0;
            double endGpsTime = 0.0;
            double endTrack = 0.0;
            double startLat = 0.0;
            double startLong = 0.0;
            double startTrack = 0.0;
            double startGpsTime = 0.0;
            double gpsLat = 0;
            double gpsLong = 0;
            double gpsTrack = 0;
            double gpsTime = 0;
            double gpsAlt = 0;
            short tezzeretCounter = 0;

			MagArrayStorage.Cursor magArrayCursor = MakeMagArrayCursor(magType);
			if(magArrayCursor == null)
				return EXPORT_ERROR;
			if(magArrayCursor.QueryForExport(iSurveyId) == false)
				return EXPORT_ERROR;
			bool isFirstRecord = true;

			while(magArrayCursor.MoveToNext()) {
				// Only the first row's source is checked here. A 2 kHz source is accepted only for
				// later datasets, through the dataset-change branch.
				if(isFirstRecord == true) {
					string magSourceName = magArrayCursor.Source;
					if(magSourceName == MAGARROW_DUAL_1KHZ_SOURCE || magSourceName == MAGARROW_COMBINED_1KHZ_SOURCE) {
						mag_type = MFAM_SOURCE;
					} else {
						return -1;
					}
					isFirstRecord = false;
				}

				haveGps = false;
				count ++;
				num1KRecords++;
				
				if((count % 10000) == 0)  {
					long measurementPercent = (long)count * (endReportPercent - startReportPercent);
					measurementPercent /= recordCount;
					measurementPercent += startReportPercent;
					NotifyMeasurementsImported( (int)measurementPercent );
				}
				
				long tezzeretDatasetId = magArrayCursor.DatasetId;
				// Once a dataset is flagged as having no GPS, its remaining rows are skipped until
				// the dataset id changes.
				if(skipCurrentDataset && tezzeretDatasetId == currentDatasetId)
					continue;
				
				skipCurrentDataset = false;
				
				switch(mag_type)  {
				    case MFAMII_2KHZ_SOURCE: {
				        mag_frame = magArrayCursor.Mfam2KhzDatum;
				        // Clearing the sample when its valid bit is off keeps the invalid reading
				        // out of the filter. With a combined mag, sensor 2's data is left
				        // untouched.
				        if((mag_frame.data.spiPacket.frameid & FRAME_ID_MFAMII_2KHZ_VALID) == 0) {
                            mag_frame.data.spiPacket.mag1data = 0;
				        }
				        
				        break;				    
				    }
				
					case MFAM_SOURCE: {
						mag_frame = magArrayCursor.MfamDatum;
						if((mag_frame.data.spiPacket.frameid & FRAME_ID_MFAM_S1_VALID) == 0) {
							mag_frame.data.spiPacket.mag1data = 0;
						}

						if(!bIsCombinedMag) {
							if((mag_frame.data.spiPacket.frameid & FRAME_ID_MFAM_S2_VALID) == 0) {
								mag_frame.data.spiPacket.mag2data = 0;
							}
						}

						break;
					}

					default: {
						return EXPORT_ERROR;
					}
				} //end of switch on data type

				MagDataTypes.MfamSpiPacket frame = mag_frame.data.spiPacket;

				// Starting a new dataset resets everything that depends on it: the filter, the
				// interpolator, the counters, the track and speed state, and the GPS and event
				// cursors, which are requeried for this survey and dataset. Rows must therefore
				// arrive grouped by dataset id.
				if(tezzeretDatasetId != currentDatasetId) {
					if(mMfamFilter != null)  {
						mMfamFilter.ClearFilters();
					}
					mMfamFilter = new GmMfamFilter();
					interpolator = new GmMfamFilter.MfamLokiInterpolator();
					mMfamFilter.SelectFilter(startRate, targetRate, 0, bIsCombinedMag, false);
                    lokiTezzeretCounter = -1;
                    num1KRecords = 0;
                    endTrack = 0.0;
                    endSpeed = 0.0;
                    startTrack = 0.0;
					string magSourceName = magArrayCursor.Source;
					if(magSourceName == MAGARROW_DUAL_1KHZ_SOURCE || magSourceName == MAGARROW_COMBINED_1KHZ_SOURCE) {
						mag_type = MFAM_SOURCE;
					}
					else if(magSourceName == MAGARROWII_2KHZ_DATA_SOURCE)
					{
                        mag_type = MFAMII_2KHZ_SOURCE;
					} else {
						return -1;
					}

					mag_frame = magArrayCursor.MfamDatum;
					currentMagCounter = (int)mag_frame.data.index.packetIndex;

                    ushort fid_count = (ushort)(mag_frame.data.spiPacket.frameid & FID_COUNT_MASK);
                    ulong packetIndex = mag_frame.data.index.packetIndex;
                    // Derives the counter at the start of the frame-id cycle. For example,
                    // packetIndex 5003 with fid 7 gives MathMod(4996, 1000) = 996.
                    tezzeretCounter = (short)MathMod((long)packetIndex - fid_count,1000);

					currentDatasetId = tezzeretDatasetId;
					
					if(gpsCursor != null)  {
						gpsCursor.Close();
						gpsCursor = null;
					}

					gpsMinCounter = COUNTER_NOT_YET_FOUND;
					gpsMaxCounter = COUNTER_NOT_YET_FOUND;
					gpsDataIsAvailable = true;
					eventCounter = COUNTER_NOT_YET_FOUND;
					if(eventCursor != null)  {
						eventCursor.Close();
					}

					eventCursor = MakeEventCursor();
					if(eventCursor.QueryForExport(iSurveyId, tezzeretDatasetId) == false) {
						eventCursor.Close();
						return EXPORT_ERROR;
					}

					gpsCursor = MakeGpsTimeStampCursor();
					if(gpsCursor.QueryForExport((int)iSurveyId, tezzeretDatasetId) == false)  {
						gpsCursor.Close();
						return EXPORT_ERROR;
					}
				}

                ushort fid = (ushort)(frame.frameid & FID_COUNT_MASK);
                currentMagCounter = (int)mag_frame.data.index.packetIndex;
                // Recomputed for every row with plain %. When currentMagCounter is below fid, this
                // value can be negative.
                tezzeretCounter = (short)((currentMagCounter - fid) % 1000);
                if (exportAllRecords && lokiTezzeretCounter == -1)
                {
                    lokiTezzeretCounter = (int)(currentMagCounter % 1000);
                }

				//keep reading gps values until they bound the current mag data, or until there are no more gps values.
				while(!gpsCursor.Eof && gpsMaxCounter < currentMagCounter) {
					if(!gpsCursor.MoveToNext()) {
						gpsMaxCounter = COUNTER_NOT_YET_FOUND;
						gpsDataIsAvailable = false;
						break;
					}
					
					if(gpsCursor.Latitude == 0.0)
						continue;
                    if (gpsCursor.Latitude == -0.0)
                        continue;
					if(gpsCursor.TimeInSeconds == 0.0)
						continue;
                    double gpsSpeed = gpsCursor.SpeedOverGround;

					gpsMinCounter = gpsMaxCounter;
					gpsMaxCounter = gpsCursor.Counter;
					lokiTezzeretCounter = (int)(gpsMaxCounter % 1000);
                    if( lokiTezzeretCounter == -1)
                    {
                        num1KRecords = 0;
                    }

                    startLat = endLat;
                    startLong = endLong;
                    startGpsTime = endGpsTime;
                    startTrack = endTrack;

					endLat = gpsCursor.Latitude;
                    endLong = gpsCursor.Longitude;
                    // On the first accepted fix, a longitude beyond ±120° marks the track as near
                    // the antimeridian. After that, longitudes below -120 are shifted by +360 so
                    // interpolation is continuous: 179.9 and -179.9 become 179.9 and 180.1, whose
                    // midpoint is 180.0. Filter outputs above 180 are shifted back by -360 before
                    // being written.
                    if (gpsWillWrap == true) {
                        isGpsWithin120 = endLong > 120.0 || endLong < -120.0;
                        gpsWillWrap = false;
                    }

                    if (isGpsWithin120 && endLong < -120.0) {
                        endLong += 360.0;
                    }
                    endSpeed = gpsSpeed;
                    endTrack = gpsCursor.Track;
                    endGpsTime = gpsCursor.TimeInSeconds;

					// With no earlier fix there is no lower bracket, so GPS counts as available
					// only if this first fix matches the mag counter exactly.
					if(gpsMinCounter == COUNTER_NOT_YET_FOUND && gpsMaxCounter != currentMagCounter)  {
						gpsDataIsAvailable = false;
					}
					else  {
						gpsDataIsAvailable = true;
					}
				}
				
				if(gpsMaxCounter == currentMagCounter) {
					gpsDataIsAvailable = true;
				}

				// Moves the event cursor to the first event whose counter is at or after the mag
				// counter. When events run out, the cursor is closed and set to null, and the
				// writer then receives the null cursor.
				while(eventCounter < currentMagCounter && eventCursor != null) {
					if(eventCursor.MoveToNext()) {
						eventCounter = eventCursor.Counter;
					} else {
						eventCursor.Close();
						eventCursor = null;
						eventCounter = COUNTER_NOT_YET_FOUND;
					}
				}

				if(gpsMaxCounter == COUNTER_NOT_YET_FOUND && exportAllRecords == false) {
					skipCurrentDataset = true;
				}else {
					
					// True when the fix lands exactly on this row's counter, or when a lower
					// bracket exists and GPS is still available.
					bool isInRangeOf8circa = ((currentMagCounter == gpsMaxCounter || (gpsMinCounter != -1 && gpsDataIsAvailable == true)));
					
					// `|` on bools evaluates both sides and yields the same truth value as `||`.
					// Rows that are neither exported-all nor in range get zero position and time.
					if(!((exportAllRecords | isInRangeOf8circa) == true)) {
						gpsLat = 0.0;
						gpsLong = 0.0;
                        gpsTrack = 0.0;
                        gpsTime = 0.0;
					}else {
						{
							if(gpsMaxCounter == currentMagCounter) {
								//This is the ideal case. The GPS and the mag are on the same time.  This should be true almost all the time.
                                gpsLat = endLat;
                                gpsLong = endLong;
                                gpsTime = endGpsTime;
                                gpsTrack = endTrack;
								haveGps = true;
							}
							else if(gpsDataIsAvailable == false) {
								//No GPS value for this record.
                                gpsLat = 0.0;
                                gpsLong = 0.0;
                                gpsTrack = 0.0;
                                gpsTime = 0.0;
							}
							else {
                                // Linear interpolation by counter. For example, with min 100, max
                                // 110 and current 104, fraction = 0.4, and a latitude going from
                                // 10 to 20 becomes 14.
                                double fraction = ((double)currentMagCounter - (double)gpsMinCounter) / ((double)gpsMaxCounter - (double)gpsMinCounter);

                                gpsLat = fraction * (endLat - startLat) + startLat;
                                gpsLong = fraction * (endLong - startLong) + startLong;
                                gpsTime = fraction * (endGpsTime - startGpsTime) + startGpsTime;
                                // Track is interpolated along the shorter way round the circle.
                                // From 350 to 10, the difference -340 becomes +20, so fraction
                                // 0.75 gives 365, which is folded back to 5.
                                double gpsTrackTransit = (endTrack - startTrack);

                                if (System.Math.Abs(gpsTrackTransit) > 180d)  {
                                    if (endTrack >= startTrack) {
                                        gpsTrackTransit -= 360.0;
                                    } else {
                                        gpsTrackTransit += 360.0;
                                    }
                                }

                                gpsTrack = fraction * gpsTrackTransit + startTrack;
                                if (gpsTrack > 360.0) {
                                    gpsTrack -= 360.0;
                                } else if (gpsTrack < 0) {
                                    gpsTrack += 360.0;
                                }
							}

                            // A full GPS record is built only on an exact counter match, because
                            // only then is the GPS cursor positioned on this row's fix.
                            ExtendedGpsRecord gpsRecord = null;
                            if (haveGps) {
                                gpsRecord = MakeExtendedGpsRecord(gpsCursor);
                            }

                            // The last decimal digit of the frame id decides when staged
                            // interpolator records are pushed into the filter. Digit 3 pushes
                            // slots 4..9 and then 0 and 1, digit 6 pushes slot 2 and digit 7
                            // pushes slot 3, which covers all ten slots once per cycle of ten
                            // frames.
                            int tensDigit = fid % 10;



                            tempMagArrowRecord = new MagArrowRecord(
						        mag_frame,
						        gpsLat,
						        gpsLong,
						        gpsAlt,
						        gpsTrack,
						        0.0,
						        gpsTime,
						        gpsRecord,
						        isInRangeOf8circa,
						        haveGps);

						interpolator.AddRecord(tempMagArrowRecord, tensDigit);
						MagArrowRecord filterRecord = null;
						bool isGpsValid = true;
						switch(tensDigit)
						{
							case 3:
							{
								for(int i = 4; i <= 11; ++i)
								{
									int rc = mMfamFilter.AddValue((int)(interpolator.mFilterRecords[i % 10].mMfamData.data.spiPacket.frameid & FID_COUNT_MASK),
										interpolator.mFilterRecords[i % 10].mMfamData.data.index.packetIndex,
										interpolator.mFilterRecords[i % 10]);
									// A return of 1 means an accumulator completed, and its center
									// record becomes the output. Any value other than 0 or 1
									// aborts the whole export with -1, leaving the cursors open.
									if(rc != 0)
									{
										if(rc == 1)  //else rc == 0 which means there is no new filter value
										{
											int acc = mMfamFilter.mLastCompleteAccumulator;
											filterRecord = mMfamFilter.mCenterRecords[acc];
											if (isGpsWithin120 && filterRecord.mLongitude > 180)
												filterRecord.mLongitude -= 360;
										}
										else
										{
											return -1;
										}
									}

								}//end of for(until 11)
								break;
							}

							case 6:
							{
								int rc = mMfamFilter.AddValue((int)(interpolator.mFilterRecords[2].mMfamData.data.spiPacket.frameid & FID_COUNT_MASK),
									interpolator.mFilterRecords[2].mMfamData.data.index.packetIndex,
									interpolator.mFilterRecords[2]);
								if(rc != 0)
								{
									if(rc == 1)  //else rc == 0 which means there is no new filter value
									{
										int acc = mMfamFilter.mLastCompleteAccumulator;
										filterRecord = mMfamFilter.mCenterRecords[acc];
										if (isGpsWithin120 && filterRecord.mLongitude > 180)
											filterRecord.mLongitude -= 360;
									}
									else
									{
										return -1;
									}
								}
								break;
							}

							case 7:
							{
								int rc = mMfamFilter.AddValue((int)(interpolator.mFilterRecords[3].mMfamData.data.spiPacket.frameid & FID_COUNT_MASK),
									interpolator.mFilterRecords[3].mMfamData.data.index.packetIndex,
									interpolator.mFilterRecords[3]);
								if(rc != 0)
								{
									if(rc == 1)  //else rc == 0 which means there is no new filter value
									{
										int acc = mMfamFilter.mLastCompleteAccumulator;
										filterRecord = mMfamFilter.mCenterRecords[acc];
										if (isGpsWithin120 && filterRecord.mLongitude > 180)
											filterRecord.mLongitude -= 360;
									}
									else
									{
										return -1;
									}
								}
								break;
							}

							default:
							{
								break;
							}
						}//end of switch

						if(filterRecord != null)
						{
							bool hasValidLocation = filterRecord.mHasValidLocation;

							// Writes a filter output only if invalid records are requested, or if
							// it has a valid sensor bit: S1 for a combined mag, and S1 or S2
							// otherwise.
							if(exportInvalidRecords
							    || (bIsCombinedMag && (filterRecord.mMfamData.data.spiPacket.frameid & FRAME_ID_MFAM_S1_VALID) != 0)
								|| (!bIsCombinedMag && ((filterRecord.mMfamData.data.spiPacket.frameid & FRAME_ID_MFAM_S1_VALID) != 0 || (filterRecord.mMfamData.data.spiPacket.frameid & FRAME_ID_MFAM_S2_VALID) != 0)))
							{
								// The position, time and GPS record come from the filtered center
								// record, but the mag counter and event counter passed in are
								// those of the raw row currently being read.
								magDataWriter.WriteRecord(
									countSensors, //count_of_sensors_for_header,
									filterRecord.mTime,  //GPS time
									filterRecord.mIsTimestampRecord,  //Timestamp?
									isGpsValid,  //This is GPS valid
									!hasValidLocation, //This is Diurnal valid.
									filterRecord.mGpsRecord,
									eventCounter,
									currentMagCounter,
									mag_type,  // source type
									eventCursor,
									filterRecord.mMfamData,
									bIsCombinedMag,
									filterRecord.mLatitude,
									filterRecord.mLongitude,
									filterRecord.mAltitude,  //has no default for Mag1
									filterRecord.mTrack,
									null, //Doppler
									null, //Sensor1 offset
									null, //Sensor2 Offset
									null, //Sensor3 Offset
									null, //Sensor4 Offset
									false, //OffsetIsManual
									false, //OffsetZeros
									0, //doppler error.
									geometry, //geometry
									0, //snr
									filterRecord
									);
							}
						}
						}
					}
				}//end of else if ok to export record
			}//end of while some magnetometer data for this file to read

			// The GPS and event cursors of the last dataset are still open at this point, because
			// only a dataset change or event exhaustion closes them inside the loop.
			if(gpsCursor != null)  {
                gpsCursor.Close();
                gpsCursor = null;
			}

			if(eventCursor != null)  {
                eventCursor.Close();
                eventCursor = null;
			}

			magArrayCursor.Close();
			magArrayCursor = null;
			return 0;
		}

		/// <summary>
		/// Returns true only when firstMark is set, neither excluded mark code is present, and the
		/// counter lies within [firstMark, secondMark], bounds included. For example, counter 50
		/// with marks 40 and 60 passes, while counter 61 fails.
		/// </summary>
		private bool CanLocateWithMarks(int currentMagCounter, int firstMark, int secondMark, int firstMarkCode, int secondMarkCode) {
			if(secondMarkCode == 0x20010 || firstMarkCode == 0x20011 || firstMark == -1 || currentMagCounter > secondMark || currentMagCounter < firstMark) {
				return false;
			}
			else  {
				return true;
			}
		}

        /// <summary>
        /// Moves a position by a sensor offset given relative to the heading: left and forward in
        /// meters, plus a vertical offset. Altitude always gets offsetZ added. Returns false with
        /// zeroed outputs when the UTM conversion fails or markClass is neither 0 nor 1.
        /// </summary>
        public static bool CalcOffsetLocation(double currentLatitude, double currentLongitude, double currentTrackInDegrees, double currentAltitude, double offsetLeftInMeters, double offsetForwardInMeters, double offsetZ, out double newLatitude, out double newLongitude, out double newAltitude, int markClass) {
            const int MARK_CLASS_UTM = 0;
            const int MARK_CLASS_WGS84 = 1;

            newAltitude = currentAltitude + offsetZ;

            if(offsetLeftInMeters == 0 && offsetForwardInMeters == 0) {
                //nothing to offset
                newLatitude = currentLatitude;
                newLongitude = currentLongitude;
                return true;
            }

            double trackInRadians = currentTrackInDegrees * Math.PI / 180;

            // The offset's angle from the heading, measured toward the left. For example, a pure
            // forward offset gives 0, and a pure left offset gives π/2.
            double trackOfOffsetInStationRelativeRadians = Math.Atan2(offsetLeftInMeters, offsetForwardInMeters);

            double deltaTrackRadians = trackInRadians - trackOfOffsetInStationRelativeRadians;

            double offsetPointDistanceInMeters = Math.Sqrt(offsetLeftInMeters * offsetLeftInMeters + offsetForwardInMeters * offsetForwardInMeters);

            // The sin component is added to easting and the cos component to northing. With track
            // 0, a forward offset of 10 adds 10 to northing; a left offset of 10 gives a delta of
            // -π/2, which subtracts 10 from easting and moves the point west.
            double deltaNorthInMeters = Math.Sin(deltaTrackRadians) * offsetPointDistanceInMeters;
            double deltaEastInMeters = Math.Cos(deltaTrackRadians) * offsetPointDistanceInMeters;

            switch(markClass) {
            case MARK_CLASS_UTM:

                //convert to UTM and then to Lat-Long
                GmUtmPoint utmOffset = new GmUtmPoint(currentLatitude, currentLongitude);
                utmOffset.mEasting += deltaNorthInMeters;
                utmOffset.mNorthing += deltaEastInMeters;

                GmGlobalPosition offsetPoint = new GmGlobalPosition();
                if(!utmOffset.GetGlobalPosition(offsetPoint)) {
                    newLatitude = 0;
                    newLongitude = 0;
                    newAltitude = 0;
                    return false;
                }
                newLatitude = offsetPoint.mLatitude;
                newLongitude = offsetPoint.mLongitude;
                break;

            // In this class the meter deltas are added unscaled to the latitude and longitude
            // values.
            case MARK_CLASS_WGS84:

                //just add in the offset to the lat-long
                newLatitude = currentLatitude + deltaEastInMeters;
                newLongitude = currentLongitude + deltaNorthInMeters;
                break;
            default:
                newLatitude = 0;
                newLongitude = 0;
                newAltitude = 0;
                return false;
            }


            return true;
        }



	}
}
