namespace Ixritra.Engine.Core.SWIG {

/// <summary>
/// A string that native code fills through a ref parameter, cut to the buffer size it was given.
/// </summary>
public struct UTF8RefString {
  private string value;

  public UTF8RefString(string value) {
    this.value = value;
  }

  public static implicit operator string(UTF8RefString s) {
    return s.value ?? "";
  }

  public static implicit operator UTF8RefString(string s) {
    return new UTF8RefString(s);
  }

  public override string ToString() {
    return value ?? "";
  }
}

}
