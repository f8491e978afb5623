/*
 * Exports one survey's magnetometer rows with positions and timestamps attached, and provides the
 * helpers that open, create and upgrade the SQLite store behind GeoSurveyStorage. The export walks
 * the mag array cursor in stored order and, for each dataset, reopens event, edited-mark and GPS
 * cursors that are moved forward in step with each row's packet index. Positions are interpolated
 * between edited marks, times between GPS records or derived from events, and rows are written
 * through IMagDataWriter. The constructor builds every table storage object with no connection, so
 * OpenDatabase or CreateDatabase must set mDbConnection before tables are created, upgraded or
 * queried. Static lookups map data-source strings to display names, a combined-sensor flag and
 * schema limits, and GetMfamPacketInfo fills an MfamInfo from an SPI packet header.
 */
using System;
using System.Linq;
using System.Data.SQLite;
using System.IO;
using System.Globalization;
using static MagDataLib.GeoSurveyStorage;
using static MagDataLib.MagDataTypes;

/// <summary>
/// this is the implementation of the program's internal data store.
/// 
/// The data store is built in sqlite.
/// </summary>


namespace MagDataLib
{
	public partial class GeoSurveyStorage
	{
		/// <summary>
		/// Returns EXPORT_ERROR when no geometry exists, the mag cursor cannot be made or queried,
		/// or a dataset's GPS query fails; otherwise returns 0 after the cursor is exhausted. Rows
		/// are written only when edited marks can locate them. Each cursor only moves forward, so
		/// this relies on packet indexes rising within a dataset.
		/// </summary>
		private int ExportMappedSurvey(GeoSurveyStorage.IMagDataWriter magDataWriter, long iSurveyId,
			int countSensors, bool exportAllRecords, bool exportInvalidRecords, int startReportPercent, int endReportPercent,
			bool bIsSuperMag, TimeStampExports timestampType, string magType, Geometry4Points geometryArg)
		{
			// A caller-supplied geometry takes precedence over the one stored for the survey.
			Geometry4Points geometry = geometryArg != null ? geometryArg : GetGeometry(iSurveyId);
			if (geometry == null)
			{
				return EXPORT_ERROR;
			}
			long totalMeasurements = CountMagMeasurements(iSurveyId);
			EventStorage.Cursor eventCursor = null;
			EventStorage.Cursor editedMarkCursor = null;
			GeoSurveyStorage.GpsTimeStampView.Cursor gpsCursor = null;
			int magRecordCount = 0;
			bool saveMeasurement;
			IndexedMfamSpiPacketWithHeader mfamDatum_ = new IndexedMfamSpiPacketWithHeader();
			Indexed860MagBodyWithHeader cs860Datum_ = new Indexed860MagBodyWithHeader();
			MagFilteredLokiDatum lokiDatum_ = null;
			MagStationDatum magStationDatum_ = null;
			MagGradDatum magGradDatum_ = null;
			Timestamped860 timestampedG864_ = null;
			// COUNTER_NOT_YET_FOUND marks a counter that has not been read yet for the current
			// dataset.
			long lastEditedCounter = COUNTER_NOT_YET_FOUND;
			long currentEditedCounter = COUNTER_NOT_YET_FOUND;
			// The current and previous GPS counters bracket index_, so a row's time can be
			// interpolated between two GPS records.
			long utmMeasurementCounter = COUNTER_NOT_YET_FOUND;
			long previousUtmMeasurementCounter = COUNTER_NOT_YET_FOUND;
			// skipDataset, once set, drops every further row of the same dataset; it is only
			// checked against the dataset id.
			bool searchEditedMarks = true;
			bool skipDataset = false;
			bool didMapLastRecord = false;
			bool gpsTimeUnavailable = false;
			long lastCaptureSet = COUNTER_NOT_YET_FOUND;
			long magIndexMagType = 0;
			int trueHeadingMethod = 0;
			int event1Index = 0;
			int event2Index = 0;
			int index_ = COUNTER_NOT_YET_FOUND;
			int currentEventCounter = COUNTER_NOT_YET_FOUND;
			double currentLatitude = 0.0;
			double currentLongitude = 0.0;
			double previousLatitude = 0.0;
			double previousLongitude = 0.0;
			double latitude = 0.0;
			double longitude = 0.0;
			double bearingInDegrees = 0.0;
			double altitude = 0.0;
			double timeInSeconds = 0.0;
			double timeInSeconds2 = 0.0;
			double previousTimeInSeconds = 0.0;
			long systemTimeNanoSec = 0;

			// The cursor type depends on magType; a null result means no cursor exists for that
			// type.
			MagArrayStorage.Cursor magArrayCursor = MakeMagArrayCursor(magType);
			if (magArrayCursor == null)
			{
				return EXPORT_ERROR;
			}
			if (!magArrayCursor.QueryForExport(iSurveyId))
			{
				return EXPORT_ERROR;
			}

			// Progress is reported about 50 times, every 2%. With 10,000 measurements it fires
			// every 200 rows, and at row 200 it reports 200*100/10000 = 2. Under 50 measurements
			// gives 0 and no progress is reported.
			int sendReportCount = (int)totalMeasurements / 50;
			while (magArrayCursor.MoveToNext())
			{
				didMapLastRecord = false;
				magRecordCount++;
				if (sendReportCount != 0 && (magRecordCount % sendReportCount) == 0)
				{
					// Multiplying by 100 in a long before dividing keeps small ratios from
					// truncating to 0 and avoids int overflow.
					long measurementCountForPercentage = magRecordCount * 100L;
					measurementCountForPercentage /= totalMeasurements;
					NotifyMeasurementsImported((int)measurementCountForPercentage);
				}

				// fetch config info when the dataset changes
				long datasetId = magArrayCursor.DatasetId;
				// A row is processed unless its dataset was marked for skipping and the dataset id
				// has not changed.
				if (!skipDataset || datasetId != lastCaptureSet)
				{
					string magDatasetType;

					skipDataset = false;
					magDatasetType = magArrayCursor.Source;
					// The source string becomes a type code from 1 to 6, or 0 if unknown. The code
					// selects which datum property is read and is also handed to the writer.
					if (magDatasetType == MAGARROW_DUAL_1KHZ_SOURCE || magDatasetType == MAGARROW_COMBINED_1KHZ_SOURCE)
					{
						magIndexMagType = 1;
					}
					else if (magDatasetType == MAGARROWII_2KHZ_DATA_SOURCE)
					{
						magIndexMagType = 4;
					}
					else if (magDatasetType == CESIUM_SERIAL_DATA_SOURCE || magDatasetType == G864_DATA_SOURCE)
					{
						magIndexMagType = 2;
					}
					else if (magDatasetType == MAGEX_DATA_SOURCE || magDatasetType == MAGEX_LOKI_SOURCE_OBSOLETE)
					{
						magIndexMagType = 3;
					}
					else if (magDatasetType == "MagStation")
					{
						magIndexMagType = 5;
					}
					else if (magDatasetType == "MagGrad")
					{
						magIndexMagType = 6;
					}
					else
					{
						magIndexMagType = 0;
					}
					// Reset on every row; the frame-flag checks below clear it when a sample is
					// flagged invalid.
					saveMeasurement = true;
					// is the magmeasurement from a different set than the previous?
					if (datasetId != lastCaptureSet)
					{
						// start fresh
						lastCaptureSet = datasetId;
						// A new dataset resets all per-dataset state and closes the previous
						// dataset's cursors before new ones are opened.
						event1Index = 0;
						event2Index = 0;
						if (editedMarkCursor != null)
						{
							editedMarkCursor.Close();
							editedMarkCursor = null;
						}
						if (eventCursor != null)
						{
							eventCursor.Close();
							eventCursor = null;
						}
						currentEditedCounter = COUNTER_NOT_YET_FOUND;
						lastEditedCounter = COUNTER_NOT_YET_FOUND;
						searchEditedMarks = true;
						if (gpsCursor != null)
						{
							gpsCursor.Close();
							gpsCursor = null;
						}
						previousUtmMeasurementCounter = COUNTER_NOT_YET_FOUND;
						utmMeasurementCounter = COUNTER_NOT_YET_FOUND;
						gpsTimeUnavailable = false;
						currentEventCounter = COUNTER_NOT_YET_FOUND;

						// fetch events for the dataset
						eventCursor = MakeEventCursor();
						// A failed event query is tolerated: the export continues with no events
						// for this dataset.
						if (!eventCursor.QueryForExport(iSurveyId, datasetId))
						{
							eventCursor.Close();
							eventCursor = null;
							currentEventCounter = COUNTER_NOT_YET_FOUND;
						}
						// fetch edited marks for the dataset
						editedMarkCursor = MakeEventCursor();
						// When the edited-mark query fails, lastCaptureSet is reset so the next
						// row re-enters this block and retries. Until a retry succeeds, every row
						// of the dataset is skipped by the continue.
						if (!editedMarkCursor.QueryEditedMarksForMappedExport((int)iSurveyId, (int)datasetId))
						{
							editedMarkCursor.Close();
							lastCaptureSet = COUNTER_NOT_YET_FOUND;
							editedMarkCursor = null;
							searchEditedMarks = false;
							continue;
						}
						// prepare gps reader for the dataset
						gpsCursor = MakeGpsTimeStampCursor();
						// Unlike events and marks, a failed GPS query aborts the whole export.
						if (!gpsCursor.QueryForExport((int)iSurveyId, datasetId))
						{
							gpsCursor.Close();
							return EXPORT_ERROR;
						}
					}
					switch (magIndexMagType)
					{
						case 1:
							mfamDatum_ = magArrayCursor.MfamDatum;
							// Bit 0x4000 flags mag1 as valid and 0x8000 flags mag2. An invalid
							// reading is zeroed. A SuperMag row is dropped when mag1 is invalid; a
							// dual row is dropped only when both are. For example, frameid 0x8000
							// on a dual sensor zeroes mag1 but keeps the row.
							if ((mfamDatum_.data.spiPacket.frameid & (ushort)0x4000) == 0)
							{
								mfamDatum_.data.spiPacket.mag1data = 0;
								if (bIsSuperMag)
									saveMeasurement = false;
							};
							if (!bIsSuperMag && (mfamDatum_.data.spiPacket.frameid & (ushort)0x8000) == 0)
							{
								mfamDatum_.data.spiPacket.mag2data = 0;
								if ((mfamDatum_.data.spiPacket.frameid & (ushort)0x4000) == 0)
									saveMeasurement = false;
							};
							index_ = (int)mfamDatum_.data.index.packetIndex;
							break;

						case 2:
							// Timestamped rows carry the 864 layout with its own index; the others
							// use the 862 datum.
							if (magArrayCursor.mIsTimestamped)
							{
								timestampedG864_ = magArrayCursor.Timestamped864;
								index_ = (int)timestampedG864_.indexedMagData.packetIndex;
							}
							else
							{
								cs860Datum_ = magArrayCursor.G862Datum;
								index_ = (int)cs860Datum_.indexedMagData.packetIndex;
							}
							break;

						case 3:
							lokiDatum_ = magArrayCursor.LokiDatum; // SQLite may return null from a query but there should be no null records left
							// If the datum is null, index_ keeps the previous row's value.
							if (lokiDatum_ != null)
							{
								if ((lokiDatum_.mFrameId & (ushort)0x4000) == 0)
								{
									lokiDatum_.mMag1Data = 0;
									saveMeasurement = false;
								}
								index_ = (int)lokiDatum_.mTezzeretIndex;
							}
							break;

						case 4:
							mfamDatum_ = magArrayCursor.Mfam2KhzDatum;
							// The 2 kHz stream checks only the mag1 flag and drops the row when it
							// is clear.
							if ((mfamDatum_.data.spiPacket.frameid & (ushort)0x4000) == 0)
							{
								mfamDatum_.data.spiPacket.mag1data = 0;
								saveMeasurement = false;
							};
							index_ = (int)mfamDatum_.data.index.packetIndex;
							break;

						case 5: // MagStation, same as Loki
							magStationDatum_ = magArrayCursor.MagStationDatum; // SQLite may return null from a query but there should be no null records left
							if (magStationDatum_ != null)
							{
								if ((magStationDatum_.mFrameId & (ushort)0x4000) == 0)
								{
									magStationDatum_.mMag1Data = 0;
									saveMeasurement = false;
								}
								index_ = (int)magStationDatum_.mTezzeretIndex;
							}
							break;
						case 6: // MagGrad, same as Loki
							magGradDatum_ = magArrayCursor.MagGradDatum; // SQLite may return null from a query but there should be no null records left
							if (magGradDatum_ != null)
							{
								if ((magGradDatum_.mFrameId & (ushort)0x4000) == 0)
								{
									magGradDatum_.mMag1Data = 0;
									saveMeasurement = false;
								}
								index_ = (int)magGradDatum_.mTezzeretIndex;
							}
							break;
					}; // end switch

					// get the gps from the right time in the sequence corresponding to the mfam index

					// we can count on assumption that mfam indexes will never repeat in a data set
					while (gpsCursor.Eof == false && utmMeasurementCounter < index_)
					{
						if (gpsCursor.MoveToNext())
						{// there is another utm message to read
							if (gpsCursor.Latitude != 0.0 && gpsCursor.Latitude != -0.0)
							{// this is a valid gps position
								double newTime = gpsCursor.TimeInSeconds;
								if (newTime != 0.0)
								{// time is present in this record
									double sog = gpsCursor.SpeedOverGround; // throw away unused variable
									previousUtmMeasurementCounter = utmMeasurementCounter;
									utmMeasurementCounter = gpsCursor.Counter;
									previousTimeInSeconds = timeInSeconds2;
									timeInSeconds2 = newTime;
									if (previousUtmMeasurementCounter == COUNTER_NOT_YET_FOUND && utmMeasurementCounter != index_)
									{
										gpsTimeUnavailable = true;
									}
									else
									{
										gpsTimeUnavailable = false;
									}
								}
							}
						}
						else
						{// cannot read another gps reading
							// Running out of GPS records leaves no bracket, so later rows of this
							// dataset get no GPS time.
							utmMeasurementCounter = COUNTER_NOT_YET_FOUND;
							gpsTimeUnavailable = true;
							break;
						}
					}
					// An exact counter match makes the GPS time usable even if an earlier step
					// flagged it unavailable.
					if (utmMeasurementCounter == index_)
					{
						gpsTimeUnavailable = false;
					}
					// CanLocateWithMarks decides whether the last/current mark pair and their
					// codes cover index_. Otherwise marks are read forward, shifting current into
					// last, until the pair covers the row or the marks run out.
					if (searchEditedMarks
						 && !CanLocateWithMarks(index_, (int)lastEditedCounter, (int)currentEditedCounter, event1Index, event2Index))
					{
						while (index_ >= currentEditedCounter)
						{
							if (editedMarkCursor.MoveToNext())
							{
								lastEditedCounter = currentEditedCounter;
								currentEditedCounter = (long)editedMarkCursor.Counter;
								event1Index = event2Index;
								event2Index = (int)editedMarkCursor.Code;

								// A mark with code 131092 clears the current counter and position
								// instead of supplying a point.
								if (event2Index == 131092)
								{
									currentEditedCounter = COUNTER_NOT_YET_FOUND;
									currentLatitude = 0.0;
									currentLongitude = 0.0;
								}
								else
								{
									// Info gives the heading method used below. Data holds two
									// doubles, latitude then longitude, read by BinaryReader in
									// little-endian order.
									trueHeadingMethod = (int)editedMarkCursor.Info;
									previousLatitude = currentLatitude;
									previousLongitude = currentLongitude;

									byte[] data = editedMarkCursor.Data;
									if (data != null)
									{
										BinaryReader reader = new BinaryReader(new MemoryStream(data, false));
										currentLatitude = reader.ReadDouble();
										currentLongitude = reader.ReadDouble();
									}
									if (CanLocateWithMarks(index_, (int)lastEditedCounter, (int)currentEditedCounter, event1Index, event2Index))
									{
										break;
									}
								}
							}
							else
							{
								// Exhausted marks set the counter to -1 and stop the search; the
								// rows that follow are exported with zero position.
								currentEditedCounter = -1;
								searchEditedMarks = false;
								break;
							}
						}
					}

					// Events are advanced up to index_. For code 1048581, the event data holds two
					// Int64 values, and their difference is kept in systemTimeNanoSec for tablet
					// timestamps.
					while ((eventCursor != null) && (currentEventCounter < index_))
					{
						if (eventCursor.MoveToNext())
						{
							currentEventCounter = (int)eventCursor.Counter;
							if (eventCursor.Code == 1048581u)
							{
								BinaryReader reader = new BinaryReader(new MemoryStream(eventCursor.Data, false));
								long epochTimeNanoSec = reader.ReadInt64();
								long gear = reader.ReadInt64();
								systemTimeNanoSec = epochTimeNanoSec - gear;
							}
						}
						else
						{
							// Exhausting the events nulls the cursor, which ends the loop; the
							// writer may then receive a null event cursor.
							eventCursor.Close();
							eventCursor = null;
							currentEventCounter = COUNTER_NOT_YET_FOUND;
						}
					}

					// When no mark was found and not every record is wanted, the dataset is
					// skipped. Rows the marks cannot locate are not written: the zeroing below
					// only resets values. Only the final branch writes.
					if (currentEditedCounter == COUNTER_NOT_YET_FOUND && !exportAllRecords)
					{
						skipDataset = true;
						searchEditedMarks = true;
					}
					else if (CanLocateWithMarks(index_, (int)lastEditedCounter, (int)currentEditedCounter, event1Index, event2Index) == false
						&& searchEditedMarks != false)
					{
						latitude = 0.0;
						longitude = 0.0;
						timeInSeconds = 0.0;
						bearingInDegrees = 0.0;
					}
					else
					{
						GmGlobalPosition p2 = new GmGlobalPosition(currentLatitude, currentLongitude);
						GmGlobalPosition p1 = new GmGlobalPosition(previousLatitude, previousLongitude);

						// Method 0 takes the bearing between the UTM projections of the previous
						// and current marks. Method 1 uses atan2 of the degree differences, east
						// over north: previous (0,0) to current (1,1) gives 45. Negative results
						// are shifted into 0..360, so -90 becomes 270. Any other method keeps the
						// previous row's bearing.
						switch (trueHeadingMethod)
						{
							case 0:
								{// bearing by distance
									GmUtmPoint p1u = new GmUtmPoint();
									GmUtmPoint p2u = new GmUtmPoint();
									// If either point fails to convert to UTM, the bearing keeps
									// its previous value.
									if (p2.GetUtmPoint(p2u))
									{
										if (p1.GetUtmPoint(p1u))
										{
											bearingInDegrees = p1u.BearingInDegrees(p2u);
											if (bearingInDegrees < 0.0)
											{
												bearingInDegrees += 360.0;
											}
										}
									}
									break;
								}
							case 1:
								{// bearing by gps
									bearingInDegrees = Math.Atan2(currentLongitude - previousLongitude, currentLatitude - previousLatitude) * 180.0 / Math.PI;
									if (bearingInDegrees < 0.0)
									{
										bearingInDegrees += 360.0;
									}
									break;
								}
						}

						// -1 means the marks ran out, so the row is written with zero position.
						if (currentEditedCounter == -1)
						{
							latitude = 0.0;
							longitude = 0.0;
							didMapLastRecord = false;
						}
						else if (currentEditedCounter == index_)
						{
							latitude = currentLatitude;
							longitude = currentLongitude;
							didMapLastRecord = true;
						}
						else
						{
							didMapLastRecord = false;
							// Linear interpolation by packet index. With last mark at 100, current
							// at 200 and index_ 150, the ratio is 0.5 and the position lies
							// halfway between the two marks. didMapLastRecord is true only on an
							// exact hit.
							double ratio = ((double)index_ - lastEditedCounter) / ((double)currentEditedCounter - lastEditedCounter);
							latitude = ratio * (currentLatitude - previousLatitude) + previousLatitude;
							longitude = ratio * (currentLongitude - previousLongitude) + previousLongitude;
						}
						// In GPS mode, didMapLastRecord is overwritten by whether the time matched
						// exactly; tablet mode always clears it.
						switch (timestampType)
						{
							case TimeStampExports.NO_TIMESTAMP:
								timeInSeconds = 0;
								break;
							case TimeStampExports.GPS_TIMESTAMPS:
								{
									if (utmMeasurementCounter == index_)
									{
										timeInSeconds = timeInSeconds2;
										didMapLastRecord = true;
									}
									else
									{
										didMapLastRecord = false;
										if (gpsTimeUnavailable == true)
										{
											timeInSeconds = 0.0;
										}
										else
										{
											// Example: previous GPS counter 1000 at 10.0 s and
											// current 1200 at 10.2 s; index_ 1100 gives 10.1 s.
											timeInSeconds = ((double)index_ - previousUtmMeasurementCounter) / ((double)utmMeasurementCounter - previousUtmMeasurementCounter) * (timeInSeconds2 - previousTimeInSeconds) + previousTimeInSeconds;
										}
									}
									break;
								}
							case TimeStampExports.TABLET_UTM_TIMESTAMPS:
								{
									didMapLastRecord = false;
									timeInSeconds = 0.0;
									switch (magIndexMagType)
									{
										// Only timestamped type-2 rows get a tablet time: the row
										// timestamp plus systemTimeNanoSec, divided by 1000. Every
										// other type exports 0.
										case 2:
											{// magtype is type CS

												if (magArrayCursor.mIsTimestamped)
												{

													timestampedG864_ = magArrayCursor.Timestamped864;
													if (systemTimeNanoSec != 0)
													{
														timeInSeconds = ((long)timestampedG864_.timestamp + systemTimeNanoSec);
														timeInSeconds /= 1000.0;
													}
												}
												break;
											}
									}
									break;
								}
						}
						// Rows flagged invalid are still written when exportInvalidRecords is set.
						// Altitude stays 0.0 because nothing in this method assigns it.
						if (saveMeasurement || exportInvalidRecords)
						{
							MagArrowRecord magArrow1 = null;
							bool bStationHasValidGPS = false;

							magDataWriter.WriteRecord(countSensors, timeInSeconds, didMapLastRecord,
							bStationHasValidGPS,
							true,
							null, currentEventCounter, index_, (int)magIndexMagType, eventCursor,
							mfamDatum_, bIsSuperMag, latitude, longitude, altitude, bearingInDegrees,
							cs860Datum_, lokiDatum_, magStationDatum_, magGradDatum_, timestampedG864_,
							magArrayCursor.mIsTimestamped, false, 0, geometry, trueHeadingMethod, magArrow1);
						}
					}
				}
			}
			// The GPS, edited-mark and mag array cursors are closed once the mag rows are
			// exhausted.
			if (editedMarkCursor != null)
			{
				editedMarkCursor.Close();
				editedMarkCursor = null;
			}
			if (gpsCursor != null)
			{
				gpsCursor.Close();
				gpsCursor = null;
			}
			magArrayCursor.Close();

			return 0;
		}

