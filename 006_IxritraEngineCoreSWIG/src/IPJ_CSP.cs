/*
 * Projection parameter indexes run from IPJ_CSP_Scale = 0 to IPJ_CSP_SphereType = 14, so
 * IPJ_CSP_MAX is 15, the count of entries before it.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum IPJ_CSP {
  IPJ_CSP_Scale,
  IPJ_CSP_FalseEast,
  IPJ_CSP_FalseNorth,
  IPJ_CSP_LatOrigin,
  IPJ_CSP_LonOrigin,
  IPJ_CSP_Parallel_1,
  IPJ_CSP_Parallel_2,
  IPJ_CSP_Azimuth,
  IPJ_CSP_Angle,
  IPJ_CSP_PointLat_1,
  IPJ_CSP_PointLon_1,
  IPJ_CSP_PointLat_2,
  IPJ_CSP_PointLon_2,
  IPJ_CSP_LatPseudoSP,
  IPJ_CSP_SphereType,
  IPJ_CSP_MAX
}

}
