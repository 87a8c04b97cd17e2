/*
 * Overrides Calculate from BaseParser so it returns the constant 0.8 with no input.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 0.8f;
    }
}
