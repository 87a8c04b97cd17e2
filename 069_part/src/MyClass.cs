/*
 * Overrides Calculate to return the result of f(17) multiplied by ten.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return f(17) * 10f;
    }
}
