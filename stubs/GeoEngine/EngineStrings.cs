// Stands in for the native engine's string and file-name library (what the CSTR/CSYS wrappers reach), computed from the input.
using System;
using System.Globalization;
using System.IO;

namespace GeoEngine
{
	/// <summary>
	/// File names follow the engine's form "dir/name.ext(qualifiers)". Parts: 0 name, 1 extension,
	/// 2 directory, 3 volume, 4 qualifiers, 5 name.extension, 6 full path without qualifiers.
	/// Justify: 0 left, 1 centre, 2 right. Dates are decimal years, times decimal hours.
	/// </summary>
	public static class EngineStrings
	{
		static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		public static string RemoveQualifiers(string f) { f = f ?? ""; int i = f.LastIndexOf('('); return i > 0 && f.EndsWith(")") ? f.Substring(0, i) : f; }
		public static string Qualifiers(string f) { f = f ?? ""; var r = RemoveQualifiers(f); return f.Length > r.Length ? f.Substring(r.Length + 1, f.Length - r.Length - 2) : ""; }

		public static string FileNamePart(string file, int part)
		{
			string p = RemoveQualifiers(file), name = Path.GetFileNameWithoutExtension(p), ext = Path.GetExtension(p).TrimStart('.');
			string dir = Path.GetDirectoryName(p) ?? "", vol = p.Length > 1 && p[1] == ':' ? p.Substring(0, 1) : "";
			switch (part)
			{
				case 0: return name;
				case 1: return ext;
				case 2: return dir;
				case 3: return vol;
				case 4: return Qualifiers(file);
				case 5: return Path.GetFileName(p);
				default: return p;
			}
		}

		public static string FileCombineParts(string drive, string dir, string file, string ext, string qual)
		{
			string s = string.IsNullOrEmpty(drive) ? "" : drive.TrimEnd(':') + ":";
			if (!string.IsNullOrEmpty(dir)) s += dir.EndsWith("/") || dir.EndsWith("\\") ? dir : dir + Path.DirectorySeparatorChar;
			s += file;
			if (!string.IsNullOrEmpty(ext)) s += "." + ext.TrimStart('.');
			return string.IsNullOrEmpty(qual) ? s : s + "(" + qual + ")";
		}

		/// <summary>opt 0 adds ext only when the name has none; any other opt replaces it.</summary>
		public static string FileExt(string file, string ext, int opt)
		{
			string p = RemoveQualifiers(file), q = Qualifiers(file);
			if (opt != 0 || Path.GetExtension(p).Length == 0) p = Path.ChangeExtension(p, ext.TrimStart('.'));
			return q.Length > 0 ? p + "(" + q + ")" : p;
		}

		/// <summary>The index-th name of a list separated by '|', ',' or ';'; "" past its end.</summary>
		public static string Token(string s, int index, string seps = "|,;")
		{
			var t = (s ?? "").Split(seps.ToCharArray());
			return index >= 0 && index < t.Length ? t[index].Trim() : "";
		}

		public static string Justify(string s, int width, int just)
		{
			s = s ?? "";
			if (s.Length >= width) return s;
			int pad = width - s.Length;
			return just == 2 ? s.PadLeft(width) : just == 1 ? new string(' ', pad / 2) + s + new string(' ', pad - pad / 2) : s.PadRight(width);
		}

		public static string FormatI(int v, int width) => v.ToString(Inv).PadLeft(width);
		public static string FormatCRC(int crc, int width) => crc.ToString("X8", Inv).PadLeft(width);
		public static string FormatR(double v, int width, int sig) => v.ToString("G" + Math.Max(1, sig), Inv).PadLeft(width);
		public static string FormatFixed(double v, int width, int dec) => v.ToString("F" + Math.Max(0, dec), Inv).PadLeft(width);

		public static string FormatDate(double year, int width)
		{
			int y = (int)Math.Floor(year);
			var d = new DateTime(y, 1, 1).AddDays((year - y) * (DateTime.IsLeapYear(y) ? 366 : 365));
			return d.ToString("yyyy/MM/dd", Inv).PadLeft(width);
		}

		public static string FormatTime(double hours, int width, int deci)
		{
			var t = TimeSpan.FromHours(hours);
			string s = ((int)t.TotalHours).ToString("00", Inv) + ":" + t.Minutes.ToString("00", Inv) + ":" + (t.Seconds + t.Milliseconds / 1000.0).ToString(deci > 0 ? "00." + new string('0', deci) : "00", Inv);
			return s.PadLeft(width);
		}

		public static string Replace(string s, string old, string with, bool ignoreCase)
		{
			if (string.IsNullOrEmpty(s) || string.IsNullOrEmpty(old)) return s ?? "";
			var cmp = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
			var sb = new System.Text.StringBuilder();
			int i = 0, j;
			while ((j = s.IndexOf(old, i, cmp)) >= 0) { sb.Append(s, i, j - i).Append(with); i = j + old.Length; }
			return sb.Append(s, i, s.Length - i).ToString();
		}

		public static string Substr(string s, int start, int length)
		{
			s = s ?? "";
			start = Math.Max(0, Math.Min(start, s.Length));
			return s.Substring(start, Math.Max(0, Math.Min(length, s.Length - start)));
		}
	}
}
