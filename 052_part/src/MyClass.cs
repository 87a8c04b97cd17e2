/*
 * Subclasses BaseParser so that Calculate always returns the constant 1.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 1;
    }
}
