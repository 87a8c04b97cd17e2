/*
 * Overrides Calculate to return f(25, 20) times 30, cast to float.
 */
using Talnetec.Core;

public class MyClass : BaseParser
{
    public override float Calculate()
    {
        return (float) (this.f(25, 20) * 30f);
    }
}
