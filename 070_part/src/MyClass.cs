/*
 * Overrides Calculate to return 0.3 times base.f(5, 20) plus 0.4 times t.
 */
using Talnetec.Core;

public class MyClass : BaseParser {

  public override float Calculate()
  {
    // Summed in double, then narrowed; e.g. f=10, t=5 gives 3+2=5.
    return (float)((0d + (0.3 * base.f(5, 20) + this.t * 0.4)));
  }
  public MyClass()
  {
  }
}
