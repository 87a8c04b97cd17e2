/*
 * Overrides Calculate to return base s applied to twice t, cast to float.
 */
using Talnetec.Core;

public class MyClass : Talnetec.Core.BaseParser
{
    public override float Calculate()
    {
        return (float) base.s(base.t * 2f);
    }

    public MyClass()
    {
    }
}
