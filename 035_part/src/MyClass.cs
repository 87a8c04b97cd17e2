/*
 * Overrides Calculate to return x scaled by one and a half.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        // For example, x of 4 yields 6.0f.
        return (float)(x * 1.5);
    }
}
