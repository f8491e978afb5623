/*
 * Tests the SWIG wrappers over the engine. An IDB database is created, given a line and a channel,
 * written and committed, then reopened read-only to check the data, the fiducial start and
 * increment, and the channel units. Other tests check that a database that cannot be opened comes
 * back null, that ISys disposes, and how IVV vectors grow, convert and truncate. Each IDB is
 * released with Destroy before its file is deleted.
 */
using System;
using System.IO;
using Ixritra.Engine.Core.SWIG;
using Xunit;

namespace Engine.Tests
{
    public class SwigEngineTests
    {
        /// <summary>
        /// Symbol kinds passed to hNewSymb and hFindSymb: 1 for a line, 2 for a channel.
        /// </summary>
        const short LINE = 1, CHAN = 2;

        static string TempGdb() => Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".gdb");

        [Fact]
        public void Database_created_committed_and_reopened_keeps_channels_and_data()
        {
            string path = TempGdb();
            IDB db = IDB.ipCreate(path, "SUPER", "", DB_MODE.DB_OPEN_SINGLE_USER, 200, 50, 10, 10, 0, 64, BF_COMPRESS.BF_COMPRESS_NONE);
            int line = db.hNewSymb("L10", LINE, 0, 0);
            int mag = db.hNewSymb("Mag", CHAN, 0, (short)GS_TYPE.GS_DOUBLE);
            Assert.Equal(0, db.sSetChannelUnits(mag, "nT"));
            IVV vv = IVV.ipCreate((short)GS_TYPE.GS_DOUBLE, 0);
            vv.SetE(0, 51234.5);
            vv.SetE(1, 51235.25);
            Assert.Equal(0, db.sWriteData(line, mag, vv, new DB_FID { dStart = 10, dIncr = 0.1 }));
            Assert.Equal(0, db.sCommit());
            db.Destroy();

            IDB again = IDB.ipOpen(path, "SUPER", "", DB_MODE.DB_OPEN_SINGLE_USER_READONLY);
            // The channel is looked up as "MAG" although it was created as "Mag", so symbol lookup
            // ignores case.
            int l2 = again.hFindSymb("L10", LINE), c2 = again.hFindSymb("MAG", CHAN);
            Assert.True(l2 > 0 && c2 > 0);
            IVV back = IVV.ipCreate((short)GS_TYPE.GS_DOUBLE, 0);
            var fid = new DB_FID();
            Assert.Equal(0, again.sReadData(l2, c2, back, fid));
            double d = 0;
            back.GetE(1, ref d);
            Assert.Equal(2, back.lLength());
            Assert.Equal(51235.25, d);
            Assert.Equal(10, fid.dStart);
            Assert.Equal(0.1, fid.dIncr);
            UTF8RefString units = "";
            again.sGetChannelUnits(c2, ref units, 64);
            Assert.Equal("nT", (string)units);
            again.Destroy();
            File.Delete(path);
        }

        [Fact]
        public void Database_that_cannot_be_opened_comes_back_null()
        {
            Assert.Null(IDB.ipOpen(TempGdb(), "SUPER", "", DB_MODE.DB_OPEN_SINGLE_USER));
        }

        [Fact]
        public void Wrapper_of_a_class_whose_destructor_is_not_public_disposes()
        {
            new ISys().Dispose();
        }

        [Fact]
        public void Vector_elements_set_read_back_and_length()
        {
            IVV vv = IVV.ipCreate((short)GS_TYPE.GS_LONG, 0);
            // Setting element 2 of an empty vector extends it to three elements, and the string
            // "42" is converted to the vector's long type.
            vv.SetE(2, "42");
            Assert.Equal(3, vv.lLength());
            int i = 0;
            vv.GetE(2, ref i);
            Assert.Equal(42, i);
            vv.SetLength(1);
            Assert.Equal(1, vv.lLength());
            UTF8RefString s = "";
            // The string read back is limited by the size argument: a size of 5 returns only the
            // four characters "Line".
            IVV str = IVV.ipCreate(-16, 0);
            str.SetE(0, "Line 1234");
            str.GetE(0, ref s, 5);
            Assert.Equal("Line", (string)s);
        }
    }
}
