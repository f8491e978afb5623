using System;

namespace MagDataLib
{
    public partial class GeoSurveyStorage
    {
        /// <summary>
        /// Mag readings are stored as blobs of up to MAG_ARRAY_COUNT raw records (header
        /// included, or the 24-byte condensed form). The cursor walks them one reading at a time.
        /// </summary>
        public class MagArrayStorage : TableStorage
        {
            public MagArrayStorage(GeoSurveyStorage storage) : base(storage) { }

            public override string CreateString
            {
                get
                {
                    // The statement ends with a semicolon because CreateTables joins all create
                    // strings into one command. IF NOT EXISTS lets it run on a database that
                    // already has the table.
                    return "CREATE TABLE IF NOT EXISTS magArray (id INTEGER PRIMARY KEY, surveyId INTEGER, datasetId INTEGER, epoch INTEGER, " +
                        "recordSize INTEGER, condensed INTEGER, recordCount INTEGER, source TEXT, firstPacket INTEGER, data BLOB);";
                }
            }

            public long InsertMagArrayRecord(byte[] magArray, long surveyId, long datasetId, int epoch, int recordSize, int condensed,
                int recordCount, string source, ulong firstPacket)
            {
                // Only the first recordCount records are stored, so magArray may be longer than
                // needed. Example: 50 records of 40 bytes store 2000 bytes. BlockCopy throws if
                // magArray is shorter than that.
                byte[] data = new byte[recordCount * recordSize];
                Buffer.BlockCopy(magArray, 0, data, 0, data.Length);
                // SQLite integers are signed 64-bit, so firstPacket is stored as long. Values
                // above long.MaxValue come back negative with the same bits.
                return Insert("INSERT INTO magArray (surveyId, datasetId, epoch, recordSize, condensed, recordCount, source, firstPacket, data) " +
                    "VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                    surveyId, datasetId, epoch, recordSize, condensed, recordCount, source, (long)firstPacket, data);
            }

            /// <summary>
            /// One reading per MoveToNext. When mPaired (2 kHz), each record gives two readings:
            /// mPairIndex 0 (mag1data) then 1 (mag2data).
            /// </summary>
            public class Cursor : StorageCursor
            {
                /// <summary>
                /// Set by the caller. The export reads Timestamped864 when this is true and
                /// G862Datum otherwise.
                /// </summary>
                public bool mIsTimestamped = false;
                public bool mPaired;
                public int mPairIndex;

                byte[] mBlob;
                int mRecordIndex, mRecordCount, mRecordSize;
                bool mCondensed;
                long mDatasetId;
                string mSource;

                public Cursor(MagArrayStorage table, bool paired) : base(table)
                {
                    mPaired = paired;
                }

                public bool QueryForExport(long surveyId)
                {
                    // Clearing the blob makes the first MoveToNext load a row. It also keeps that
                    // call from reporting pair index 1 of a record from an earlier query.
                    mBlob = null;
                    // Ordering by datasetId keeps each dataset's rows together. The export
                    // restarts its per-dataset cursors whenever datasetId changes.
                    return Query("SELECT * FROM magArray WHERE surveyId = @p0 ORDER BY datasetId, id", surveyId);
                }

                public override bool MoveToNext()
                {
                    // The second reading of a pair stays on the same record and does not advance
                    // mRecordIndex.
                    if (mPaired && mPairIndex == 0 && mBlob != null)
                    {
                        mPairIndex = 1;
                        return true;
                    }
                    mPairIndex = 0;
                    mRecordIndex++;
                    // Rows with a null blob, a record size of zero or less, or no whole record are
                    // passed over. A true return therefore always points at a record inside the
                    // blob.
                    while (mBlob == null || mRecordIndex >= mRecordCount)
                    {
                        if (!base.MoveToNext())
                        {
                            // With the blob cleared, later calls do not take the pair shortcut.
                            mBlob = null;
                            return false;
                        }
                        mBlob = Blob("data");
                        mRecordSize = (int)Long("recordSize");
                        mCondensed = Long("condensed") != 0;
                        // The stored count is capped at the number of whole records the blob
                        // holds. Example: count 50, size 40 and a blob of 1960 bytes give 49.
                        mRecordCount = mBlob == null || mRecordSize <= 0 ? 0 : Math.Min((int)Long("recordCount"), mBlob.Length / mRecordSize);
                        mDatasetId = Long("datasetId");
                        mSource = Text("source");
                        mRecordIndex = 0;
                    }
                    return true;
                }

                public long DatasetId { get { return mDatasetId; } }
                public string Source { get { return mSource; } }
                public int ArraySize { get { return mRecordSize; } }
                /// <summary>
                /// Byte offset of the current record. Example: record 3 of 40-byte records starts
                /// at 120.
                /// </summary>
                int Offset { get { return mRecordIndex * mRecordSize; } }

                public MagDataTypes.IndexedMfamSpiPacketWithHeader MfamDatum
                {
                    get
                    {
                        // Condensed records are found by record index and
                        // CONDENSED_MFAM_RECORD_SIZE, not by mRecordSize.
                        if (mCondensed)
                            return GetCompressedIndexedMfamSpiPacketWithHeaderFromArray(mBlob, 0, false, mRecordIndex);
                        return MagDataTypes.IndexedMfamSpiPacketWithHeader.FromRecord(mBlob, Offset);
                    }
                }

                /// <summary>The packet with mag1data holding the reading of the current pair index.</summary>
                public MagDataTypes.IndexedMfamSpiPacketWithHeader Mfam2KhzDatum
                {
                    get
                    {
                        MagDataTypes.IndexedMfamSpiPacketWithHeader p = MfamDatum;
                        if (mPairIndex == 1)
                            p.data.spiPacket.mag1data = p.data.spiPacket.mag2data;
                        return p;
                    }
                }

                /// <summary>The 24-byte SPI packet of a 40-byte raw record (after header and index), or null for condensed arrays.</summary>
                public byte[] RawMfamSpiPacket
                {
                    get
                    {
                        if (mCondensed || mRecordSize != SIZEOF_INDEXED_MFAM_SPI_PACKET_WITH_HEADER)
                            return null;
                        // The first 16 bytes are header and index. The remaining mRecordSize - 16
                        // bytes are copied.
                        byte[] b = new byte[mRecordSize - 16];
                        Buffer.BlockCopy(mBlob, Offset + 16, b, 0, b.Length);
                        return b;
                    }
                }

                public MagDataTypes.Indexed860MagBodyWithHeader G862Datum
                {
                    // Records shorter than this minimum give null, so callers must check for null.
                    get { return mRecordSize < 16 ? null : MagDataTypes.Indexed860MagBodyWithHeader.FromRecord(mBlob, Offset, mRecordSize); }
                }

                public MagDataTypes.Timestamped860 Timestamped864
                {
                    get { return mRecordSize < 24 ? null : MagDataTypes.Timestamped860.FromTimestampedRecord(mBlob, Offset, mRecordSize); }
                }

                public MagDataTypes.MagFilteredLokiDatum LokiDatum
                {
                    get { return mRecordSize < 28 ? null : MagDataTypes.MagFilteredLokiDatum.FromRecord<MagDataTypes.MagFilteredLokiDatum>(mBlob, Offset); }
                }

                public MagDataTypes.MagStationDatum MagStationDatum
                {
                    // MagStation and MagGrad records use the same reader and the same 28-byte
                    // minimum as Loki records.
                    get { return mRecordSize < 28 ? null : MagDataTypes.MagFilteredLokiDatum.FromRecord<MagDataTypes.MagStationDatum>(mBlob, Offset); }
                }

                public MagDataTypes.MagGradDatum MagGradDatum
                {
                    get { return mRecordSize < 28 ? null : MagDataTypes.MagFilteredLokiDatum.FromRecord<MagDataTypes.MagGradDatum>(mBlob, Offset); }
                }

                /// <summary>
                /// Reads record number index of a condensed array: the 24 bytes from the packet
                /// index on, without the packet header.
                /// </summary>
                public static MagDataTypes.IndexedMfamSpiPacketWithHeader GetCompressedIndexedMfamSpiPacketWithHeaderFromArray(
                    byte[] array, int offset, bool swapBytes, int index)
                {
                    MagDataTypes.IndexedMfamSpiPacketWithHeader p = new MagDataTypes.IndexedMfamSpiPacketWithHeader();
                    // The condensed form has no header, so the length is set to that of a full
                    // record with header.
                    p.header.length = SIZEOF_INDEXED_MFAM_SPI_PACKET_WITH_HEADER;
                    // offset is the start of the array. Each record starts
                    // CONDENSED_MFAM_RECORD_SIZE bytes after the one before it.
                    p.ReadIndexed(array, offset + index * MagDataTypes.CONDENSED_MFAM_RECORD_SIZE);
                    return p;
                }
            }
        }
    }
}
