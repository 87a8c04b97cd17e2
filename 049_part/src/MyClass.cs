/*
 * Overrides Calculate with a formula scaled by t.
 */
using System;
using Talnetec.Core;

public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
	{
        return
            (float)(Math.Min(1, 20 - t * 20) * t * (0.4 + c(t * 10 + x * 100.23) * 0.2));
	}
}
