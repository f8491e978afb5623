/*
 * Gives CSTR convenience overloads for its string routines, each dropping one integer parameter
 * from a longer overload and filling it with a fixed constant. gxNetShared and the other arguments
 * pass straight through, so whatever the callee assigns to a ref string reaches the caller, and
 * nothing is kept between calls. The constant is 1040 for the file routines and IGenGroupName, 128
 * for the formatters, 64 for IXYZLine and 16384 for the rest. Its slot in the argument list
 * varies, so each call must keep the callee's exact order.
 */
namespace RenlaLio.Core.GXNetX
{
    public static partial class CSTR
    {
        /// <summary>
        /// The call carries one more argument than this method declares, so it binds to the longer
        /// overload instead of recursing; the same holds for every wrapper here.
        /// </summary>
        public static void IFileCombineParts(CGXNETCore gxNetShared, string drive, string dir, string file, string ext, string qual, ref string file_name)
        {
            IFileCombineParts(gxNetShared, drive, dir, file, ext, qual, ref file_name, 1040);
        }

        /// <summary>
        /// IFileExt appends 1040 after opt, not next to ofile.
        /// </summary>
        public static void IFileExt(CGXNETCore gxNetShared, string ifile, string ext, ref string ofile, int opt)
        {
            IFileExt(gxNetShared, ifile, ext, ref ofile, opt, 1040);
        }

        /// <summary>
        /// Here 1040 goes between file_part and part rather than at the end.
        /// </summary>
        public static void IFileNamePart(CGXNETCore gxNetShared, string file, ref string file_part, int part)
        {
            IFileNamePart(gxNetShared, file, ref file_part, 1040, part);
        }

        /// <summary>
        /// IGetMFile follows the same layout as IFileNamePart, with 1040 between out_str and index.
        /// </summary>
        public static void IGetMFile(CGXNETCore gxNetShared, string in_str, ref string out_str, int index)
        {
            IGetMFile(gxNetShared, in_str, ref out_str, 1040, index);
        }

        public static void IRemoveQualifiers(CGXNETCore gxNetShared, string ifile, ref string ofile)
        {
            IRemoveQualifiers(gxNetShared, ifile, ref ofile, 1040);
        }

        /// <summary>
        /// 128 sits right after buff and ahead of width; the formatter wrappers below use the same
        /// slot, before their width, sig, type or dec values.
        /// </summary>
        public static void IFormatCRC(CGXNETCore gxNetShared, int pul_crc, ref string buff, int width)
        {
            IFormatCRC(gxNetShared, pul_crc, ref buff, 128, width);
        }

        public static void IFormatDate(CGXNETCore gxNetShared, double real, ref string buff, int width, int type)
        {
            IFormatDate(gxNetShared, real, ref buff, 128, width, type);
        }

        public static void IFormatI(CGXNETCore gxNetShared, int value, ref string buff, int width)
        {
            IFormatI(gxNetShared, value, ref buff, 128, width);
        }

        public static void IFormatR(CGXNETCore gxNetShared, double real, ref string buff, int width, int sig)
        {
            IFormatR(gxNetShared, real, ref buff, 128, width, sig);
        }

        public static void IFormatR2(CGXNETCore gxNetShared, double real, ref string buff, int width, int sig)
        {
            IFormatR2(gxNetShared, real, ref buff, 128, width, sig);
        }

        public static void IFormatReal(CGXNETCore gxNetShared, double real, ref string buff, int type, int width, int dec)
        {
            IFormatReal(gxNetShared, real, ref buff, 128, type, width, dec);
        }

        public static void IFormatTime(CGXNETCore gxNetShared, double real, ref string buff, int width, int deci, int type)
        {
            IFormatTime(gxNetShared, real, ref buff, 128, width, deci, type);
        }

        /// <summary>
        /// From here on the constant is 16384, and in Escape it sits between str_val and opt.
        /// </summary>
        public static void Escape(CGXNETCore gxNetShared, ref string str_val, int opt)
        {
            Escape(gxNetShared, ref str_val, 16384, opt);
        }

