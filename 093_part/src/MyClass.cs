/*
 * Overrides the inherited calculation so that it always returns the fixed value -0.1.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return -0.1f;
    }
}
