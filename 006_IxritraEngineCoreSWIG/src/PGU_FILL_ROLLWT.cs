/*
 * Roll-weight choices start at 1: LINEAR is 1, SQUARE_ROLLWT is 2, and no member has 0.
 */
namespace Ixritra.Engine.Core.SWIG {
public enum PGU_FILL_ROLLWT {
  LINEAR = 1,
  SQUARE_ROLLWT
}

}
