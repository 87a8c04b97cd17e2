/*
 * Subclasses BaseParser so that Calculate returns a fixed 0.18.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 0.18f;
    }
}
