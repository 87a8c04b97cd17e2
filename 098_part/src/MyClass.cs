/*
 * MyClass overrides BaseParser's Calculate so that it always returns the constant 12.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return 12;
    }
}
