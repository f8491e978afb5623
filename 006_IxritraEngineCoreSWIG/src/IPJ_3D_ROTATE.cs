/*
 * Rotation orders: IPJ_3D_ROTATE_DEFAULT is 0, and the six axis orders take 1 to 6.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum IPJ_3D_ROTATE {
  IPJ_3D_ROTATE_DEFAULT,
  IPJ_3D_ROTATE_XYZ,
  IPJ_3D_ROTATE_XZY,
  IPJ_3D_ROTATE_YXZ,
  IPJ_3D_ROTATE_YZX,
  IPJ_3D_ROTATE_ZXY,
  IPJ_3D_ROTATE_ZYX
}

}
