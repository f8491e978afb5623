/*
 * Name-form choices: GS_NAME_FULL is 0 and GS_NAME_SHORT is set explicitly to 1024.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum GS_NAME {
  GS_NAME_FULL,
  GS_NAME_SHORT = 1024
}

}
