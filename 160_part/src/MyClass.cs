/*
 * Overrides Calculate to compute one float from inherited members with a fixed formula.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
	public override float Calculate()
	{
		// Half the product of three calls minus 0.7, computed in double, then narrowed to float.
		return (float)(0.5 * f(6) * s(x * 50f + t * x * y) * s(y * 5f * x * y) - 0.7);
	}
}
