/*
 * Subclasses BaseParser so that Calculate always returns the constant 0.03f.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    override
    public float Calculate()
    {
        return 0.03f;
    }

}
