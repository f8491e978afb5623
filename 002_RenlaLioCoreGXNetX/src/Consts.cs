/*
 * Groups integer codes into static classes, one class per kind of option, so callers pass named
 * values instead of bare numbers. Every member is a const, so its value is copied into each
 * calling assembly at build time, and a changed number here reaches callers only after they are
 * rebuilt. Values are unique within each class, but different classes reuse the same numbers, so
 * nothing stops a value from one class being passed where another is expected.
 */
namespace RenlaLio.Core.GXNetX
{
    public static class AGG_LAYER_ZONEConstant
    {
        public const int DEFAULT = 0;
        public const int LINEAR = 1;
        public const int NORMAL = 2;
        public const int EQUALAREA = 3;
        public const int SHADE = 4;
        public const int LOGLINEAR = 5;
        /// <summary>
        /// LAST is one above the highest other zone value, so a check such as value &lt; LAST would
        /// admit DEFAULT through LOGLINEAR, 0 to 5.
        /// </summary>
        public const int LAST = 6;
    }

    public static class AGG_MODELConstant
    {
        /// <summary>
        /// Numbering starts at 1, so 0 is not a member of this set.
        /// </summary>
        public const int HSV = 1;
        public const int RGB = 2;
        public const int CMY = 3;
    }

    public static class AGG_RENDERConstant
    {
        public const int ADD = 0;
        public const int BLEND = 1;
        public const int BLEND_ALL = 2;
        public const int FADE = 3;
    }

    public static class ARC_LICENSEConstant
    {
        public const int ENGINENOTPRESENT = 0;
        public const int DESKTOPENGINE = 1;
        public const int ARCVIEW = 2;
        public const int ARCEDITOR = 3;
        public const int ARCINFO = 4;
        public const int ARCSERVER = 5;
    }

    public static class ARROW_ALIGNMENTConstant
    {
        public const int HORIZONTAL = 0;
        public const int VERTICAL = 1;
    }

    public static class ATTRIBUTE_DATA_TYPEConstant
    {
        public const int ATTRIBUTE_DOUBLE = 0;
        public const int ATTRIBUTE_THEMATIC = 1;
        public const int ATTRIBUTE_VECTOR = 2;
    }

    public static class ATTRIBUTE_TYPEConstant
    {
        public const int ATTRIBUTE_SINGLE = 0;
        public const int ATTRIBUTE_SURFACE_SIDES = 1;
        public const int ATTRIBUTE_VERTICES = 2;
        public const int ATTRIBUTE_FACES = 3;
    }

    public static class BARCHART_LABELConstant
    {
        public const int NO = 0;
        public const int BELOWX = 1;
        public const int ABOVEX = 2;
        public const int PEND = 3;
        public const int NEND = 4;
        public const int ALTERNAT1 = 5;
        public const int ALTERNAT2 = 6;
    }

    public static class BF_BYTEORDERConstant
    {
        /// <summary>
        /// 256 and 512 are separate single bits above the low byte, so the two values never overlap
        /// each other or any value from 0 to 255.
        /// </summary>
        public const int LSB = 256;
        public const int MSB = 512;
    }

    public static class BF_CLOSEConstant
    {
        public const int BF_KEEP = 0;
        public const int BF_DELETE = 1;
    }

    public static class BF_ENCODEConstant
    {
        public const int ANSI = 0;
        public const int UTF8 = 1;
    }

    public static class BF_OPEN_MODEConstant
    {
        /// <summary>
        /// BF_READ is 0 and the others are 1, 2 and 4, with 3 unused; a zero value cannot be
        /// detected by testing bits.
        /// </summary>
        public const int BF_READ = 0;
        public const int BF_READWRITE_NEW = 1;
        public const int BF_READWRITE_OLD = 2;
        public const int BF_READWRITE_APP = 4;
    }

    public static class BF_SEEKConstant
    {
        public const int START = 0;
        public const int CURRENT = 1;
        public const int EOF = 2;
    }

    public static class BLOCK_MODEL_VARIABLE_TYPEConstant
    {
        public const int BLOCK_MODEL_NUMERIC_VARIABLE = 1;
        public const int BLOCK_MODEL_STRING_VARIABLE = 2;
    }

    public static class COLORBAR_LABELConstant
    {
        public const int HORIZONTAL = 0;
        public const int VERTICAL = 1;
    }

    public static class COLORBAR_STYLEConstant
    {
        public const int NONE = 0;
        public const int MAXMIN = 1;
    }

    public static class CRC_INIT_VALUEConstant
    {
        /// <summary>
        /// Declared uint because 4294967295 is uint.MaxValue, with all 32 bits set, which does not
        /// fit in an int.
        /// </summary>
        public const uint CRC_INIT_VALUE = 4294967295;
    }

    public static class CSYMB3D_SYMBOLConstant
    {
        public const int CSYMB_SYMBOL_SPHERE = 30;
        public const int CSYMB_SYMBOL_CUBE = 31;
        public const int CSYMB_SYMBOL_CYLINDER = 32;
        public const int CSYMB_SYMBOL_CONE = 33;
        public const int CSYMB_SYMBOL_DOT = 34;
    }

    public static class CSYMB_COLORConstant
    {
        public const int EDGE = 0;
        public const int FILL = 1;
    }
}
