/*
 * Subclasses the base parser so Calculate always returns one fixed constant.
 */
using Talnetec.Core;

public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return 0.001f;
    }
}
