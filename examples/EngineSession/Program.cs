using System;
using Ixritra.Desktop.GXNet;
using RenlaLio.Core.GXNet;

// Starts an engine session through CGX_NET, calls a few wrappers and prints what comes back.
// Run: dotnet build examples/EngineSession && mono examples/EngineSession/bin/Debug/net48/EngineSession.exe [file]
static class Program
{
	static int Main(string[] args)
	{
		string file = args.Length > 0 ? args[0] : "/data/survey/line12.gdb(GDB)";
		using (var gx = new CGX_NET("EngineSession", "1.0", 0, null, 0))
		{
			Console.WriteLine("session handle on this thread: " + CGXNETCore.GetGeoGXHandle() + " (CGX_NET: " + gx.GeoGxHandle + ")");
			string s = "";
			CSTR.IFileNamePart(file, ref s, 0);
			Console.WriteLine("name part of " + file + ": " + s);
			CSTR.IRemoveQualifiers(file, ref s);
			Console.WriteLine("without qualifiers: " + s);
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
		Console.WriteLine("session ended; handle on this thread: " + CGXNETCore.GetGeoGXHandle());
		try
		{
			new CGX_NET("EngineSession", null, "1.0", 0, null, 0);
		}
		catch (CERROR e)
		{
			Console.WriteLine("start without a program name: CERROR " + e.ModuleName + " " + e.Code + ": " + e.Message);
		}
		return 0;
	}
}
