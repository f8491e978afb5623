/*
 * Two lock modes, implicitly numbered 0 for read-only and 1 for read-write.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum DB_LOCK {
  DB_LOCK_READONLY,
  DB_LOCK_READWRITE
}

}
