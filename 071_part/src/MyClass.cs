/*
 * Overrides Calculate to return a linear function of t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate() {
		
		// For t = 1: -2.4 + 5 = 2.6.
		return (float)(-2.4 + (t) * 5f);
	}
}
