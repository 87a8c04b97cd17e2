/*
 * Calculate returns the value t multiplied by -70, converted to float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
  public override float Calculate()
  {
    // For example, a t of 2 gives -140.
    return (float)(-70 * t);
  }
}
