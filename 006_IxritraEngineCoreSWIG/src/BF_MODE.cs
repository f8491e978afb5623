/*
 * File open modes numbered 0 to 8; BF_STATUS_MAX shares value 8 with BF_CREATE_ALLOWREAD, the
 * highest mode.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum BF_MODE {
  BF_READ = 0,
  BF_READWRITE_NEW,
  BF_READWRITE_OLD,
  BF_WRITE_ONLY,
  BF_APPEND_ONLY,
  BF_READWRITE_FULL,
  BF_READ_ALLOWWRITE,
  BF_READWRITE_ALLOWREAD,
  BF_CREATE_ALLOWREAD,
  BF_STATUS_MAX = BF_CREATE_ALLOWREAD
}

}
