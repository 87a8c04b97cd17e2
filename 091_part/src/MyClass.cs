/*
 * Computes a value that falls linearly from 500 as t rises.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
   public override float Calculate()
   {
      // t of 0 gives 500; t of 0.5 gives 250.
      return (1f - t) * 500f;
   }
}
