/*
 * Overrides Calculate to return a scaled value from s.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
   public override float Calculate()
  {
		// The argument weights t by -20 and x by 10, so t=1 and x=3 pass 10 to s.
		return (float)(s(-t * 20f + x * 10f) * 0.2);
  }
}
