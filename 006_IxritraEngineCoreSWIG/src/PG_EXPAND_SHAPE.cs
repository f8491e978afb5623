/*
 * Expansion shapes: RECTANGLE is 0 and SQUARE is 1, in declared order.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum PG_EXPAND_SHAPE {
  RECTANGLE,
  SQUARE
}

}
