/*
 * Subclasses BaseParser, overriding Calculate to return the fixed value 3.
 */
using Talnetec.Core;

public class MyClass:BaseParser
{
    public override float Calculate()
    {
        return 3;
    }
}
