/*
 * Subclasses BaseParser so that Calculate returns a negated, scaled value.
 */
using Talnetec.Core;

public class MyClass : Talnetec.Core.BaseParser
{
	public override float Calculate ()
	{
		// Example: t = 0.5 gives -(0.5) * 40 = -20.
		return (float)((-(t)) * 40f);
	}
	
	public MyClass ()
	{
	}
}