        /// <summary>
        /// Unlike Escape, 16384 is appended after width and just rather than following out_str.
        /// </summary>
        public static void IJustify(CGXNETCore gxNetShared, string in_str, ref string out_str, int width, int just)
        {
            IJustify(gxNetShared, in_str, ref out_str, width, just, 16384);
        }

        /// <summary>
        /// Both replace wrappers append 16384 after new_str; istr is passed by ref, so whatever the
        /// callee assigns to it replaces the caller's string.
        /// </summary>
        public static void IReplaceiMatchString(CGXNETCore gxNetShared, ref string istr, string old, string new_str)
        {
            IReplaceiMatchString(gxNetShared, ref istr, old, new_str, 16384);
        }

        public static void IReplaceMatchString(CGXNETCore gxNetShared, ref string istr, string old, string new_str)
        {
            IReplaceMatchString(gxNetShared, ref istr, old, new_str, 16384);
        }

        /// <summary>
        /// 16384 lands between c and ascii, all three ints, so a literal swapped with either would
        /// still compile but pass the wrong value.
        /// </summary>
        public static void ISetCharN(CGXNETCore gxNetShared, ref string str_val, int c, int ascii)
        {
            ISetCharN(gxNetShared, ref str_val, c, 16384, ascii);
        }

        public static void ISplitString(CGXNETCore gxNetShared, ref string origstr, string ch, ref string split)
        {
            ISplitString(gxNetShared, ref origstr, ch, ref split, 16384);
        }

        public static void IStrcat(CGXNETCore gxNetShared, ref string dest, string orig)
        {
            IStrcat(gxNetShared, ref dest, orig, 16384);
        }

        public static void IStrcpy(CGXNETCore gxNetShared, ref string dest, string orig)
        {
            IStrcpy(gxNetShared, ref dest, orig, 16384);
        }

        public static void IStrins(CGXNETCore gxNetShared, ref string dest, int ins, string orig)
        {
            IStrins(gxNetShared, ref dest, ins, orig, 16384);
        }

        /// <summary>
        /// ISubstr puts 16384 directly after dest, before orig, whereas Substr at the end of the
        /// class appends it after start.
        /// </summary>
        public static void ISubstr(CGXNETCore gxNetShared, ref string dest, string orig, int start, int length)
        {
            ISubstr(gxNetShared, ref dest, 16384, orig, start, length);
        }

        public static void IToLower(CGXNETCore gxNetShared, ref string str_val)
        {
            IToLower(gxNetShared, ref str_val, 16384);
        }

        public static void IToUpper(CGXNETCore gxNetShared, ref string str_val)
        {
            IToUpper(gxNetShared, ref str_val, 16384);
        }

        /// <summary>
        /// IXYZLine is the only wrapper in this class that supplies 64.
        /// </summary>
        public static void IXYZLine(CGXNETCore gxNetShared, string line, ref string xyz)
        {
            IXYZLine(gxNetShared, line, ref xyz, 64);
        }

        public static void Printf(CGXNETCore gxNetShared, ref string dest, string mask)
        {
            Printf(gxNetShared, ref dest, 16384, mask);
        }

        public static void IGenGroupName(CGXNETCore gxNetShared, string istr1, string istr2, string istr3, ref string ostr)
        {
            IGenGroupName(gxNetShared, istr1, istr2, istr3, ref ostr, 1040);
        }

        /// <summary>
        /// IGetToken places 16384 after dest, as ISubstr does, with orig and tok following.
        /// </summary>
        public static void IGetToken(CGXNETCore gxNetShared, ref string dest, string orig, int tok)
        {
            IGetToken(gxNetShared, ref dest, 16384, orig, tok);
        }

        public static void Substr(CGXNETCore gxNetShared, ref string dest, string orig, int start)
        {
            Substr(gxNetShared, ref dest, orig, start, 16384);
        }
    }
}
