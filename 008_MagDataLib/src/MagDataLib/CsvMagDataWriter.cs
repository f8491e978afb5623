using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace MagDataLib
{
    /// <summary>The writer of a database export target (engine database) as the export calls it.</summary>
    public interface IGdbMagDataWriter : GeoSurveyStorage.IMagDataWriter
    {
        void InitChannelInfo();
        void Create(long count, bool undecimated);
        void Open();
        void SetupExportChannels(int countSensors, int count, string magType);
        void CommitData(string magType);
        void Close();
    }

    /// <summary>
    /// Writes export records as CSV lines with a plain header written before the first record.
    /// Positions are moved to the sensor by the offsets of geometry point 0 (left, forward, down)
    /// through CalcOffsetLocation. Readings are written as stored (instrument counts).
    /// </summary>
    public class CsvMagDataWriter : GeoSurveyStorage.IMagDataWriter
    {
        readonly StreamWriter mOut;
        /// <summary>
        /// Each record kind has its own header flag, so a writer that is used for more than one
        /// kind writes each header line once, before that kind's first row.
        /// </summary>
        bool mIsCartesian, mHeaderWritten, mSimpleHeaderWritten, mTextHeaderWritten;
        static readonly CultureInfo ci = CultureInfo.InvariantCulture;

        public CsvMagDataWriter(StreamWriter outStream)
        {
            mOut = outStream;
        }

        public void SetIsCartesian(bool isCartesian)
        {
            mIsCartesian = isCartesian;
        }

        public void WriteRecord(int countSensors, double time, bool isTimestampRecord, bool gpsValid, bool locationInvalid,
            ExtendedGpsRecord gpsRecord, long eventCounter, long magCounter, int dataType, GeoSurveyStorage.EventStorage.Cursor eventCursor,
            MagDataTypes.IndexedMfamSpiPacketWithHeader mfamDatum, bool isCombinedMag, double latitude, double longitude,
            double altitude, double track, MagDataTypes.Indexed860MagBodyWithHeader g864Datum, MagDataTypes.MagFilteredLokiDatum lokiDatum,
            MagDataTypes.MagStationDatum magStationDatum, MagDataTypes.MagGradDatum magGradDatum, MagDataTypes.Timestamped860 timestampedDatum,
            bool isTimestamped, bool isPaired, int pairIndex, Geometry4Points geometry, int headingMethod, MagArrowRecord magArrowRecord)
        {
            // The header is written only once, so its Mag2 columns follow the first record. Every
            // record sent to one writer must therefore share dataType and isCombinedMag, or the
            // rows stop lining up with the header.
            bool twoSensors = !isCombinedMag && dataType == GeoSurveyStorage.MFAM_DB_RECORD;
            if (!mHeaderWritten)
            {
                // The order of these column names must match the order in which fields are
                // appended to the line below.
                mOut.WriteLine((mIsCartesian ? "Counter,Time,X,Y," : "Counter,Time,Latitude,Longitude,") + "Altitude,Track,Mag1,Mag1Valid," +
                    (twoSensors ? "Mag2,Mag2Valid," : "") +
                    "GpsFix,GpsValid,LocationValid,Event,FixQuality,Satellites,Hdop,GpsAltitude,Hae,Speed,MagVariation,VariationDirection,Mode");
                mHeaderWritten = true;
            }
            // A position of exactly 0,0 counts as no fix and is written unshifted. The last
            // argument selects planar X/Y arithmetic when the survey is Cartesian.
            if (!locationInvalid && geometry != null && (latitude != 0 || longitude != 0))
            {
                GeoSurveyStorage.CalcOffsetLocation(latitude, longitude, track, altitude,
                    geometry[0, Geometry4Points.GEOMETRY_LEFT_OFFSET_INDEX], geometry[0, Geometry4Points.GEOMETRY_FORWARD_OFFSET_INDEX],
                    geometry[0, Geometry4Points.GEOMETRY_Z_OFFSET_INDEX], out latitude, out longitude, out altitude, mIsCartesian ? 1 : 0);
            }

            string mag1 = "", valid1 = "", mag2 = "", valid2 = "";
            // The first non-null of the three data kinds supplies the single reading. The cast
            // gives the ?? chain the type MagFilteredLokiDatum.
            MagDataTypes.MagFilteredLokiDatum single = lokiDatum ?? (MagDataTypes.MagFilteredLokiDatum)magStationDatum ?? magGradDatum;
            if ((dataType == GeoSurveyStorage.MFAM_DB_RECORD || dataType == GeoSurveyStorage.MAGARROW_2KZ_RECORD || dataType == GeoSurveyStorage.MAGFALCON_1K_DB_RECORD) && mfamDatum != null)
            {
                MagDataTypes.MfamSpiPacket p = mfamDatum.data.spiPacket;
                mag1 = p.mag1data.ToString(ci);
                // Bit 0x4000 of frameid marks sensor 1 as valid and bit 0x8000 marks sensor 2; the
                // same bits are used for single-sensor data below.
                valid1 = (p.frameid & 0x4000) != 0 ? "1" : "0";
                mag2 = p.mag2data.ToString(ci);
                valid2 = (p.frameid & 0x8000) != 0 ? "1" : "0";
            }
            else if (single != null)
            {
                // "R" keeps every digit of the double, so the value reads back exactly.
                mag1 = single.mMag1Data.ToString("R", ci);
                valid1 = (single.mFrameId & 0x4000) != 0 ? "1" : "0";
            }

            // A filtered record is written at the counter of the reading it stands for.
            if (magArrowRecord != null && magArrowRecord.mMfamData != null)
                magCounter = (long)magArrowRecord.mMfamData.data.index.packetIndex;
            StringBuilder line = new StringBuilder();
            // Both records of a pair carry the same counter, and the suffix keeps them apart and
            // in order. For example, counter 1200 with pairIndex 1 is written as "1200.5".
            line.Append(isPaired ? magCounter.ToString(ci) + (pairIndex == 0 ? ".0" : ".5") : magCounter.ToString(ci));
            // The invariant culture makes the decimal point always '.', since a ',' would split
            // the CSV field. Positions get 8 decimals, and time and altitude get 3.
            line.AppendFormat(ci, ",{0:F3},{1:F8},{2:F8},{3:F3},{4:F2},{5},{6}", time, latitude, longitude, altitude, track, mag1, valid1);
            if (twoSensors)
                line.Append(',').Append(mag2).Append(',').Append(valid2);
            // LocationValid is the inverse of locationInvalid. The trailing comma opens the Event
            // column, which stays empty unless the next step fills it.
            line.Append(isTimestampRecord ? ",1" : ",0").Append(gpsValid ? ",1" : ",0").Append(locationInvalid ? ",0," : ",1,");
            // An event code is written only on the row whose counter, after any filtered-record
            // substitution above, equals the event's counter.
            if (eventCursor != null && eventCounter == magCounter)
                line.Append(eventCursor.Code.ToString(ci));
            if (gpsRecord != null)
            {
                // The (char) casts write the variation direction and mode as letters instead of
                // their numeric codes.
                line.AppendFormat(ci, ",{0},{1},{2},{3},{4},{5},{6},{7},{8}", gpsRecord.mFixQuality, gpsRecord.mSatelliteCount, gpsRecord.mHdop,
                    gpsRecord.mAltitude, gpsRecord.mHeightOverEllipsoid, gpsRecord.mSpeedOverGround, gpsRecord.mMagneticVariation,
                    (char)gpsRecord.mVariationDirection, (char)gpsRecord.mModeIndicator);
            }
            else
            {
                // Nine empty fields stand in for the nine GPS columns, so rows without a fix keep
                // the header's column count.
                line.Append(",,,,,,,,,");
            }
            mOut.WriteLine(line.ToString());
        }

        public void WriteSimpleRecord(int countSensors, long ppsTime, int magType, bool isCombinedMag, MagDataTypes.Timestamped860 timestampedDatum)
        {
            if (!mSimpleHeaderWritten)
            {
                mOut.WriteLine("Counter,Timestamp");
                mSimpleHeaderWritten = true;
            }
            // A missing datum still writes the row, with an empty Timestamp.
            mOut.WriteLine(ppsTime.ToString(ci) + "," + (timestampedDatum == null ? "" : timestampedDatum.timestamp.ToString(ci)));
        }

        public void WriteGpsTextRecord(double latitude, double longitude, ulong time, string sentence)
        {
            if (!mTextHeaderWritten)
            {
                mOut.WriteLine("Timestamp,Latitude,Longitude,Sentence");
                mTextHeaderWritten = true;
            }
            // NMEA sentences contain commas, so the sentence is quoted and any quote inside it is
            // doubled. The time is written as a plain integer.
            mOut.WriteLine(string.Format(ci, "{0},{1:F8},{2:F8},\"{3}\"", time, latitude, longitude, sentence.Replace("\"", "\"\"")));
        }
    }
}