		public static string GetPrettyMagName(string magDataSource)
		{
			// Pairs of source strings share one display name, and any unknown source yields "??".
			switch (magDataSource)
			{
				case G864_DATA_SOURCE:
				case CESIUM_SERIAL_DATA_SOURCE:
					return PrettyG864Type;
				case MAGARROW_COMBINED_1KHZ_SOURCE:
					return PrettyMagArrowSuperMag;
				case MAGARROW_DUAL_1KHZ_SOURCE:
					return PrettyMagArrowDualMag;
				case MAGEX_LOKI_SOURCE_OBSOLETE:
				case MAGEX_DATA_SOURCE:
					return PrettyLokiSuperMag;
				case MAGARROWII_2KHZ_DATA_SOURCE:
					return PrettyMagArrowII2KHz;
				case "MagStation":
					return "MagStation";
				case "MagGrad":
					return "MagGrad";
				case "Falcon1K":
				case "FalconFiltered":
				case "Falcon":
					return "Falcon";
			}
			return "??";
		}

		public static bool IsCombinedSensor(string sensorType)
		{
			// Only the listed combined sources return true; MagGrad and unknown types return
			// false.
			switch (sensorType)
			{
				case MAGARROW_COMBINED_1KHZ_SOURCE:
				case MAGEX_DATA_SOURCE:
				case MAGARROWII_2KHZ_DATA_SOURCE:
				case "Falcon1K":
				case "Falcon":
				case "FalconFiltered":
					return true;
				case "MagGrad":
					return false;
			}
			return false;
		}

