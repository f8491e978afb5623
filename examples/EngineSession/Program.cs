using System;
using Ixritra.Desktop.GXNet;
using RenlaLio.Core.GXNet;
using RenlaLio.Core.Managed;
using SWIG = Ixritra.Engine.Core.SWIG;
using GXX = RenlaLio.Core.GXNetX;
using DX = Ixritra.Desktop.GXNetX;

// Starts an engine session through CGX_NET, calls a few wrappers and prints what comes back.
// Run: dotnet build examples/EngineSession && mono examples/EngineSession/bin/Debug/net48/EngineSession.exe [file]
static class Program
{
	static int Main(string[] args)
	{
		// The default path carries a "(GDB)" qualifier, so IRemoveQualifiers has something to
		// strip.
		string file = args.Length > 0 ? args[0] : "/data/survey/line12.gdb(GDB)";
		using (var gx = new CGX_NET("EngineSession", "1.0", 0, null, 0))
		{
			// This compares the handle stored for the current thread with the one the session
			// object holds.
			Console.WriteLine("session handle on this thread: " + CGXNETCore.GetGeoGXHandle() + " (CGX_NET: " + gx.GeoGxHandle + ")");
			// s is passed by ref to every call below, and each call overwrites it.
			string s = "";
			CSTR.IFileNamePart(file, ref s, 0);
			Console.WriteLine("name part of " + file + ": " + s);
			CSTR.IRemoveQualifiers(file, ref s);
			Console.WriteLine("without qualifiers: " + s);
			// s is both the input and the ref output of this call.
			CSTR.IFileExt(s, "csv", ref s, 1);
			Console.WriteLine("as csv: " + s);
			CSTR.IFormatDate(2024.5, ref s, 0, 0);
			Console.WriteLine("decimal year 2024.5: " + s);
			CSYS.IGetEnv("HOME", ref s);
			Console.WriteLine("HOME: " + s);
			CPROJ.IGetName(ref s);
			Console.WriteLine("current project: \"" + s + "\" (none set)");
			string version = "";
			Console.WriteLine("ArcMap licence: " + CSYS.iCheckArcLicenseEx(ref version));
		}
		// The using block has disposed the session by now, so this shows the thread handle after
		// it ends.
		Console.WriteLine("session ended; handle on this thread: " + CGXNETCore.GetGeoGXHandle());
		try
		{
			// The new object is never kept; only the CERROR raised by the null program name
			// matters.
			new CGX_NET("EngineSession", null, "1.0", 0, null, 0);
		}
		catch (CERROR e)
		{
			Console.WriteLine("start without a program name: CERROR " + e.ModuleName + " " + e.Code + ": " + e.Message);
		}
		// 006: a database made through the SWIG bindings, committed and read back; 003: an Expected chain.
		string gdb = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "EngineSession.gdb");
		SWIG.IDB db = SWIG.IDB.ipCreate(gdb, "SUPER", "", SWIG.DB_MODE.DB_OPEN_SINGLE_USER, 100, 10, 10, 10, 0, 64, SWIG.BF_COMPRESS.BF_COMPRESS_NONE);
		int line = db.hNewSymb("L1", 1, 0, 0), mag = db.hNewSymb("Mag", 2, 0, (short)SWIG.GS_TYPE.GS_DOUBLE);
		SWIG.IVV vv = SWIG.IVV.ipCreate((short)SWIG.GS_TYPE.GS_DOUBLE, 0);
		vv.SetE(0, 51234.5);
		vv.SetE(1, 51236.0);
		// dStart 0 and dIncr 1 give fiducials 0 and 1 to the two written values.
		db.sWriteData(line, mag, vv, new SWIG.DB_FID { dStart = 0, dIncr = 1 });
		Console.WriteLine("GDB commit status: " + db.sCommit());
		// The single-user handle is released before the same file is opened again read-only.
		db.Destroy();
		db = SWIG.IDB.ipOpen(gdb, "SUPER", "", SWIG.DB_MODE.DB_OPEN_SINGLE_USER_READONLY);
		db.sReadData(db.hFindSymb("L1", 1), db.hFindSymb("Mag", 2), vv, null);
		double second = 0;
		// Index 1 is the second value written, 51236.0.
		vv.GetE(1, ref second);
		Console.WriteLine("reopened " + gdb + ": " + vv.lLength() + " values, second " + second);
		db.Destroy();
		// 10 / 2 is 5 in integer division. ResultOr returns -1 only if the chain failed.
		var half = Expected.Try(() => 10).Map(x => x / 2);
		Console.WriteLine("Expected 10 / 2: " + half.ResultOr(-1));
		// 002/005: the later wrappers are given the session's context on every static call.
		using (var gx2 = new DX.CGX_NET("EngineSession", "EngineSession", "2.0", 0, null, 0))
		{
			string name = "";
			// The GXNetX wrappers take the session context as an explicit first argument instead
			// of a per-thread handle.
			GXX.CSTR.IFileNamePart(gx2, file, ref name, 0);
			Console.WriteLine("GXNetX name part (context " + gx2.GetGeoGXHandle() + "): " + name);
			DX.CPROJ.IGetName(gx2, ref name);
			Console.WriteLine("GXNetX current project: \"" + name + "\" (none set)");
		}
		return 0;
	}
}
