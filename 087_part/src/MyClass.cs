/*
 * Computes a value by adding t to f(12), then multiplying by nine.
 */
using Talnetec.Core;

public class MyClass : Talnetec.Core.BaseParser
{
   public override float Calculate()
   {
      return (f(12) + t) * 9;
   }
}