		// the following functions are used to determine whether an old database from an older app can be imported by the currently running
		// version of the app.
		public static int GetApplicationDefaultDatabaseSchemaVersion(string application)
		{
			// G864, combined 1 kHz and dual 1 kHz default to the released schema, the other listed
			// sources to the dev schema, and unknown applications to 0.
			switch (application)
			{
				case G864_DATA_SOURCE:
					return SettingsAndConfig.RELEASED_SCHEMA_VERSION;
				case MAGEX_DATA_SOURCE:
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case "MagStation":
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case "MagGrad":
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case MAGARROWII_2KHZ_DATA_SOURCE:
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case MAGARROW_COMBINED_1KHZ_SOURCE:
					return SettingsAndConfig.RELEASED_SCHEMA_VERSION;
				case MAGARROW_DUAL_1KHZ_SOURCE:
					return SettingsAndConfig.RELEASED_SCHEMA_VERSION;
			}
			return 0;
		}

		public static int GetApplicationMaxDatabaseSchemaVersionToCreate(string application)
		{
			// The sources that default to the released schema may create up to
			// highestAllowedSchemaToCreate, the other listed sources up to the dev schema, and
			// unknown applications 0.
			switch (application)
			{
				case G864_DATA_SOURCE:
					return SettingsAndConfig.highestAllowedSchemaToCreate;
				case MAGEX_DATA_SOURCE:
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case "MagStation":
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case "MagGrad":
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case MAGARROWII_2KHZ_DATA_SOURCE:
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case MAGARROW_COMBINED_1KHZ_SOURCE:
					return SettingsAndConfig.highestAllowedSchemaToCreate;
				case MAGARROW_DUAL_1KHZ_SOURCE:
					return SettingsAndConfig.highestAllowedSchemaToCreate;
			}
			return 0;
		}

