/*
 * Returns t scaled by one hundredth, as a float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{ 
	public override  float  Calculate()
	{
		// Computed in double, then narrowed; t of 250 gives 2.5.
		return (float)((( t * 0.01 )));
	}

}
