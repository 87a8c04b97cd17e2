/*
 * Calculate returns half of nested s and c calls over x and t.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Multiplying by the double 0.5 yields a double, hence the float cast.
        return (float)(s(x * 6f + c(x * 2f + t * 4f + s(t * 2f + x)) * 2f) * 0.5);
    }
}
