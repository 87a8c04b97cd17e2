/*
 * Overrides Calculate to return a scaled product as a float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // x is scaled by 0.1 before s, then the product by 10.
        return (float)(t * s(x * 0.1) * 10f);
    }
}
