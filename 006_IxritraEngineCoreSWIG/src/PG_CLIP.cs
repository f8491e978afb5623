/*
 * Two clip values: PG_CLIP_DUMMY is 0 and PG_CLIP_LIMIT is 1.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum PG_CLIP {
  PG_CLIP_DUMMY,
  PG_CLIP_LIMIT
}

}
