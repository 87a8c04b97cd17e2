/*
 * A BaseParser subclass whose Calculate always returns the constant -3.20.
 */
using Sprache;
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return -3.20F;
    }
}
