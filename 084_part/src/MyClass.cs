/*
 * Overrides Calculate using the inherited members s, t and pi.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // The product is computed in double, since 23.0 is a double literal.
        return (float)s(t * pi * 23.0);
    }
}
