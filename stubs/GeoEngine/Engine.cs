// Stands in for the native geoscience engine (handle table, objects, sessions, errors) that the GXNet wrappers call.
/*
 API summary (namespace GeoEngine):
   EngineError(string module, string message, int code) : Exception   .Module .Code  (wrappers turn it into CERROR)
   EngineObject   .Handle .Kind .Context  Set(key, value) -> this   Get<T>(key, dflt)   Str(key) ("" when unset)   Has(key)
                  EngineObject.Key(name, args...) builds "Name(a,b)" keys for values stored per argument.
   Engine (static, thread-safe):
     int  Create(string kind, object context = null)    new object, returns its int handle (never 0)
     EngineObject Get(int h)                             throws EngineError("Engine", ..., Engine.InvalidHandle) on 0/released
     bool IsValid(int h)      void Release(int h)  (0 or already released: no-op)      int Count
     IntPtr Start(string program, string version, object context = null)  starts a session and publishes its handle
                              (EngineError NoProgram when program is null or empty)
                              on the calling thread (named data slot Engine.Slot = "geogx_handle")
     void Publish(IntPtr)     IntPtr Current (this thread's published handle, Zero if none)
     bool IsRunning(IntPtr)   EngineObject Session(IntPtr) (throws EngineError when not running)
     void Stop(IntPtr)        ends the session; clears this thread's slot if it holds it
     bool Licensed(string what)        always false: the stand-in grants no licence, sign-in or right
     string Cut(string s, int size)    cuts s to a buffer of size chars (one kept for the terminator); null -> ""
   EngineStrings (static): the string library's helpers computed from the input (see EngineStrings.cs).
*/
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace GeoEngine
{
	public class EngineError : Exception
	{
		public string Module { get; }
		public int Code { get; }
		public EngineError(string module, string message, int code) : base(message) { Module = module; Code = code; }
	}

	public class EngineObject
	{
		readonly Dictionary<string, object> mProps = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
		public int Handle { get; internal set; }
		public string Kind { get; }
		public object Context { get; }
		public EngineObject(string kind, object context) { Kind = kind; Context = context; }

		public static string Key(string name, params object[] args) => args == null || args.Length == 0 ? name : name + "(" + string.Join(",", args) + ")";
		public EngineObject Set(string key, object value) { lock (mProps) mProps[key] = value; return this; }
		public bool Has(string key) { lock (mProps) return mProps.ContainsKey(key); }
		public T Get<T>(string key, T dflt = default(T)) { lock (mProps) return mProps.TryGetValue(key, out var v) && v is T t ? t : dflt; }
		public string Str(string key) { lock (mProps) return mProps.TryGetValue(key, out var v) && v != null ? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) : ""; }
	}

	public static class Engine
	{
		public const string Slot = "geogx_handle";
		public const int InvalidHandle = 1, NoSession = 2, NoProgram = 4;
		static readonly ConcurrentDictionary<int, EngineObject> sTable = new ConcurrentDictionary<int, EngineObject>();
		static int sNext;

		public static int Count => sTable.Count;

		public static int Create(string kind, object context = null)
		{
			var o = new EngineObject(kind, context) { Handle = Interlocked.Increment(ref sNext) };
			sTable[o.Handle] = o;
			return o.Handle;
		}

		public static EngineObject Get(int h)
		{
			if (h != 0 && sTable.TryGetValue(h, out var o)) return o;
			throw new EngineError("Engine", "Invalid handle " + h, InvalidHandle);
		}

		public static bool IsValid(int h) => h != 0 && sTable.ContainsKey(h);
		public static void Release(int h) => sTable.TryRemove(h, out _);

		// Sessions: a session is an object of kind "session"; its handle is what the wrappers keep as IntPtr.
		public static IntPtr Start(string program, string version, object context = null)
		{
			if (string.IsNullOrEmpty(program)) throw new EngineError("Engine", "No program name to start the engine for", NoProgram);
			int h = Create("session", context);
			Get(h).Set("Program", program).Set("Version", version);
			Publish((IntPtr)h);
			return (IntPtr)h;
		}

		public static void Publish(IntPtr h) => Thread.SetData(Thread.GetNamedDataSlot(Slot), h);
		public static IntPtr Current => Thread.GetData(Thread.GetNamedDataSlot(Slot)) is IntPtr p ? p : IntPtr.Zero;
		public static bool IsRunning(IntPtr h) => sTable.TryGetValue((int)h, out var o) && o.Kind == "session";

		public static EngineObject Session(IntPtr h) => IsRunning(h) ? Get((int)h) : throw new EngineError("Engine", "No engine session", NoSession);

		public static void Stop(IntPtr h)
		{
			if (IsRunning(h)) Release((int)h);
			if (Current == h) Publish(IntPtr.Zero);
		}

		public static bool Licensed(string what) => false;
		public static string Cut(string s, int size) => s == null || size <= 0 ? "" : s.Length < size ? s : s.Substring(0, size - 1);
	}
}
