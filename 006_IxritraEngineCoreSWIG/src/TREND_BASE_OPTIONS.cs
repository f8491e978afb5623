/*
 * Point selection for a trend base: all points is 0 and edge points only is 1.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum TREND_BASE_OPTIONS {
  USE_ALL_POINTS,
  USE_ONLY_EDGE_POINTS
}

}
