/*
 * Computes a value that falls linearly from 2000 by 2600 per unit of t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // At t = 1 this gives 2000 - 2600 = -600.
        return (float)(2000f + -t * 2600f);
    }
}
