/*
 * Overrides Calculate to return a value falling linearly from 1 with t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Example: t = 1 gives 0.6.
        return (float)(1 - t * 0.4);
    }
}
