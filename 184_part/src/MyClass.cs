/*
 * Turns t into a fade that rises linearly: t=0 gives 0.2, and t=1 gives 1.0.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
  public override float Calculate()
  {
    float fade = (float)(0.2 + t * 0.8);

    return fade;
  }
}
