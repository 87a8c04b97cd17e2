/*
 * Overrides Calculate with a value falling linearly from 10 as t grows.
 */
using Talnetec.Core;

public class MyClass: BaseParser
{
    public override float Calculate()
    {
        // For example, t = 0.5 gives 10 - 4 = 6.
        return 10 - t * 8;
    }
}
