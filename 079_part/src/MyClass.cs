/*
 * Supplies a Calculate override that combines x and t into one float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // The product term is scaled by 0.1 before being added.
        return (float)(c(x * 1034.234 + t * 0.2) + s(x * 123f + t * 0.3) * c(x * 234f + t * 0.2) * 0.1);
    }
}
