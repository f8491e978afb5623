/*
 * Six metadata object kinds, numbered 0 to 5 in declared order.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum META_OBJECT_TYPE {
  META_OBJECT_TYPE_CLASS,
  META_OBJECT_TYPE_TYPE,
  META_OBJECT_TYPE_ATTRIBUTE,
  META_OBJECT_TYPE_ITEM,
  META_OBJECT_TYPE_DATA,
  META_OBJECT_TYPE_UNKOWN
}

}
