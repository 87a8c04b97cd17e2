/*
 * Subclasses BaseParser so that Calculate always returns the constant 0.11.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 0.11f;
    }
}
