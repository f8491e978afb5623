/*
 * Four states numbered 0 to 3; a zero or unset value reads as CURRENT.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum EvoState {
  CURRENT = 0,
  OUTDATED,
  DELETED,
  INVALID
}

}
