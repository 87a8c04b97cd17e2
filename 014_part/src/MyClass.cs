/*
 * Overrides Calculate to combine the base c and s results.
 */
using Talnetec.Core;

public class MyClass
: global::Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        // The product term is halved, then the sum narrows to float.
        return (float)(base.c(x * 13.234 + (t)) + base.s(x * 12f + t * 12.3) * base.c(x * 23f + (t) * 20f) * 0.5);
    }
}
