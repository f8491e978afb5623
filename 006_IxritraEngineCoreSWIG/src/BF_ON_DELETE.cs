/*
 * Deletion choice: 0 keeps and 1 deletes, so an unset value means keep.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum BF_ON_DELETE {
  BF_KEEP = 0,
  BF_DELETE
}

}