		public static int GetApplicationMaxDatabaseSchemaVersionToOpen(string application)
		{
			// Every listed source may open up to the dev schema; unknown applications get 0.
			switch (application)
			{
				case G864_DATA_SOURCE:
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case MAGEX_DATA_SOURCE:
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case "MagStation":
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case "MagGrad":
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case MAGARROWII_2KHZ_DATA_SOURCE:
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case MAGARROW_COMBINED_1KHZ_SOURCE:
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
				case MAGARROW_DUAL_1KHZ_SOURCE:
					return SettingsAndConfig.DEV_SCHEMA_VERSION;
			}
			return 0;
		}

		/// <summary>
		/// These accessors expose the storage objects built in the constructor and the connection,
		/// which stays null until a database is opened or created.
		/// </summary>
		public ProjectStorage MProjectStorage
		{
			get
			{
				return mProjectStorage;
			}
		}
		public SurveySettingsStorage MSurveySettingsStorage
		{
			get
			{
				return mSurveySettingsStorage;
			}
		}

		public SurveyStorage MSurveyStorage
		{
			get
			{
				return mSurveyStorage;
			}
		}

		public DatasetStorage MDatasetStorage
		{
			get
			{
				return mDatasetStorage;
			}
		}

		public GpsStorage MGpsStorage
		{
			get
			{
				return mGpsStorage;
			}
		}

