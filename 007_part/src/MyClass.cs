/*
 * Calculate scales the fractional part of a weighted sum into a float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
   public override float Calculate()
   {
      // A non-negative sum gives a %1.0 result in [0,1), so the return lies in [-1.5, 8.5).
      return (float)((t+x*203.123+c(x*2.323))%1.0*10-1.5);
   }
}
