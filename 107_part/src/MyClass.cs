/*
 * Calculate returns minus half of f(2), times two s terms, minus 0.7.
 */
using Talnetec.Core;
public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return (float)(-1d * (0.5 * f(2)) * s(x * 50f + t * x * y) * s(y * 5f * x * y) - 0.7);
    }
}
