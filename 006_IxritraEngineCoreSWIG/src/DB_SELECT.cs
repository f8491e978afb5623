/*
 * Selection sense: 0 includes and 1 excludes, so an unset value means include.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum DB_SELECT {
  DB_SELECT_INCLUDE = 0,
  DB_SELECT_EXCLUDE
}

}
