/*
 * Five file-open modes, numbered 0 to 4 in declared order.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum IMG_FILE_MODE {
  IMG_FILE_READONLY,
  IMG_FILE_NEW,
  IMG_FILE_READWRITE,
  IMG_FILE_READORWRITE,
  IMG_GI_READORWRITE
}

}
