/*
 * Eight math source kinds, numbered 0 to 7 in declared order.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum MT_SOURCE {
  MT_SOURCE_CHAN_MATH,
  MT_SOURCE_VOX_MATH,
  MT_SOURCE_GRID_MATH,
  MT_SOURCE_PAGER_MATH,
  MT_SOURCE_VECTOR_MATH,
  MT_SOURCE_CHIMERA,
  MT_SOURCE_SEMPLOT,
  MT_SOURCE_SPF
}

}
