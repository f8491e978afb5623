using System;
using System.Windows.Forms;
using GeoEngine;
using Ixritra.Desktop.GXNet;
using RenlaLio.Core.GXNet;
using Xunit;

// the engine stand-in's object table is one per process: test classes that count it must not run side by side
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Engine.Tests
{
	/// <summary>
	/// These wrappers act on the session published for the current thread. Each test that starts
	/// one disposes it, so later tests see the handle as it was before.
	/// </summary>
	public class GXNetTests
	{
		/// <summary>
		/// The fixed handle 4242 lets the tests recognise this owner when it turns up as the
		/// session's ParentWindow.
		/// </summary>
		sealed class Owner : IWin32Window { public IntPtr Handle => (IntPtr)4242; }

		[Fact]
		public void SessionStartsPublishesAndEnds()
		{
			// Saved so the end of the test can check that disposing restores whatever handle was
			// published before, not just any handle.
			var before = CGXNETCore.GetGeoGXHandle();
			IntPtr h;
			using (var gx = new CGX_NET("SvMgr", "V1", 4700, null, 0))
			{
				h = gx.GeoGxHandle;
				Assert.True(GeoEngine.Engine.IsRunning(h));
				Assert.Equal(h, CGXNETCore.GetGeoGXHandle());
				using (new CGX_NET(h)) { }   // attaching and letting go does not end the engine
				Assert.True(GeoEngine.Engine.IsRunning(h));
				Assert.Equal(h, CGXNETCore.GetGeoGXHandle());
			}
			Assert.False(GeoEngine.Engine.IsRunning(h));
			Assert.Equal(before, CGXNETCore.GetGeoGXHandle());
		}

		[Fact]
		public void FailedStartRaisesCerrorAndLeavesNothingBehind()
		{
			var before = CGXNETCore.GetGeoGXHandle();
			int count = GeoEngine.Engine.Count;
			// A null program name makes the engine refuse to start. The count check proves the
			// failed start leaves no engine object behind.
			var e = Assert.Throws<CERROR>(() => new CGX_NET("key", null, "V1", 0, null, 0));
			Assert.Equal("Engine", e.ModuleName);
			Assert.Equal(GeoEngine.Engine.NoProgram, e.Code);
			Assert.Equal(before, CGXNETCore.GetGeoGXHandle());
			Assert.Equal(count, GeoEngine.Engine.Count);
		}

		[Fact]
		public void ReleasedHandleThrowsReferenceError()
		{
			int h = GeoEngine.Engine.Create("DB");
			var db = new CDB(h);
			db.Dispose();
			Assert.False(GeoEngine.Engine.IsValid(h));
			string s = "";
			// Once the owning wrapper has released its handle, calls through it raise
			// CREFERENCE_ERROR instead of reaching the engine with a dead handle.
			Assert.Throws<CREFERENCE_ERROR>(() => db.IGetName(0, ref s));
			// a wrapper whose engine object was released elsewhere
			int h2 = GeoEngine.Engine.Create("DB");
			// The false argument makes the wrapper not own the handle, so disposing it must not
			// release the engine object.
			using (var borrowed = new CDB(h2, false)) { }
			Assert.True(GeoEngine.Engine.IsValid(h2));   // not owned: left alive
			var other = new CDB(h2);
			GeoEngine.Engine.Release(h2);
			Assert.Throws<CREFERENCE_ERROR>(() => other.IGetName(0, ref s));
		}

		[Fact]
		public void EngineErrorSurfacesAsCerror()
		{
			string name = "";
			var e = Assert.Throws<CERROR>(() => CPROJ.IGetName(ref name));   // no session on this thread
			Assert.Equal("Engine", e.ModuleName);
			Assert.Equal(GeoEngine.Engine.NoSession, e.Code);
			Assert.Equal("No engine session", e.Message);
		}

		[Fact]
		public void StringHelpersComputeFromInputAndCutToBuffer()
		{
			string s = "";
			CSTR.IFileNamePart("/data/line12.gdb(GDB)", ref s, 0);
			Assert.Equal("line12", s);
			CSTR.IFileCombineParts("", "/data", "mag", "gdb", "", ref s);
			Assert.Equal("/data/mag.gdb", s.Replace('\\', '/'));
			s = "survey";
			CSTR.IStrcat(ref s, "-2024");
			Assert.Equal("survey-2024", s);
			CSTR.IStrcpy(ref s, "abcdefgh", 5);   // 5-char buffer: 4 chars and the terminator
			Assert.Equal("abcd", s);
			Environment.SetEnvironmentVariable("GXNET_TEST_VAR", "on");
			CSYS.IGetEnv("GXNET_TEST_VAR", ref s);
			Assert.Equal("on", s);
		}

		[Fact]
		public void ObjectWrappersReadBackWhatWasSet()
		{
			int db = GeoEngine.Engine.Create("DB"), ch = GeoEngine.Engine.Create("SYMB");
			GeoEngine.Engine.Get(ch).Set("Name", "MagTotal");
			string s = "";
			using (var cdb = new CDB(db))
			{
				cdb.IGetChanName(ch, ref s);
				Assert.Equal("MagTotal", s);
				// A length of 4 leaves room for 3 characters and the terminator, which gives
				// "Mag".
				cdb.IGetChanName(ch, ref s, 4);
				Assert.Equal("Mag", s);
			}
			int ipj = GeoEngine.Engine.Create("IPJ");
			GeoEngine.Engine.Get(ipj).Set(EngineObject.Key("Name", 1), "WGS 84");
			using (var cipj = new CIPJ(ipj)) { cipj.IGetName(1, ref s); }
			Assert.Equal("WGS 84", s);
			using (var map = new CMAP(GeoEngine.Engine.Create("MAP")))
			{
				// Duplicating the same view twice takes the next free suffix each time: "Data_1",
				// then "Data_2".
				map.IDuplicateView("Data", ref s, 1);
				Assert.Equal("Data_1", s);
				map.IDuplicateView("Data", ref s, 1);
				Assert.Equal("Data_2", s);
			}
		}

		[Fact]
		public void DesktopWrappersReachTheSession()
		{
			using (var gx = new CGX_NET("SvMgr", "V1", 4700, null, 0))
			{
				var session = GeoEngine.Engine.Session(gx.GeoGxHandle);
				session.Set("PROJ.Name", "Survey A");
				string s = "";
				CPROJ.IGetName(ref s);
				Assert.Equal("Survey A", s);
				int edb = GeoEngine.Engine.Create("EDB");
				GeoEngine.Engine.Get(edb).Set("Name", "/data/mag.gdb");
				using (var cedb = new CEDB(edb)) { cedb.IGetName(ref s); }
				Assert.Equal("/data/mag.gdb", s);
				// a dialog with an owner parents the engine to it for the call only (no dialog in the stand-in)
				Assert.Equal(-1, CGUI.iDatabaseType(new Owner(), "x.gdb", ref s));
				// The default of 1 makes sure that IntPtr.Zero means the key was put back to zero,
				// not merely left unset.
				Assert.Equal(IntPtr.Zero, session.Get("ParentWindow", (IntPtr)1));
			}
		}

		[Fact]
		public void ParentWindowLockReachesTheInstanceHandlers()
		{
			using (var gx = new CGX_NET("SvMgr", "V1", 4700, null, 0))
			{
				var session = GeoEngine.Engine.Session(gx.GeoGxHandle);
				IntPtr prev = IntPtr.Zero;
				// The lock returns the owner's handle and stores the window that was in place
				// before in prev, which the unlock needs to restore it.
				IntPtr lockHandle = CGXNETCore.LockParentWindow(new Owner(), ref prev);
				Assert.Equal((IntPtr)4242, lockHandle);
				Assert.Equal((IntPtr)4242, session.Get("ParentWindow", IntPtr.Zero));
				CGXNETCore.UnlockParentWindow(lockHandle, prev);
				Assert.Equal(IntPtr.Zero, session.Get("ParentWindow", (IntPtr)1));
			}
			IntPtr p = IntPtr.Zero;
			Assert.Equal(IntPtr.Zero, CGXNETCore.LockParentWindow(new Owner(), ref p));   // handlers gone with the instance
		}

		[Fact]
		public void LockingTheWindowAlreadyInPlaceUnlocksBackToIt()
		{
			using (var gx = new CGX_NET("SvMgr", "V1", 4700, new Owner(), 0))
			{
				IntPtr prev = IntPtr.Zero;
				// A null owner keeps the window already in place. Unlocking with the returned prev
				// must leave the startup owner (4242) parented.
				CGXNETCore.UnlockParentWindow(CGXNETCore.LockParentWindow(null, ref prev), prev);
				Assert.Equal((IntPtr)4242, GeoEngine.Engine.Session(gx.GeoGxHandle).Get("ParentWindow", IntPtr.Zero));
			}
		}

		[Fact]
		public void EndingASecondSessionGivesTheThreadBackToTheFirst()
		{
			using (var first = new CGX_NET("SvMgr", "V1", 4700, null, 0))
			{
				// Disposing the inner session must republish the outer one. Without that, the
				// IGetName call below would fail with NoSession.
				using (new CGX_NET("Other", "V1", 4700, null, 0)) { }
				Assert.Equal(first.GeoGxHandle, CGXNETCore.GetGeoGXHandle());
				string s = "";
				CPROJ.IGetName(ref s);
			}
		}
	}
}
