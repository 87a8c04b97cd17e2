/*
 * Subclasses BaseParser so that Calculate always returns the fixed value -1.3f.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return -1.3f;
    }
}
