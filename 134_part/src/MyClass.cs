/*
 * Overrides the base class's Calculate, which always returns the constant 4.1f.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 4.1f;
    }
}
