/*
 * Names eight activity kinds numbered 1 to 8, so the default value 0 matches no member.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum ActivityLogType {
  MENU_ITEM = 1,
  TOOLBAR_ITEM = 2,
  BUTTON = 3,
  SCRIPT = 4,
  ABORT = 5,
  HELP_ITEM = 6,
  PROCESS = 7,
  ACTION = 8
}

}
