/*
 * Overrides Calculate from BaseParser so that it always returns the float 15.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 15;
    }
}
