/*
 * Two key choices: SYS_ENCRYPTION_KEY_IXRITRA_ID is 0 and SYS_ENCRYPTION_KEY_GLOBAL_ID is 1.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum SYS_ENCRYPTION_KEY {
  SYS_ENCRYPTION_KEY_IXRITRA_ID,
  SYS_ENCRYPTION_KEY_GLOBAL_ID
}

}
