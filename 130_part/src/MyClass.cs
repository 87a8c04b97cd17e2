/*
 * Overrides Calculate to return s of t times 28, cast to float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return (float)s(t * 28f);
    }
}
