/*
 * Three trend actions, numbered 0 to 2 in declared order.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum TREND_OPTIONS {
  CALCULATE_TREND,
  REMOVE_TREND,
  REPLACE_BACK_TREND
}

}
