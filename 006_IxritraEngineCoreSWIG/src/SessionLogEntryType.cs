/*
 * Log entry kinds start at 1: MENU_ITEM is 1 and PING is 2.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum SessionLogEntryType {
  MENU_ITEM = 1,
  PING
}

}
