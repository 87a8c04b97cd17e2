/*
 * Calculate returns 0.3 plus 0.4 times t, plus s(-6.28·t).
 */
using System.Runtime.CompilerServices;
using Talnetec.Core;


public class MyClass : Talnetec.Core.BaseParser
{
	//Scale
	
	public override float Calculate()
	{
		// At t = 1: 0.3 + 0.4 + s(-6.28).
		return (float)((0.3)+(t*0.4)+s(t*-6.28));
	}
}
