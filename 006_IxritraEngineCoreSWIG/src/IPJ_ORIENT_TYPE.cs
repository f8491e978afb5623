/*
 * Eight orientation kinds, numbered 0 to 7 from IPJ_ORIENT_DEFAULT to IPJ_ORIENT_3D_MATRIX.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum IPJ_ORIENT_TYPE {
  IPJ_ORIENT_DEFAULT,
  IPJ_ORIENT_PLAN,
  IPJ_ORIENT_SECTION,
  IPJ_ORIENT_DEPTH_SECTION,
  IPJ_ORIENT_3D,
  IPJ_ORIENT_SECTION_NORMAL,
  IPJ_ORIENT_SECTION_CROOKED,
  IPJ_ORIENT_3D_MATRIX
}

}
