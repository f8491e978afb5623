/*
 * Seven projection kinds, numbered 0 to 6 in declared order.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum IPJ_TYPE {
  IPJ_TYPE_PRJ,
  IPJ_TYPE_PCS,
  IPJ_TYPE_GCS,
  IPJ_TYPE_ANY,
  IPJ_TYPE_NONE,
  IPJ_TYPE_WRP,
  IPJ_TYPE_TEST
}

}
