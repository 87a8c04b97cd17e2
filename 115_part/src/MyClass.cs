/*
 * Overrides Calculate to fall linearly from 19 as t rises.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // t=0 gives 19, t=0.5 gives 9.5, t=1 gives 0.
        return 19f - t * 19f; 
    }
}
