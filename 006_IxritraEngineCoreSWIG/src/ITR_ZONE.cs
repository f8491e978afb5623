/*
 * Zone methods are numbered 0 to 7, so ITR_ZONE_LAST is 6 and ITR_ZONE_MAX is 7.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum ITR_ZONE {
  ITR_ZONE_DEFAULT,
  ITR_ZONE_LINEAR,
  ITR_ZONE_NORMAL,
  ITR_ZONE_EQUALAREA,
  ITR_ZONE_SHADE,
  ITR_ZONE_LOGARITHMIC,
  ITR_ZONE_LAST,
  ITR_ZONE_MAX
}

}