		public PpsStorage MPpsStorage
		{
			get
			{
				return mPpsStorage;
			}
		}

		public PpkStorage MPpkStorage
		{
			get
			{
				return mPpkStorage;
			}
		}

		public EventStorage MEventStorage
		{
			get
			{
				return mEventStorage;
			}
		}

		public GpsTimeStampView MGpsTimeStampView
		{
			get
			{
				return mGpsTimeStampView;
			}
		}

		public SQLiteConnection MDbConnection
		{
			get
			{
				return mDbConnection;
			}
		}

		public GeoSurveyStorage.SchemaStorage MSchemaStorage
		{
			get
			{
				return mSchemaStorage;
			}
		}

		public string DatabaseName
		{
			get
			{
				return mDatabaseName;
			}
		}

		private GmMfamFilter.MfamLokiInterpolator interpolator = new GmMfamFilter.MfamLokiInterpolator();
		private ulong lastGpsDebugRecord = 1;

		/// <summary>
		/// Each table storage receives this instance. No connection is made here, so OpenDatabase
		/// or CreateDatabase must run before any table is used.
		/// </summary>
		public GeoSurveyStorage()
		{
			// database members
			mProjectStorage = new ProjectStorage(this);
			mSurveySettingsStorage = new SurveySettingsStorage(this);
			mSurveyStorage = new SurveyStorage(this);
			mMagArrayStorage = new MagArrayStorage(this);
			mDatasetStorage = new DatasetStorage(this);
			mGpsStorage = new GpsStorage(this);
			mPpkStorage = new PpkStorage(this);
			mPpsStorage = new PpsStorage(this);
			mEventStorage = new EventStorage(this);
			mGpsTimeStampView = new GpsTimeStampView(this);
			mSchemaStorage = new SchemaStorage(this);
			mDbConnection = null;
		}

