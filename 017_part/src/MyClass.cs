/*
 * Overrides Calculate to return s(t * 28f) times f(26, 0) times four.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return (float)(s(t * 28f) * f(26, 0) * 4f);
    }
}
