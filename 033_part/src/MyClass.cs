/*
 * Overrides Calculate to return s of t times pi, cast to float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return (float)s(t * pi);
    }
}
