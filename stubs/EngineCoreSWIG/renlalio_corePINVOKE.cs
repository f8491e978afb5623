// Stand-in for the native engine core behind renlalio_corePINVOKE (the SWIG P/Invoke boundary): objects live in a handle table.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Ixritra.Engine.Core.Interop;

namespace Ixritra.Engine.Core.Interop {
/// <summary>Settings of the engine stand-in that the real engine takes from its host installation.</summary>
public static class EngineStandIn {
  public static bool TestingSystemMode;
  public static string LanguageCode = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
  /// <summary>Translations keyed "domain|context|text".</summary>
  public static readonly ConcurrentDictionary<string, string> Translations = new ConcurrentDictionary<string, string>();
}
}

namespace Ixritra.Engine.Core.SWIG {

internal static partial class renlalio_corePINVOKE {
  public class SWIGPendingException {
    [ThreadStatic] private static Exception pending;
    public static bool Pending { get { return pending != null; } }
    /// <summary>
    /// Set overwrites an exception that is still pending, unlike the class SWIG generates, which
    /// throws when an earlier pending exception was never retrieved.
    /// </summary>
    public static void Set(Exception e) { pending = e; }
    public static Exception Retrieve() { Exception e = pending; pending = null; return e; }
  }

  sealed class Bag : Dictionary<string, object> { }
  sealed class Vv { public short Type; public List<object> E = new List<object>(); }
  sealed class Symb { public string Name, Units = ""; public short Type, Owner, Category, Decimals; public int ArraySize = 1; }
  sealed class Trace { public double Start, Incr = 1; public List<object> Values = new List<object>(); }
  sealed class Db { public string Path; public bool ReadOnly; public List<Symb> Symbs = new List<Symb>(); public Dictionary<long, Trace> Data = new Dictionary<long, Trace>(); }

  const short DB_SYMB_LINE = 1, DB_SYMB_CHAN = 2;
  const double DUMMY = -1.0e32;
  static readonly Dictionary<IntPtr, object> objs = new Dictionary<IntPtr, object>();
  static long next = 0x10000;
  static readonly List<string> errors = new List<string>();
  static readonly ConcurrentDictionary<string, IntPtr> strings = new ConcurrentDictionary<string, IntPtr>();

  static IntPtr H(object o) { lock (objs) { IntPtr p = new IntPtr(next += 16); objs[p] = o; return p; } }
  static void Free(HandleRef h) { lock (objs) objs.Remove(h.Handle); }
  static T O<T>(IntPtr p) where T : class {
    lock (objs) {
      object o;
      if (objs.TryGetValue(p, out o) && o is T) return (T)o;
    }
    throw new InvalidOperationException("No " + typeof(T).Name + " object at handle " + p);
  }
  static T O<T>(HandleRef h) where T : class { return O<T>(h.Handle); }
  static short Err(string msg) { lock (errors) errors.Add(msg); return 1; }
  static IntPtr StrPtr(string s) { return s == null ? IntPtr.Zero : strings.GetOrAdd(s, Marshal.StringToHGlobalUni); }
  static UTF8RefString Cut(string s, int size) { return size > 0 && s.Length >= size ? s.Substring(0, size - 1) : s; }
  static void Set(HandleRef h, string f, object v) { O<Bag>(h)[f] = v; }
  static T Get<T>(HandleRef h, string f) { object v; return O<Bag>(h).TryGetValue(f, out v) ? (T)v : default(T); }

  // Structs and vectors: field bags and lists.
  public static double DB_FID_dIncr_get(HandleRef a0) { object v; return O<Bag>(a0).TryGetValue("dIncr", out v) ? (double)v : 1.0; }
  public static IntPtr new_double_vector() { return H(new List<object>()); }
  public static IntPtr new_utf8str_vector() { return H(new List<object>()); }
  public static IntPtr new_VectorOfStrings() { return H(new List<object>()); }
  public static IntPtr new_VectorOfIVVs() { return H(new List<object>()); }
  public static IntPtr new_VectorOfIGrids() { return H(new List<object>()); }

