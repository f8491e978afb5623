/*
 * Edge filling modes: NORMAL is 0 and PERIODIC is 1, in declared order.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum PG_EDGE_FILLING {
  NORMAL,
  PERIODIC
}

}
