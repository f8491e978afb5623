using System;

namespace MagDataLib
{
    /// <summary>One 1 kHz MFAM reading with the position and time matched to it.</summary>
    public class MagArrowRecord
    {
        public MagDataTypes.IndexedMfamSpiPacketWithHeader mMfamData;
        public double mLatitude, mLongitude, mAltitude, mTrack, mSpeed, mTime;
        public ExtendedGpsRecord mGpsRecord;
        public bool mHasValidLocation, mIsTimestampRecord;

        public MagArrowRecord(MagDataTypes.IndexedMfamSpiPacketWithHeader mfamData, double latitude, double longitude, double altitude,
            double track, double speed, double time, ExtendedGpsRecord gpsRecord, bool hasValidLocation, bool isTimestampRecord)
        {
            mMfamData = mfamData;
            mLatitude = latitude;
            mLongitude = longitude;
            mAltitude = altitude;
            mTrack = track;
            mSpeed = speed;
            mTime = time;
            mGpsRecord = gpsRecord;
            mHasValidLocation = hasValidLocation;
            mIsTimestampRecord = isTimestampRecord;
        }
    }

    /// <summary>
    /// Decimates MFAM readings by block averaging. With a factor N = startRate / targetRate, the
    /// readings whose packet index lies in [k*N - N/2, k*N - N/2 + N) form one block; a complete
    /// block (all N readings present) gives one output: the reading at index k*N, with its
    /// position and time, carrying the mean of the block's valid sensor values (the sensor's
    /// valid bit is cleared when none was valid). Incomplete blocks (gaps) give nothing.
    /// </summary>
    public class GmMfamFilter
    {
        public static int sTotalFilterValues = 0;

        public int mLastCompleteAccumulator = -1;
        public MagArrowRecord[] mCenterRecords = new MagArrowRecord[1];

        int mFactor = 1;
        bool mIsCombinedMag;
        long mBlockCenter = -1;
        int mCount, mValid1, mValid2;
        double mSum1, mSum2;
        MagArrowRecord mCenter;
        ulong mLastIndex;
        bool mHaveLast;

        public void SelectFilter(int startRate, int targetRate, int filterType, bool isCombinedMag, bool isTwoKhz)
        {
            mFactor = Math.Max(1, startRate / Math.Max(1, targetRate));
            mIsCombinedMag = isCombinedMag;
            ClearFilters();
        }

        public void ClearFilters()
        {
            mBlockCenter = -1;
            mHaveLast = false;
            mLastCompleteAccumulator = -1;
        }

        /// <summary>
        /// Feeds one reading; returns 1 when a block completed (output in
        /// mCenterRecords[mLastCompleteAccumulator]), else 0. Empty records and readings not later
        /// than the last one fed are ignored.
        /// </summary>
        public int AddValue(int fidCount, ulong packetIndex, MagArrowRecord record)
        {
            if (record == null || record.mMfamData == null || record.mMfamData.header.length == 0)
                return 0;
            if (mHaveLast && packetIndex <= mLastIndex)
                return 0;
            mHaveLast = true;
            mLastIndex = packetIndex;

            long center = ((long)packetIndex + mFactor / 2) / mFactor * mFactor;
            if (center != mBlockCenter)
            {
                mBlockCenter = center;
                mCount = mValid1 = mValid2 = 0;
                mSum1 = mSum2 = 0;
                mCenter = null;
            }
            MagDataTypes.MfamSpiPacket p = record.mMfamData.data.spiPacket;
            if ((p.frameid & 0x4000) != 0)
            {
                mSum1 += p.mag1data;
                mValid1++;
            }
            if (!mIsCombinedMag && (p.frameid & 0x8000) != 0)
            {
                mSum2 += p.mag2data;
                mValid2++;
            }
            if ((long)packetIndex == center)
                mCenter = record;
            if (++mCount < mFactor || mCenter == null)
                return 0;

            MagDataTypes.IndexedMfamSpiPacketWithHeader data = mCenter.mMfamData.Copy();
            data.data.spiPacket.frameid &= 0x3FFF;
            data.data.spiPacket.mag1data = mValid1 > 0 ? (uint)Math.Round(mSum1 / mValid1) : 0;
            data.data.spiPacket.mag2data = mValid2 > 0 ? (uint)Math.Round(mSum2 / mValid2) : 0;
            if (mValid1 > 0)
                data.data.spiPacket.frameid |= 0x4000;
            if (mValid2 > 0)
                data.data.spiPacket.frameid |= 0x8000;
            mCenterRecords[0] = new MagArrowRecord(data, mCenter.mLatitude, mCenter.mLongitude, mCenter.mAltitude, mCenter.mTrack,
                mCenter.mSpeed, mCenter.mTime, mCenter.mGpsRecord, mCenter.mHasValidLocation, mCenter.mIsTimestampRecord);
            mLastCompleteAccumulator = 0;
            mBlockCenter = -1;
            sTotalFilterValues++;
            return 1;
        }

        /// <summary>Holds the last ten readings by frame count mod 10 until they are fed to the filter.</summary>
        public class MfamLokiInterpolator
        {
            public MagArrowRecord[] mFilterRecords = new MagArrowRecord[10];

            public MfamLokiInterpolator()
            {
                for (int i = 0; i < mFilterRecords.Length; i++)
                    mFilterRecords[i] = new MagArrowRecord(new MagDataTypes.IndexedMfamSpiPacketWithHeader(), 0, 0, 0, 0, 0, 0, null, false, false);
            }

            public void AddRecord(MagArrowRecord record, int slot)
            {
                mFilterRecords[slot] = record;
            }
        }
    }
}
