/*
 * Statistics modes valued 0, 1 and 3, because IMG_STAT_CURRENT is set explicitly and no member
 * takes 2.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum IMG_STAT_MODE {
  IMG_STAT_GET,
  IMG_STAT_FORCE,
  IMG_STAT_CURRENT = 3
}

}
