/*
 * Calculate wraps a combined sum into a narrow float band.
 */
using Talnetec.Core;
using Talnetec;
using System.Collections.Concurrent;

public class MyClass : BaseParser
{
	public override float Calculate()
	{
		
		// A non-negative sum yields a result in [0.01, 0.015).
		return (float)(((t + x * 103.123 + c(x * 1.323)) % 1 * 0.005) + 0.01);
	}
	
}
