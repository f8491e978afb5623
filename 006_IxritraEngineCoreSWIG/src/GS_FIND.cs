/*
 * Three search-scope choices, with implicit values 0, 1 and 2 in declared order.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum GS_FIND {
  GS_FIND_LOCAL_IXRITRA,
  GS_FIND_IXRITRA,
  GS_FIND_LOCAL
}

}
