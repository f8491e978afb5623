/*
 * Ten numeric element types, numbered from GS_BYTE = 0 to GS_ULONG64 = 9 in declared order.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum GS_TYPE {
  GS_BYTE,
  GS_USHORT,
  GS_SHORT,
  GS_LONG,
  GS_FLOAT,
  GS_DOUBLE,
  GS_UBYTE,
  GS_ULONG,
  GS_LONG64,
  GS_ULONG64
}

}
