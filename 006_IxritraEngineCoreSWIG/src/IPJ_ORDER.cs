/*
 * Axis order choices: IPJ_ORDER_XY is 0 and IPJ_ORDER_YX is 1.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum IPJ_ORDER {
  IPJ_ORDER_XY,
  IPJ_ORDER_YX
}

}
