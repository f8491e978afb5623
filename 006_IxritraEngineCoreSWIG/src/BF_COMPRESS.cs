/*
 * Compression choices: -1 asks for the default, then none, simple, and zip low to high take 0
 * through 4.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum BF_COMPRESS {
  BF_COMPRESS_DEFAULT = -1,
  BF_COMPRESS_NONE = 0,
  BF_COMPRESS_SIMPLE,
  BF_COMPRESS_ZIP_LOW,
  BF_COMPRESS_ZIP_MEDIUM,
  BF_COMPRESS_ZIP_HIGH
}

}
