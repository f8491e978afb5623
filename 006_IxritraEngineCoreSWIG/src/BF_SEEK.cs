/*
 * Seek origins numbered 0 to 2: start, current position and end of file.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum BF_SEEK {
  BF_SEEK_START = 0,
  BF_SEEK_CURRENT,
  BF_SEEK_EOF
}

}
