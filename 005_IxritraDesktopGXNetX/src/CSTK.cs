/*
 * Wraps a CGXNETCore handle and adds instance getters that each forward to a longer overload of
 * the same name. Every string output is followed by a constant, mostly 64, while int and double
 * outputs, CVV objects and any trailing selector argument pass through as given. This part
 * declares no Dispose override.
 */
using RenlaLio;
using RenlaLio.Core;
using RenlaLio.Core.GXNetX;
using Ixritra.Desktop.GXNetX;
using System.Runtime.InteropServices;

namespace Ixritra.Desktop.GXNetX;

public partial class CSTK : CHANDLE
{
    internal CSTK(CGXNETCore gxNetShared, int iHandle, [MarshalAs(UnmanagedType.U1)] bool bDestroy) : base(gxNetShared, iHandle, bDestroy) { }
    internal CSTK(CGXNETCore gxNetShared, int iHandle) : base(gxNetShared, iHandle) { }
    internal CSTK() { }

    /// <summary>
    /// color gets 64. xy, the only value argument, goes last unchanged.
    /// </summary>
    public void IGetAxisParms(ref int bar_draw, ref double min_loc, ref double max_loc, ref double thick, ref string color, ref double tick_interval, ref double tick_size1, ref double tick_size2, ref int min_tick, int xy)
    {
        IGetAxisParms(ref bar_draw, ref min_loc, ref max_loc, ref thick, ref color, 64, ref tick_interval, ref tick_size1, ref tick_size2, ref min_tick, xy);
    }

    /// <summary>
    /// fid_text_font and fid_text_color are each paired with 64, and the four doubles are placed
    /// around them in order.
    /// </summary>
    public void IGetFidParms(ref double fid_y_loc, ref double fid_tick_size, ref double fid_interval, ref string fid_text_font, ref double fid_text_size, ref string fid_text_color)
    {
        IGetFidParms(ref fid_y_loc, ref fid_tick_size, ref fid_interval, ref fid_text_font, 64, ref fid_text_size, ref fid_text_color, 64);
    }

    /// <summary>
    /// grp_name is paired with 1040, and x_ch and y_ch each with 64. The eight doubles follow
    /// unchanged.
    /// </summary>
    public void IGetGenParms(ref string x_ch, ref string y_ch, ref string grp_name, ref double x_scale, ref double y_scale, ref double x_start, ref double x_end, ref double y_start, ref double left, ref double bottom, ref double height)
    {
        IGetGenParms(ref x_ch, 64, ref y_ch, 64, ref grp_name, 1040, ref x_scale, ref y_scale, ref x_start, ref x_end, ref y_start, ref left, ref bottom, ref height);
    }

    /// <summary>
    /// color gets 64, and grid12 is passed last by value.
    /// </summary>
    public void IGetGridParms(ref int grid, ref double min_x, ref double max_x, ref double min_y, ref double max_y, ref double thick, ref double cross, ref double x_sep, ref double y_sep, ref string color, int grid12)
    {
        IGetGridParms(ref grid, ref min_x, ref max_x, ref min_y, ref max_y, ref thick, ref cross, ref x_sep, ref y_sep, ref color, 64, grid12);
    }

    /// <summary>
    /// font and color each get 64, and xy goes last unchanged.
    /// </summary>
    public void IGetLabelParms(ref int axis, ref double min_loc, ref int min_orient, ref double max_loc, ref int max_orient, ref double interval, ref string font, ref double text_size, ref string color, ref int bound, int xy)
    {
        IGetLabelParms(ref axis, ref min_loc, ref min_orient, ref max_loc, ref max_orient, ref interval, ref font, 64, ref text_size, ref color, 64, ref bound, xy);
    }

    /// <summary>
    /// label is paired with 128, and ln_clr, font and text_clr each with 64. vv_ind is handed over
    /// as the object reference.
    /// </summary>
    public void IGetProfile(ref int prof_type, ref double pitch, ref double thick, ref string ln_clr, ref int wrap, ref int clip, ref int smooth, CVV vv_ind, ref string label, ref int @ref, ref string font, ref double text_size, ref string text_clr, ref int prof_va_num)
    {
        IGetProfile(ref prof_type, ref pitch, ref thick, ref ln_clr, 64, ref wrap, ref clip, ref smooth, vv_ind, ref label, 128, ref @ref, ref font, 64, ref text_size, ref text_clr, 64, ref prof_va_num);
    }

    /// <summary>
    /// Same layout as IGetProfile except that break_dum is inserted between the 64 after ln_clr and
    /// wrap.
    /// </summary>
    public void IGetProfileEx(ref int prof_type, ref double pitch, ref double thick, ref string ln_clr, ref int break_dum, ref int wrap, ref int clip, ref int smooth, CVV vv_ind, ref string label, ref int @ref, ref string font, ref double text_size, ref string text_clr, ref int prof_va_num)
    {
        IGetProfileEx(ref prof_type, ref pitch, ref thick, ref ln_clr, 64, ref break_dum, ref wrap, ref clip, ref smooth, vv_ind, ref label, 128, ref @ref, ref font, 64, ref text_size, ref text_clr, 64, ref prof_va_num);
    }

    /// <summary>
    /// symb_font, line_clr, fill_clr, text_font and text_clr each get 64. vv_level and vv_type pass
    /// through as objects between no_levels and label.
    /// </summary>
    public void IGetSymbParms(ref string symb_font, ref double symb_size, ref string line_clr, ref string fill_clr, ref int wrap, ref int clip, ref double symb_y_loc, ref int no_levels, CVV vv_level, CVV vv_type, ref int label, ref string text_font, ref double text_size, ref string text_clr)
    {
        IGetSymbParms(ref symb_font, 64, ref symb_size, ref line_clr, 64, ref fill_clr, 64, ref wrap, ref clip, ref symb_y_loc, ref no_levels, vv_level, vv_type, ref label, ref text_font, 64, ref text_size, ref text_clr, 64);
    }

    /// <summary>
    /// title1 and title2 each get 128, and font and color get 64. xy goes last.
    /// </summary>
    public void IGetTitleParms(ref string title1, ref string title2, ref int title1_orient, ref double title1_x, ref double title1_y, ref int title2_orient, ref double title2_x, ref double title2_y, ref string font, ref double text_size, ref string color, int xy)
    {
        IGetTitleParms(ref title1, 128, ref title2, 128, ref title1_orient, ref title1_x, ref title1_y, ref title2_orient, ref title2_x, ref title2_y, ref font, 64, ref text_size, ref color, 64, xy);
    }
}