  // ISys: errors, language, translation, testing mode, file helpers, dates and times.
  public static void ISys_ClearErr() { lock (errors) errors.Clear(); }
  public static short ISys_sNumErrors() { lock (errors) return (short)errors.Count; }
  public static short ISys_sGetErrString(ref UTF8RefString a0, int a1, ref short a2, ref UTF8RefString a3, int a4) {
    lock (errors) {
      if (errors.Count == 0) return 1;
      a0 = Cut(errors[errors.Count - 1], a1); a2 = (short)(errors.Count - 1); a3 = Cut("", a4);
      return 0;
    }
  }
  public static void ISys_GetDebugErrorStack(ref UTF8RefString a0, int a1) { lock (errors) a0 = Cut(string.Join(Environment.NewLine, errors), a1); }
  public static bool ISys_bTestingSystemMode() { return EngineStandIn.TestingSystemMode; }
  public static void ISys_GetLanguageCode(ref string a0) { a0 = EngineStandIn.LanguageCode; }
  public static IntPtr ISys_TranslateMessage(string a0, string a1, string a2) {
    string t;
    return StrPtr(EngineStandIn.Translations.TryGetValue(a0 + "|" + a1 + "|" + a2, out t) ? t : a2);
  }
  public static bool ISys_bFileExist(string a0) { return File.Exists(a0); }
  public static void ISys_IAbsoluteFileName(string a0, ref string a1) { a1 = Path.GetFullPath(a0); }
  public static void ISys_IRelativeFileName(string a0, ref string a1) { string d = Environment.CurrentDirectory + Path.DirectorySeparatorChar; a1 = a0.StartsWith(d) ? a0.Substring(d.Length) : a0; }
  public static void ISys_TempFileExt(ref UTF8RefString a0, int a1, string a2) { a0 = Cut(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + "." + a2.TrimStart('.')), a1); }
  // Dates are decimal years, times decimal hours.
  static double Year(DateTime d) { return d.Year + (d.DayOfYear - 1) / (DateTime.IsLeapYear(d.Year) ? 366.0 : 365.0); }
  public static double ISys_MakeDate(short a0, short a1, short a2) { return Year(new DateTime(a0, a1, a2)); }
  public static double ISys_dCurrentDate() { return Year(DateTime.Today); }
  public static void ISys_BreakDate(double a0, ref short a1, ref short a2, ref short a3) {
    int y = (int)Math.Floor(a0);
    DateTime d = new DateTime(y, 1, 1).AddDays(Math.Round((a0 - y) * (DateTime.IsLeapYear(y) ? 366 : 365)));
    a1 = (short)d.Year; a2 = (short)d.Month; a3 = (short)d.Day;
  }
  public static double ISys_MakeTime(int a0, int a1, double a2) { return a0 + a1 / 60.0 + a2 / 3600.0; }
  public static short ISys_sBreakTime(double a0, ref int a1, ref short a2, ref short a3) {
    TimeSpan t = TimeSpan.FromHours(a0);
    a1 = (int)Math.Floor(t.TotalHours); a2 = (short)t.Minutes; a3 = (short)t.Seconds;
    return 0;
  }

