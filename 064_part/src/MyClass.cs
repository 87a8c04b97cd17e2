/*
 * Calculate returns z times t, scaled by nine, as a float.
 */
using System;
using System.Linq;
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        

                    
                // For example, z = 2 and t = 3 yield 54.
                return (System.Single)((z * t) * 9f);
}
}
