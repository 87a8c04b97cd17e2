/// <summary>
/// Overrides the base class's Calculate to always return the fixed value 0.6f.
/// </summary>
public class MyClass : Talnetec.Core.BaseParser {
  public override float Calculate() {
    return 0.6f;
  }

  public MyClass() {
  }
}
