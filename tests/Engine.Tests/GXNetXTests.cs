using System;
using GeoEngine;
using Ixritra.Desktop.GXNetX;
using RenlaLio.Core.GXNetX;
using Xunit;

namespace Engine.Tests
{
	/// <summary>The later wrappers (002/005): every static call is given the CGXNETCore context.</summary>
	public class GXNetXTests
	{
		/// <summary>
		/// Every call starts a separate session, so two of them can run side by side in one test.
		/// </summary>
		static CGX_NET Start(string program) => new CGX_NET("key", program, "V2", 4700, null, 0);

		[Fact]
		public void SessionStartsEndsAndStaticCallsReachTheContextGiven()
		{
			IntPtr ha, hb;
			string s = "";
			using (var a = Start("SvMgrA"))
			using (var b = Start("SvMgrB"))
			{
				// Both sessions are alive on the same thread. The static calls below choose
				// between them only by the context they are given.
				ha = a.GetGeoGXHandle(); hb = b.GetGeoGXHandle();
				Assert.True(GeoEngine.Engine.IsRunning(ha) && GeoEngine.Engine.IsRunning(hb));
				GeoEngine.Engine.Session(ha).Set("PROJ.Name", "Survey A");
				GeoEngine.Engine.Session(hb).Set("PROJ.Name", "Survey B");
				CPROJ.IGetName(a, ref s);
				Assert.Equal("Survey A", s);
				CPROJ.IGetName(b, ref s);
				Assert.Equal("Survey B", s);
				using (var attached = new CGX_NET(ha)) { CPROJ.IGetName(attached, ref s); }   // attaching and letting go leaves it running
				Assert.Equal("Survey A", s);
				Assert.True(GeoEngine.Engine.IsRunning(ha));
			}
			Assert.False(GeoEngine.Engine.IsRunning(ha) || GeoEngine.Engine.IsRunning(hb));
		}

		[Fact]
		public void StaticCallOnAnEndedContextRaisesCerror()
		{
			var gx = Start("SvMgr");
			gx.Dispose();
			string s = "x";
			// A disposed context must raise NoSession rather than fall through to some other
			// running session.
			var e = Assert.Throws<CERROR>(() => CSTR.IStrcat(gx, ref s, "y"));
			Assert.Equal(GeoEngine.Engine.NoSession, e.Code);
			Assert.Throws<CERROR>(() => new CGX_NET("key", null, "V2", 0, null, 0));   // no program name: nothing starts
		}

		[Fact]
		public void ReleasedHandleOrMissingContextFailsCheckValid()
		{
			using (var gx = Start("SvMgr"))
			{
				string s = "";
				int h = GeoEngine.Engine.Create("DB");
				var db = new CDB(gx, h);
				db.Dispose();
				Assert.False(GeoEngine.Engine.IsValid(h));
				Assert.Throws<CREFERENCE_ERROR>(() => db.CheckValid());
				Assert.Throws<CREFERENCE_ERROR>(() => db.IGetName(0, ref s));
				int h2 = GeoEngine.Engine.Create("DB");
				// The false argument makes the wrapper not own the handle, so disposing it leaves
				// the engine object alive.
				using (new CDB(gx, h2, false)) { }
				Assert.True(GeoEngine.Engine.IsValid(h2));   // not owned: left alive
				var other = new CDB(gx, h2);
				GeoEngine.Engine.Release(h2);                // released elsewhere
				Assert.Throws<CREFERENCE_ERROR>(() => other.IGetName(0, ref s));
				// A wrapper built without a CGX_NET has no context at all. It fails with a plain
				// Exception and this exact message, not with CREFERENCE_ERROR.
				var e = Assert.Throws<Exception>(() => new CDB().IGetName(0, ref s));
				Assert.Equal("Object was not instantiated with a valid CGX_NET object.", e.Message);
			}
		}

		[Fact]
		public void StringWrappersReturnWhatTheEngineComputedCutToTheBuffer()
		{
			using (var gx = Start("SvMgr"))
			{
				string s = "";
				CSTR.IFileNamePart(gx, "/data/line12.gdb(GDB)", ref s, 0);
				Assert.Equal("line12", s);
				CSTR.IStrcpy(gx, ref s, "abcdefgh", 5);   // 5-char buffer: 4 chars and the terminator
				Assert.Equal("abcd", s);
				Environment.SetEnvironmentVariable("GXNETX_TEST_VAR", "on");
				CSYS.IGetEnv(gx, "GXNETX_TEST_VAR", ref s);
				Assert.Equal("on", s);
				int db = GeoEngine.Engine.Create("DB"), ch = GeoEngine.Engine.Create("SYMB");
				GeoEngine.Engine.Get(ch).Set("Name", "MagTotal");
				using (var cdb = new CDB(gx, db)) { cdb.IGetChanName(ch, ref s, 4); }
				Assert.Equal("Mag", s);
				int ipj = GeoEngine.Engine.Create("IPJ");
				GeoEngine.Engine.Get(ipj).Set(EngineObject.Key("Name", 1), "WGS 84");
				using (var cipj = new CIPJ(gx, ipj)) { cipj.IGetName(1, ref s); }
				Assert.Equal("WGS 84", s);
				using (var map = new CMAP(gx, GeoEngine.Engine.Create("MAP")))
				{
					map.IDuplicateView("Data", ref s, 1);
					// Names already taken are counted, so the second duplicate of "Data" becomes
					// "Data_2".
					map.IDuplicateView("Data", ref s, 1);
					Assert.Equal("Data_2", s);
				}
				int vv = GeoEngine.Engine.Create("VV");
				GeoEngine.Engine.Get(vv).Set(EngineObject.Key("String", 3), "51234.5");
				using (var cvv = new CVV(gx, vv)) { cvv.IGetString(3, ref s); }
				Assert.Equal("51234.5", s);
				int edb = GeoEngine.Engine.Create("EDB");
				GeoEngine.Engine.Get(edb).Set("Name", "/data/mag.gdb");
				// A buffer of 6 keeps 5 characters, so "/data/mag.gdb" is cut to "/data".
				using (var cedb = new CEDB(gx, edb)) { cedb.IGetName(ref s, 6); }
				Assert.Equal("/data", s);
				Assert.Equal(-1, CGUI.iDatabaseType(gx, "x.gdb", ref s));   // no dialog in the stand-in
				string version = "";
				Assert.Equal(0, CSYS.iCheckArcLicenseEx(gx, ref version));
			}
		}
	}
}