  // IVV: a typed vector of values; unset elements are dummies. Negative types hold strings.
  static double Dbl(object o) {
    double d;
    if (o is double) return (double)o;
    return o is string && double.TryParse((string)o, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : DUMMY;
  }
  static object Conv(Vv v, object o) {
    if (v.Type < 0) return o is double ? ((double)o == DUMMY ? null : ((double)o).ToString("R", CultureInfo.InvariantCulture)) : o;
    double d = Dbl(o);
    return d == DUMMY ? (object)null : d;
  }
  static void SetE(HandleRef h, int i, object o) {
    Vv v = O<Vv>(h);
    if (i < 0) return;
    while (v.E.Count <= i) v.E.Add(null);
    v.E[i] = Conv(v, o);
  }
  static object GetE(HandleRef h, int i) { Vv v = O<Vv>(h); return i >= 0 && i < v.E.Count ? v.E[i] : null; }
  public static IntPtr IVV_ipCreate(short a0, int a1) { return H(new Vv { Type = a0 }); }
  public static IntPtr IVV_ipCreateClone(IntPtr a0, bool a1) {
    Vv s = O<Vv>(a0);
    if (a1) lock (objs) objs.Remove(a0);
    return H(new Vv { Type = s.Type, E = new List<object>(s.E) });
  }
  public static void IVV_Destroy(HandleRef a0) { Free(a0); }
  public static int IVV_lLength(HandleRef a0) { return O<Vv>(a0).E.Count; }
  public static short IVV_sGetType(HandleRef a0) { return O<Vv>(a0).Type; }
  public static void IVV_SetLength(HandleRef a0, int a1) {
    List<object> e = O<Vv>(a0).E;
    if (a1 < e.Count) e.RemoveRange(Math.Max(a1, 0), e.Count - Math.Max(a1, 0));
    while (e.Count < a1) e.Add(null);
  }
  public static void IVV_GetE__SWIG_0(HandleRef a0, int a1, ref double a2) { a2 = Dbl(GetE(a0, a1)); }
  public static void IVV_GetE__SWIG_1(HandleRef a0, int a1, ref int a2) { double d = Dbl(GetE(a0, a1)); a2 = d == DUMMY ? int.MinValue : (int)Math.Round(d); }
  public static void IVV_GetE__SWIG_2(HandleRef a0, int a1, ref short a2) { double d = Dbl(GetE(a0, a1)); a2 = d == DUMMY ? (short)-32767 : (short)Math.Round(d); }
  public static void IVV_GetE__SWIG_3(HandleRef a0, int a1, ref UTF8RefString a2, int a3) {
    object o = GetE(a0, a1);
    a2 = Cut(o == null ? "*" : o is double ? ((double)o).ToString("R", CultureInfo.InvariantCulture) : (string)o, a3);
  }
  public static void IVV_SetE__SWIG_0(HandleRef a0, int a1, short a2) { SetE(a0, a1, a2 == -32767 ? DUMMY : (double)a2); }
  public static void IVV_SetE__SWIG_1(HandleRef a0, int a1, int a2) { SetE(a0, a1, a2 == int.MinValue ? DUMMY : (double)a2); }
  public static void IVV_SetE__SWIG_2(HandleRef a0, int a1, double a2) { SetE(a0, a1, a2); }
  public static void IVV_SetE__SWIG_3(HandleRef a0, int a1, string a2) { SetE(a0, a1, a2); }
  static void Fill(HandleRef h, double d) { Vv v = O<Vv>(h); for (int i = 0; i < v.E.Count; i++) v.E[i] = Conv(v, d); }
  public static void IVV_Fill__SWIG_0(HandleRef a0, int a1) { Fill(a0, a1); }
  public static void IVV_Fill__SWIG_1(HandleRef a0, float a1) { Fill(a0, a1); }
  public static void IVV_Fill__SWIG_2(HandleRef a0, double a1) { Fill(a0, a1); }
  public static void IVV_Copy__SWIG_0(HandleRef a0, HandleRef a1) { Vv d = O<Vv>(a0); d.E = O<Vv>(a1).E.Select(o => Conv(d, o)).ToList(); }
  public static void IVV_Append(HandleRef a0, HandleRef a1) { Vv d = O<Vv>(a0); d.E.AddRange(O<Vv>(a1).E.Select(o => Conv(d, o)).ToList()); }
  public static void IVV_Sort(HandleRef a0) { Vv v = O<Vv>(a0); v.E = v.E.OrderBy(o => o == null ? 1 : 0).ThenBy(o => v.Type < 0 ? 0 : Dbl(o)).ThenBy(o => o as string, StringComparer.Ordinal).ToList(); }
  public static void IVV_RangeDouble(HandleRef a0, int a1, int a2, ref double a3, ref double a4) {
    double[] d = O<Vv>(a0).E.Skip(a1).Take(a2 < 0 ? int.MaxValue : a2).Select(Dbl).Where(x => x != DUMMY).ToArray();
    a3 = d.Length > 0 ? d.Min() : DUMMY; a4 = d.Length > 0 ? d.Max() : DUMMY;
  }

  // IDB: a database of symbols (lines, channels) and the data of each line/channel, kept in a file by sCommit.
  static Symb Sym(Db db, int h, short type = 0) {
    Symb s = h > 0 && h <= db.Symbs.Count ? db.Symbs[h - 1] : null;
    return s != null && (type == 0 || s.Type == type) ? s : null;
  }
  static short Save(Db db) {
    if (db.ReadOnly) return Err("Database " + db.Path + " is open read-only.");
    try {
      using (BinaryWriter w = new BinaryWriter(File.Create(db.Path))) {
        w.Write("GDB1"); w.Write(db.Symbs.Count);
        foreach (Symb s in db.Symbs) {
          w.Write(s != null); if (s == null) continue;
          w.Write(s.Name); w.Write(s.Units); w.Write(s.Type); w.Write(s.Owner); w.Write(s.Category); w.Write(s.Decimals); w.Write(s.ArraySize);
        }
        w.Write(db.Data.Count);
        foreach (KeyValuePair<long, Trace> kv in db.Data) {
          w.Write(kv.Key); w.Write(kv.Value.Start); w.Write(kv.Value.Incr); w.Write(kv.Value.Values.Count);
          foreach (object o in kv.Value.Values) {
            w.Write((byte)(o is double ? 1 : o is string ? 2 : 0));
            if (o is double) w.Write((double)o); else if (o is string) w.Write((string)o);
          }
        }
      }
      return 0;
    } catch (Exception e) { return Err(e.Message); }
  }
  public static IntPtr IDB_ipCreate(string a0, string a1, string a2, int a3, int a4, int a5, int a6, int a7, int a8, int a9, int a10) {
    Db db = new Db { Path = a0 };
    return Save(db) == 0 ? H(db) : IntPtr.Zero;
  }
  public static IntPtr IDB_ipOpen(string a0, string a1, string a2, int a3) {
    if (!File.Exists(a0)) { Err("Database " + a0 + " does not exist."); return IntPtr.Zero; }
    Db db = new Db { Path = a0, ReadOnly = a3 == (int)DB_MODE.DB_OPEN_SINGLE_USER_READONLY };
    try {
      using (BinaryReader r = new BinaryReader(File.OpenRead(a0))) {
        if (r.ReadString() != "GDB1") { Err(a0 + " is not a database."); return IntPtr.Zero; }
        for (int n = r.ReadInt32(); n > 0; n--)
          db.Symbs.Add(!r.ReadBoolean() ? null : new Symb { Name = r.ReadString(), Units = r.ReadString(), Type = r.ReadInt16(), Owner = r.ReadInt16(), Category = r.ReadInt16(), Decimals = r.ReadInt16(), ArraySize = r.ReadInt32() });
        for (int n = r.ReadInt32(); n > 0; n--) {
          Trace t = new Trace();
          long key = r.ReadInt64(); t.Start = r.ReadDouble(); t.Incr = r.ReadDouble();
          for (int c = r.ReadInt32(); c > 0; c--) {
            byte k = r.ReadByte();
            t.Values.Add(k == 1 ? r.ReadDouble() : k == 2 ? (object)r.ReadString() : null);
          }
          db.Data[key] = t;
        }
      }
    } catch (Exception e) { Err(e.Message); return IntPtr.Zero; }
    return H(db);
  }
  public static void IDB_Destroy(HandleRef a0) { Free(a0); }
  public static short IDB_sCommit(HandleRef a0) { return Save(O<Db>(a0)); }
  public static int IDB_hNewSymbEx(HandleRef a0, string a1, short a2, short a3, short a4, int a5) {
    Db db = O<Db>(a0);
    if (IDB_hFindSymb(a0, a1, a2) > 0) { Err("Symbol " + a1 + " already exists."); return -1; }
    db.Symbs.Add(new Symb { Name = a1, Type = a2, Owner = a3, Category = a4, ArraySize = Math.Max(a5, 1) });
    return db.Symbs.Count;
  }
  public static int IDB_hNewSymb(HandleRef a0, string a1, short a2, short a3, short a4) { return IDB_hNewSymbEx(a0, a1, a2, a3, a4, 1); }
  public static int IDB_hFindSymb(HandleRef a0, string a1, short a2) {
    List<Symb> l = O<Db>(a0).Symbs;
    int i = l.FindIndex(s => s != null && s.Type == a2 && string.Equals(s.Name, a1, StringComparison.OrdinalIgnoreCase));
    return i < 0 ? -1 : i + 1;
  }
  public static short IDB_sDeleteSymbol(HandleRef a0, int a1) {
    Db db = O<Db>(a0);
    if (Sym(db, a1) == null) return Err("Invalid symbol " + a1 + ".");
    db.Symbs[a1 - 1] = null;
    foreach (long k in db.Data.Keys.Where(k => (int)(k >> 32) == a1 || (int)k == a1).ToList()) db.Data.Remove(k);
    return 0;
  }
  public static short IDB_sWriteData(HandleRef a0, int a1, int a2, HandleRef a3, HandleRef a4) {
    Db db = O<Db>(a0);
    if (Sym(db, a1, DB_SYMB_LINE) == null || Sym(db, a2, DB_SYMB_CHAN) == null) return Err("Invalid line or channel symbol.");
    db.Data[((long)a1 << 32) | (uint)a2] = new Trace { Start = a4.Handle == IntPtr.Zero ? 0 : Get<double>(a4, "dStart"), Incr = a4.Handle == IntPtr.Zero ? 1 : DB_FID_dIncr_get(a4), Values = new List<object>(O<Vv>(a3).E) };
    return 0;
  }
  public static short IDB_sReadData(HandleRef a0, int a1, int a2, HandleRef a3, HandleRef a4) {
    Db db = O<Db>(a0);
    if (Sym(db, a1, DB_SYMB_LINE) == null || Sym(db, a2, DB_SYMB_CHAN) == null) return Err("Invalid line or channel symbol.");
    Trace t;
    if (!db.Data.TryGetValue(((long)a1 << 32) | (uint)a2, out t)) t = new Trace();
    Vv v = O<Vv>(a3);
    v.E = t.Values.Select(o => Conv(v, o)).ToList();
    if (a4.Handle != IntPtr.Zero) { Set(a4, "dStart", t.Start); Set(a4, "dIncr", t.Incr); }
    return 0;
  }
  public static int IDB_lGetChannelLength(HandleRef a0, int a1, int a2) {
    Trace t;
    return O<Db>(a0).Data.TryGetValue(((long)a1 << 32) | (uint)a2, out t) ? t.Values.Count : 0;
  }
  static short List(HandleRef db, HandleRef vv, short type) {
    List<Symb> l = O<Db>(db).Symbs;
    O<Vv>(vv).E = Enumerable.Range(1, l.Count).Where(h => l[h - 1] != null && l[h - 1].Type == type).Select(h => (object)(double)h).ToList();
    return 0;
  }
  public static short IDB_ListAllChannels(HandleRef a0, HandleRef a1) { return List(a0, a1, DB_SYMB_CHAN); }
  public static short IDB_ListAllLines(HandleRef a0, HandleRef a1) { return List(a0, a1, DB_SYMB_LINE); }
  public static short IDB_ListSelectedLines(HandleRef a0, HandleRef a1) { return List(a0, a1, DB_SYMB_LINE); }
  public static int IDB_hNextLine(HandleRef a0, int a1) {
    List<Symb> l = O<Db>(a0).Symbs;
    for (int h = Math.Max(a1, 0) + 1; h <= l.Count; h++) if (l[h - 1] != null && l[h - 1].Type == DB_SYMB_LINE) return h;
    return -1;
  }
  public static short IDB_sInfo__SWIG_1(HandleRef a0, int a1, ref int a2) {
    List<Symb> l = O<Db>(a0).Symbs;
    short type = (short)(a1 == (int)DB_INFO.DB_INFO_LINES_USED ? DB_SYMB_LINE : a1 == (int)DB_INFO.DB_INFO_CHANS_USED ? DB_SYMB_CHAN : a1 == (int)DB_INFO.DB_INFO_BLOBS_USED ? 0 : -1);
    a2 = type < 0 ? 0 : l.Count(s => s != null && s.Type == type);
    return 0;
  }
  public static short IDB_sGetSymbolName(HandleRef a0, int a1, ref UTF8RefString a2, int a3) {
    Symb s = Sym(O<Db>(a0), a1);
    if (s == null) return Err("Invalid symbol " + a1 + ".");
    a2 = Cut(s.Name, a3); return 0;
  }
  public static short IDB_sSetSymbolName(HandleRef a0, int a1, ref UTF8RefString a2) {
    Symb s = Sym(O<Db>(a0), a1);
    if (s == null) return Err("Invalid symbol " + a1 + ".");
    s.Name = a2; return 0;
  }
  public static short IDB_sGetChannelUnits(HandleRef a0, int a1, ref UTF8RefString a2, int a3) {
    Symb s = Sym(O<Db>(a0), a1, DB_SYMB_CHAN);
    if (s == null) return Err("Invalid channel " + a1 + ".");
    a2 = Cut(s.Units, a3); return 0;
  }
  public static short IDB_sSetChannelUnits(HandleRef a0, int a1, string a2) {
    Symb s = Sym(O<Db>(a0), a1, DB_SYMB_CHAN);
    if (s == null) return Err("Invalid channel " + a1 + ".");
    s.Units = a2 ?? ""; return 0;
  }
  public static short IDB_sSetChannelDecimals(HandleRef a0, int a1, short a2) {
    Symb s = Sym(O<Db>(a0), a1, DB_SYMB_CHAN);
    if (s == null) return Err("Invalid channel " + a1 + ".");
    s.Decimals = a2; return 0;
  }
  public static int IDB_lGetChannelType(HandleRef a0, int a1) { Symb s = Sym(O<Db>(a0), a1, DB_SYMB_CHAN); return s == null ? -1 : s.Category; }
  public static ushort IDB_usGetChannelArraySize(HandleRef a0, int a1) { Symb s = Sym(O<Db>(a0), a1, DB_SYMB_CHAN); return (ushort)(s == null ? 0 : s.ArraySize); }
  public static short IDB_sGetSymbolCategory(HandleRef a0, int a1) { Symb s = Sym(O<Db>(a0), a1); return s == null ? (short)-1 : s.Category; }
  public static short IDB_sGetSymbolOwner(HandleRef a0, int a1) { Symb s = Sym(O<Db>(a0), a1); return s == null ? (short)-1 : s.Owner; }
  public static short IDB_sGetFileName(HandleRef a0, ref UTF8RefString a1, int a2) { a1 = Cut(O<Db>(a0).Path, a2); return 0; }
}

}
