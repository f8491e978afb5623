/*
 * Maps the X, Y and Z channels to indices 0, 1 and 2.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum DB_CHAN {
  DB_CHAN_X = 0,
  DB_CHAN_Y,
  DB_CHAN_Z
}

}
