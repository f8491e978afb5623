/*
 * Open modes: multi-user 0, single-user 1, single-user read-only 2; an unset value means
 * multi-user.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum DB_MODE {
  DB_OPEN_MULTI_USER = 0,
  DB_OPEN_SINGLE_USER = 1,
  DB_OPEN_SINGLE_USER_READONLY = 2
}

}
