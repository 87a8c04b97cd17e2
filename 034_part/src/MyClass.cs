/*
 * Subclasses BaseParser so that Calculate returns the fixed value 0.45 on every call.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 0.45f;
    }
}
