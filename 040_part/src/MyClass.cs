/*
 * Overrides Calculate to return the sum's fractional part, scaled and shifted.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // A non-negative sum maps into [-1.3, 0.4); a negative one into (-3.0, -1.3].
        return (float)((t + x + c(x*1.323)) % 1f * 1.7 - 1.3);
    }
}