		// connection with sqlite database

		private bool CreateTables()
		{
			// The CREATE scripts are concatenated and run as one command on the open connection,
			// in the order listed.
			SQLiteCommand cmd = new SQLiteCommand(
				mProjectStorage.CreateString +
				mSurveySettingsStorage.CreateString +
				mSurveyStorage.CreateString +
				mMagArrayStorage.CreateString +
				mPpsStorage.CreateString +
				mGpsStorage.CreateString +
				mPpkStorage.CreateString +
				mSchemaStorage.CreateString +
				mDatasetStorage.CreateString +
				mEventStorage.CreateString, mDbConnection);
			if (cmd == null)
			{
				return false;
			}
			cmd.ExecuteNonQuery();
			cmd.Dispose();

			return true;
		}

		public static bool IsSameMagType(string magType, string applicationMagType)
		{
			// G864 and cesium serial sources are treated as the same type; every other pair must
			// match exactly. For example, (G864, cesium serial) is true, but (MagGrad, MagStation)
			// is false.
			if (magType == GeoSurveyStorage.G864_DATA_SOURCE || magType == GeoSurveyStorage.CESIUM_SERIAL_DATA_SOURCE)
			{
				if (applicationMagType == GeoSurveyStorage.G864_DATA_SOURCE || applicationMagType == GeoSurveyStorage.CESIUM_SERIAL_DATA_SOURCE)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			if (magType == applicationMagType)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// With checkVersion, an older schema is upgraded to currentSchemaVersion and a newer one
		/// makes this return false. This overload never sets mDatabaseName.
		/// </summary>
		public bool OpenDatabase(string databaseName, string magType, bool checkVersion,
			bool junk, bool junk2)
		{
			// Version=3 in the connection string selects the SQLite 3 file format.
			mDbConnection = new SQLiteConnection(
				string.Format(CultureInfo.InvariantCulture,
					"Data Source={0};Version=3", databaseName));
			mDbConnection.Open();
			if (checkVersion)
			{
				int currentVersion = 0;
				currentVersion = mSchemaStorage.getLastVersion();
				if (currentVersion < SettingsAndConfig.currentSchemaVersion)
				{// we need to update this database
					UpdateDatabase(currentVersion, SettingsAndConfig.currentSchemaVersion);
				}
				else if (currentVersion > SettingsAndConfig.currentSchemaVersion)
				{// bad database
					return false;
				}
			}
			return true;
		}

		public bool OpenDatabase(string databaseName, string magType, bool checkVersion, int versionToOpen, Func<string, string, bool> typeErrorReporter, Func<int, int, int> versionErrorHandler)
		{ try
			{
				mDbConnection = new SQLiteConnection(string.Format(CultureInfo.InvariantCulture,
					"Data Source={0};Version=3", databaseName));
				mDbConnection.Open();
				mDatabaseName = databaseName;
				if (checkVersion)
				{
					int currentVersion = mSchemaStorage.getLastVersion();
					// When the version matches, a mag-type mismatch is still accepted if
					// typeErrorReporter returns true.
					if (versionToOpen == currentVersion)
					{
						string mTheMagType = this.GetMagType();
						if (IsSameMagType(mTheMagType, magType) == false)
						{
							if (typeErrorReporter(magType, mTheMagType) == false)
							{
								mDbConnection.Close();
								mDbConnection = null;
								return false;
							}
						}
						return true;
					}
					else if (versionToOpen > currentVersion)
					{
						// The handler answers with the version to use: the one found keeps it, a
						// later one upgrades to it, anything else refuses the open.
						int chosen = versionErrorHandler(currentVersion, versionToOpen);
						// Example: the file is at 10 and the caller wants 12. A handler answer of
						// 12 runs UpdateDatabase(10,12); 9 makes j1 false and closes the
						// connection.
						bool j1 = chosen == currentVersion || (chosen > currentVersion && this.UpdateDatabase(currentVersion, chosen));
						if (j1 == false)
						{
							mDbConnection.Close();
							mDbConnection = null;
						}
						else
						{
							// after updating the schema, verify the mag type before returning
							string mTheMagType = this.GetMagType();
							if (IsSameMagType(mTheMagType, magType) == false)
							{
								if (typeErrorReporter(magType, mTheMagType) == false)
								{
									mDbConnection.Close();
									mDbConnection = null;
									return false;
								}
							}
						}
						return j1;
					}
					else
					{// bad database
						// A file newer than requested is reported to the handler, whose answer is
						// ignored, and the open is refused.
						versionErrorHandler(currentVersion, versionToOpen);
						mDbConnection.Close();
						mDbConnection = null;
						return false;
					}
				}
			}
			catch (Exception)
			{// can't open the database.  permission denied?
				return false;
			}
			return true;
		}

		/// <summary>
		/// The tables are created on the new connection; the result of CreateTables is ignored, so
		/// this returns true whenever no exception is thrown.
		/// </summary>
		public bool CreateDatabase(string databaseName)
		{
			mDbConnection = new SQLiteConnection(string.Format(CultureInfo.InvariantCulture,
				"Data Source={0};Version=3", databaseName));
			mDbConnection.Open();
			mDatabaseName = databaseName;
			// create tables
			CreateTables();
			return true;
		}

		public bool UpdateDatabase(int from, int to)
		{
			// Each storage upgrades its own table from one version to the other. The new version
			// is recorded last with the label "update". The PPK step depends on the configured
			// currentSchemaVersion, not on the target version.
			mProjectStorage.UpdateTable(from, to);
			mSurveySettingsStorage.UpdateTable(from, to);
			mSurveyStorage.UpdateTable(from, to);
			mMagArrayStorage.UpdateTable(from, to);
			mDatasetStorage.UpdateTable(from, to);
			mGpsStorage.UpdateTable(from, to);
			if (SettingsAndConfig.currentSchemaVersion >= 10)
			{
				mPpkStorage.UpdateTable(from, to);
			}
			mPpsStorage.UpdateTable(from, to);
			mEventStorage.UpdateTable(from, to);
			mGpsTimeStampView.UpdateTable(from, to);
			mSchemaStorage.AddNextSchema(to, "update");
			return true;
		}

		private int AddProject(string strSid, string strName, string strMagType)
		{
			// The value from InsertProject is narrowed to int.
			return (int)(mProjectStorage.InsertProject(strSid, strName, strMagType));
		}

		public void GetMfamPacketInfo(byte[] spiPacket, bool isIndexed, MfamInfo mfamInfo)
		{
			bool swapBytes = false;
			MagArrayStorage.Cursor.GetCompressedIndexedMfamSpiPacketWithHeaderFromArray(
				spiPacket, 0, swapBytes, 0);


			// Reads the header little-endian: an optional 8-byte index, then a 2-byte data size
			// and a 2-byte frame id.
			BinaryReader br = new BinaryReader(new MemoryStream(spiPacket, false));

			if (isIndexed)
			{
				br.ReadUInt64();   // index;
			}
			ushort dataSize_temporary = br.ReadUInt16();
			ushort frameId = br.ReadUInt16();
			//
			if ((frameId & 4) == 4)
			{  // has configuration data
				// The configuration block holds 4 bytes of sample rate, 2 of status1, 6 of config
				// data, three 2-byte words and the 2-byte SPI counter.
				br.ReadUInt32();	// sampleRate;
				UInt16 status1;
				status1 = br.ReadUInt16();
				br.ReadBytes(6);	// variableConfigData;
				br.ReadUInt16();	// cpuSpeed;
				br.ReadUInt16();	// adcPointCount;
				br.ReadUInt16();	// pktCounter
				UInt16 spiCounter;
				spiCounter = br.ReadUInt16();
				br.Close();
				br = null;
				// Bits 11 to 13 of the data size give the packet id, so a data size of 0x3800
				// yields 7.
				int spiPacketId = (dataSize_temporary & 0x3800) >> 11;
				if (spiPacketId == 7)
				{  // mfam
					UInt16 subTypeId;
					// The subtype is the low byte of the SPI counter. Below 11, the info is
					// overwritten as separate 1 kHz sensors that are not SuperMag.
					subTypeId = (UInt16)(spiCounter & 0xff);
					if (subTypeId < 11)
					{
						mfamInfo.mIsSuperMag = MagDataTypes.BooleanTristate.IS_FALSE;
						mfamInfo.mSensorHz = MagDataTypes.SensorHz.ONE_KHZ;
						mfamInfo.mSeparateOrCombinedSensors = MagDataTypes.SeparateOrCombinedSensors.SEPARATE_SENSORS;
					}
					else
					{
						if ((status1 >> 16) == 0)
						{
							// Fields are filled only while still UNDEFINED, so values from an
							// earlier packet are kept. Status bit 0x0010 selects combined sensors,
							// and bit 0x0008 selects 2 kHz for subtype 16, unless
							// ForceMagArrowTo2K forces 2 kHz. For example, status1 0x0018 with
							// subtype 16 gives combined sensors at 2 kHz.
							if (mfamInfo.mSeparateOrCombinedSensors == MagDataTypes.SeparateOrCombinedSensors.UNDEFINED)
							{
								mfamInfo.mSeparateOrCombinedSensors = (status1 & 0x0010) == 0x0010 ?
									SeparateOrCombinedSensors.COMBINED_SENSORS : SeparateOrCombinedSensors.SEPARATE_SENSORS;
							}
							if (mfamInfo.mSensorHz == SensorHz.UNDEFINED)
							{
								if (SettingsAndConfig.ForceMagArrowTo2K)
								{
									mfamInfo.mSensorHz = SensorHz.TWO_KHZ;
								}
								else
								{
									if (subTypeId == 16)
									{
										mfamInfo.mSensorHz = (status1 & 0x0008) == 0x0008 ?
											MagDataTypes.SensorHz.TWO_KHZ : MagDataTypes.SensorHz.ONE_KHZ;
									}
									else
									{
										mfamInfo.mSensorHz = MagDataTypes.SensorHz.ONE_KHZ;
									}
								}
							}
						}
					}
				} // end if (spiPacketId == 7)
			} // end if ((frameId & 4) == 4)
		}
	}
}
