/*
 * Overrides the inherited Calculate with a fixed scaled formula.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
	public override float Calculate()
	{
		// The 20d literal makes the argument to s a double.
		return (float)(s(y * t * pi * 20d) * 500f);
	}
}
