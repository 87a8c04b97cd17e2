/*
 * Supplies a Calculate override returning a scaled f(3, 20).
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // Multiplies in double precision, then narrows to float.
        return (float)(0.3 * f(3, 20));
    }
}
