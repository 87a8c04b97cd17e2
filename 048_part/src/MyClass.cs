/*
 * Subclasses BaseParser so that Calculate always returns the fixed value 90.
 */
using Talnetec.Core;


public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 90;
    }
}
