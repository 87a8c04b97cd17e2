/*
 * Overrides Calculate to return a float built from inherited members.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // The product is cast to float.
        return (float)(s(t * 2) * f(13));
    }
}
